/*
 * Tracks the add-in's modeless WPF windows per RenderOptions context through a single shared
 * instance. OpenWindow either shows again an existing window of the requested type for that
 * context, or builds the content and its view model, wraps it in a BaseWindow, positions it and
 * shows it. RegisterWindow adds windows created elsewhere. The Closed event of each tracked window
 * runs OnWindowClosed, which saves its bounds per window type, detaches and disposes its content
 * and view model, and drops it from its context's list. Saved bounds are applied the next time a
 * window of that type opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.UI.Materials;
using Chaos.VRay4Revit.Addin.UI.Render;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.UI
{
    public sealed class WindowsManager
    {
        /// <summary>
        /// Holds the last bounds of closed windows, keyed by window type and shared across all
        /// contexts. OnWindowClosed writes it and OpenWindow reads it.
        /// </summary>
        Dictionary<WindowType, WindowState> windowPositions = new Dictionary<WindowType, WindowState>();
        /// <summary>
        /// Groups open windows by the RenderOptions they were opened for. A context key is added on
        /// first use, and CloseAllPopupWindows removes it when its list is emptied.
        /// </summary>
        Dictionary<RenderOptions, List<Window>> openWindowsList = new Dictionary<RenderOptions, List<Window>>();
        /// <summary>
        /// Created once with the class. The private constructor leaves Instance as the only way to
        /// reach a manager.
        /// </summary>
        private static readonly WindowsManager instance = new WindowsManager();

        private WindowsManager()
        {
        }


        /// <summary>
        /// With keepProgressWindowIfProductionIsRunning set, the progress window of a context whose
        /// production is running is skipped and stays open. Each list is copied with ToArray before
        /// looping, because closing a window runs OnWindowClosed, which removes it from the same
        /// list.
        /// </summary>
        internal void CloseAllPopupWindows(bool keepProgressWindowIfProductionIsRunning = false, RenderOptions context = null)
        {
            // If a context is passed, only close the windows belonging to that context.
            if (context != null)
            {
                if (!openWindowsList.ContainsKey(context)) return;
                foreach (var window in openWindowsList[context].ToArray())
                {
                    var windowContent = window.Content as IWindowContent;
                    if (keepProgressWindowIfProductionIsRunning && windowContent != null && windowContent.Type == WindowType.Progress && context != null && context.ProductionIsRunning)
                    {
                        continue;
                    }
                    window.Close();
                    // Remove the window if it is not the progress window, so the progress window stays if re-opened.
                    if (windowContent != null && windowContent.Type != WindowType.Progress)
                        openWindowsList[context].Remove(window);
                }
                if (openWindowsList[context].Count == 0)
                    openWindowsList.Remove(context);
            }
            else
            {
                // Without a context, every window of every context is closed and all keys are
                // removed. The progress-window exception does not apply here.
                foreach (var key in openWindowsList.Keys.ToArray())
                {
                    foreach (var window in openWindowsList[key].ToArray())
                    {
                        window.Close();
                        openWindowsList[key].Remove(window);
                    }
                    openWindowsList.Remove(key);
                }
            }
        }
        internal void CloseAllPopupWindows(RenderOptions refProject) => CloseAllPopupWindows(false, refProject);

        /// <returns>Whether a window of that type was open and is now closed.</returns>
        internal bool ClosePopupWindow(WindowType windowType, RenderOptions context)
        {
            if (context == null || !openWindowsList.ContainsKey(context)) return false;
            // A window matches either by the type of its content or by its own WindowType as a
            // BaseWindow. The matches are collected into a list first, since closing each one
            // removes it from the context's list. For example, an unknown context, or a context
            // with no match, returns false.
            var windows = openWindowsList[context].ToList().Where(window =>
                (window.Content is IWindowContent && (window.Content as IWindowContent).Type == windowType) ||
                ((window is BaseWindow) && ((window as BaseWindow).WindowType == windowType))).ToList();
            foreach (var window in windows)
            {   
                window.Close();
            }
            return windows.Count > 0;
        }


        /// <summary>
        /// For windows built outside OpenWindow: the window joins the context's list and gets the
        /// same Closed handling, so its bounds are saved and its content is released on close.
        /// </summary>
        internal void RegisterWindow(RenderOptions context, BaseWindow window)
        {
            if (!openWindowsList.ContainsKey(context))
            {
                openWindowsList.Add(context, new List<Window>(10));
            }
            // Bind the handler to the window beforehand.
            window.Closed += OnWindowClosed;
            openWindowsList[context].Add(window);
        }



        internal Window OpenWindow(WindowType windowType, RenderOptions context, Document activeDocument = null)
        {
            if (context == null) return null;
            Window window = null;
            if (openWindowsList.ContainsKey(context))
            {
                // Only a window whose content reports the requested type is reused and shown with
                // Show. Progress windows are never reused, so a new one is built even if one is
                // already listed.
                window = openWindowsList[context].FirstOrDefault(w => w.Content is IWindowContent && (w.Content as IWindowContent).Type == windowType);
                if (window != null && windowType != WindowType.Progress)
                {
                    window.Show();
                    return window;
                }
            } else
            {
                openWindowsList.Add(context, new List<Window>(10));
            }



            IWindowContent windowContent = null;

            // Content is built here only for types whose view models come from the context. About
            // and Progress content needs the dialog itself, so it is created after the dialog
            // below. Any other type returns null, after the context's list entry has already been
            // created.
            switch (windowType)
            {
                case WindowType.Settings:
                    windowContent = new SettingsView(context);
                    break;

                case WindowType.AssetBrowser:
                    windowContent = new AssetBrowserView(new AssetBrowserViewModel(activeDocument, context.AssetBrowserModel, context.project, context.RenderLog));
                    break;

                case WindowType.Camera:
                    windowContent = new CameraView(new CameraViewModel(context.CameraOptions));
                    break;

                case WindowType.Resolution:
                    windowContent = new ResolutionView(new ResolutionViewModel(context.ResolutionModel));
                    break;

                case WindowType.EnvironmentLights:
                    windowContent = new LightsView(new LightsViewModel(context.EnvironmentOptions));
                    break;
            }

            if (windowContent == null && windowType != WindowType.About && windowType != WindowType.Progress)
                return null;

            BaseWindow dialog;

            // Content with a help link gets a window with a help button, whose click opens
            // HelpLink. About and Progress are excluded because their content does not exist yet
            // at this point.
            if (windowType != WindowType.About && windowType != WindowType.Progress && windowContent.HasHelpLink)
            {
                var dialogWindow = new WindowWithHelpButton();
                dialogWindow.HelpButtonClicked += OnWindowHelpButtonClicked;
                dialog = dialogWindow;
            }
            else
            {
                dialog = new BaseWindow();
                if (windowType == WindowType.About)
                    windowContent = new AboutView(dialog);
                else if (windowType == WindowType.Progress)
                    windowContent = new RenderProgressView(dialog, new RenderProgressViewModel(context.SwarmModel, context.RenderLog), context.RevitDocumentTitle);
            }
            dialog.SetOwner(AppGlobals.MainWindowHandle);

            // The dialog is listed before it is configured and shown, so a later OpenWindow call
            // for the same type finds it.
            openWindowsList[context].Add(dialog);

            dialog.Title = windowContent.WindowTitle;
            dialog.Content = windowContent;
            dialog.ResizeMode = windowContent.WindowResizeMode;
            dialog.SizeToContent = windowContent.SizeWindowToContent;
            dialog.WindowType = windowType;
            // A mouse-positioned window is centered horizontally on the cursor, with its top 10
            // units above it. The cursor position is divided by the DPI scale: at 150% scaling, x
            // 1500 becomes 1000, and a 260-wide window gets Left 870. The value 260 is used while
            // Width is still NaN, meaning no width has been set.
            if (!windowContent.UseMousePosition)
                dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            else
            {
                var position = Utilities.GetMousePosition();

                // Translate the mouse position relative to the desktop.
                var dpiScale = VisualTreeHelper.GetDpi(dialog);
                var dialogWidth = double.IsNaN(dialog.Width) ? 260 : dialog.Width;

                dialog.Left = position.X / dpiScale.DpiScaleX - (dialogWidth / 2.0);
                dialog.Top = position.Y / dpiScale.DpiScaleY - 10.0;
            }
            // A fixed content height or width becomes both the size and the minimum size, so the
            // window can be enlarged but not shrunk below it.
            if (windowContent.WindowHeight != null)
            {
                dialog.Height = windowContent.WindowHeight.Value;
                dialog.MinHeight = windowContent.WindowHeight.Value;
            }
            if (windowContent.WindowWidth != null)
            {
                dialog.Width = windowContent.WindowWidth.Value;
                dialog.MinWidth = windowContent.WindowWidth.Value;
            }

            // Bounds saved from the last closed window of this type override everything above.
            // Progress windows only get their position back and keep their computed size. Manual
            // startup location stops WPF from centering the window again.
            if (windowPositions.ContainsKey(windowType))
            {
                dialog.Top = windowPositions[windowType].Top;
                dialog.Left = windowPositions[windowType].Left;
                if (windowType != WindowType.Progress)
                {
                    dialog.Width = windowPositions[windowType].Width;
                    dialog.Height = windowPositions[windowType].Height;
                }

                dialog.WindowStartupLocation = WindowStartupLocation.Manual;
            }


            dialog.Closed += OnWindowClosed;

            dialog.Show();

            return dialog;
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            // Bounds are saved for every window type except SelectedView, replacing the previous
            // entry for that type.
            if (sender is BaseWindow && (sender as BaseWindow).WindowType != WindowType.SelectedView)
            {
                windowPositions[(sender as BaseWindow).WindowType] = new WindowState
                {
                    Top = (sender as BaseWindow).Top,
                    Left = (sender as BaseWindow).Left,
                    Width = (sender as BaseWindow).Width,
                    Height = (sender as BaseWindow).Height
                };
            }

            var window = sender as Window;
            window.Closed -= OnWindowClosed;

            // Moves keyboard focus off a focused TextBox to the next element when any window
            // closes.
            MoveFocusFromTextBox();

            // Only content with a help link was given a help-button window and subscription in
            // OpenWindow, so only those windows are unsubscribed.
            if (window.Content is IWindowContent && (window.Content as IWindowContent).HasHelpLink)
                (sender as WindowWithHelpButton).HelpButtonClicked -= OnWindowHelpButtonClicked;

            // When the window is closing, set the data context of the window 
            // to null, so we don't break the references for results updating.

            if (window.Content is System.Windows.Controls.UserControl userControl)
            {
                // The view model is read before the DataContext is cleared. It is disposed only
                // after being detached, so the closed view no longer holds it.
                var viewModelBase = userControl.DataContext as ViewModelBase;
                userControl.DataContext = null;

                viewModelBase?.Dispose();
            }

            // Content that is itself disposable is detached from the window before it is disposed.
            if (window.Content is IDisposable disposable)
            {
                window.Content = null;
                disposable.Dispose();
            }

            // The search stops at the first context list containing the window. Removing from that
            // list does not alter the dictionary being enumerated.
            foreach (var key in openWindowsList.Keys)
            {
                if (openWindowsList[key].Contains(window))
                {
                    openWindowsList[key].Remove(window);
                    break;
                }
            }
        }

        private void OnWindowHelpButtonClicked(WindowWithHelpButton sender)
        {
            var windowContent = sender.Content as IWindowContent;
            // Opens the help page given by the content of the window whose help button was
            // pressed.
            BrowserUtilities.OpenWebPage(windowContent.HelpLink);
        }

        private static void MoveFocusFromTextBox()
        {
            if (Keyboard.FocusedElement is System.Windows.Controls.TextBox)
                (Keyboard.FocusedElement as FrameworkElement).MoveFocus(new TraversalRequest
                    (FocusNavigationDirection.Next));
        }

        public static WindowsManager Instance => instance;
    }
}
