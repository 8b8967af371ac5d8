/*
 * Opens a borderless, transparent view-picker popup near the mouse, owned by Revit's main window.
 * It does nothing while RTIsRunning is set. Any open picker for the same options is closed first,
 * and the view list is refreshed from the active document before the popup is sized from it. The
 * popup is then shown and registered with WindowsManager.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.UI.Toolbar;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class SelectedViewPushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null || renderOptions.RTIsRunning)
				return Result.Cancelled;

			WindowsManager.Instance.ClosePopupWindow(WindowType.SelectedView, renderOptions);

			BaseWindow popup = new BaseWindow();
			popup.WindowType = WindowType.SelectedView;
			RenderViewSelection selectionControl = new RenderViewSelection(popup, renderOptions);

			Point mousePosition = Utilities.GetMousePosition();

			popup.WindowStyle = WindowStyle.None;
			popup.ResizeMode = ResizeMode.NoResize;
			popup.AllowsTransparency = true;
			popup.SetOwner(AppGlobals.MainWindowHandle);
			popup.Content = selectionControl;

			// This refresh must come before sizing, so the view count and name lengths match the
			// current document.
			renderOptions.UpdateViews(commandData.Application.ActiveUIDocument.Document);

			int viewCount = renderOptions.AllViews.Count;
			// Adding 10 keeps Max from throwing on an empty list and sets a minimum length.
			// Example: a longest name of 30 characters gives 40 + 30 * 7 = 250 pixels wide, and 3
			// views give 180 + 72 = 252 pixels tall, capped at 300.
			int maxLength = renderOptions.AllViews.Select(item => item.ToString().Length).Concat(new int[] { 10 }).Max();
			popup.Width = Math.Max(140, 40 + maxLength * 7);   // Assumed average character width (in pixels) for Segoe UI font
			popup.Height = Math.Min(300, 180 + 24 * viewCount);   // 24 - assumed average entry height (in pixels)

			Autodesk.Revit.UI.Rectangle mainWindowExtents = commandData.Application.MainWindowExtents;
			DpiScale dpiInfo = VisualTreeHelper.GetDpi(popup);
			// Mouse coordinates are divided by the DPI scale to turn them into window units. The
			// left edge is also kept at least 8 units past the main window's left extent.
			popup.Left = Math.Max(mainWindowExtents.Left + 8, mousePosition.X / dpiInfo.DpiScaleX - popup.Width / 2);// unit is centered
			popup.Top  = mousePosition.Y / dpiInfo.DpiScaleY - 10;// slightly offset upwards

			popup.Show();
			WindowsManager.Instance.RegisterWindow(renderOptions, popup);
			return Result.Succeeded;
		}
	}
}
