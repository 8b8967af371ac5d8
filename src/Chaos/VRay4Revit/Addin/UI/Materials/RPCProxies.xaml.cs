/*
 * Code-behind for the RPC proxy list. It picks an item style by Windows version and forwards list
 * selection changes and Revit element selection changes to the view model. It also copies spinner
 * text into the spinner's value. The subscription to the global Revit selection manager follows
 * Loaded and Unloaded.
 */
using Autodesk.Revit.DB;
using System;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    public partial class RPCProxies : UserControl
    {
        /// <summary>
        /// Guards against a second Loaded event adding the same handler twice.
        /// </summary>
        private bool subscribed = false;

        private RPCProxiesViewModel ViewModel => DataContext as RPCProxiesViewModel;

        public RPCProxies()
        {
            InitializeComponent();


            // Windows 8 reports version 6.2, so versions 6.2 and later, plus 10 and later, take
            // the newer style.
            if (Environment.OSVersion.Version.Major >= 10 ||
            (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 2))
            {
                RPCProxiesListBox.ItemContainerStyle = (Style)FindResource("RPCProxyListBoxItemStyle_AfterWindows8");
            }
            else
            {
                RPCProxiesListBox.ItemContainerStyle = (Style)FindResource("RPCProxyListBoxItemStyle_BeforeWindows8");
            }

            this.Loaded += OnLoaded;
            this.Unloaded += OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!subscribed)
            {
                AppGlobals.Instance.SelectionManager.SelectionChanged += OnRevitSelectionChanged;
                subscribed = true;
            }
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Detaching on unload stops the shared selection manager from calling this control
            // after it leaves the tree; clearing the flag lets a later Loaded subscribe again.
            AppGlobals.Instance.SelectionManager.SelectionChanged -= OnRevitSelectionChanged;
            subscribed = false;
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // If the DataContext is unset or is not this view model type, the event is ignored.
            if (ViewModel != null)
            {
                ViewModel.OnSelectionChanged(e.RemovedItems, e.AddedItems);
            }
        }

        private void OnRevitSelectionChanged(object sender, SelectionChangedEventArgs<ElementId> e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnRevitSelectionChanged(e.Document, e.SelectedItems);
            }
        }

        private void OnUpDownSpinned(object sender, SpinEventArgs e)
        {
            var updown = (DoubleUpDown)sender;
            // On each spin, typed text that parses as a float becomes the value; text that does
            // not parse leaves the value as it was.
            if (float.TryParse(updown.Text, out var value))
            {
                updown.Value = value;
            }
        }
    }
}
