/*
 * Code-behind for a grouped table view that keeps each column wider than 100 units and remembers,
 * per group name, whether that group's header expander was open. Expand and collapse events record
 * the state in a dictionary, and the Loaded handler reads it back, so a group header that is
 * loaded again reopens as the user left it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI
{
    public partial class DefaultProjectPropertiesView : UserControl
    {
        /// <summary>
        /// Minimum column width; a header resized to this value or below is set back to it.
        /// </summary>
        private const double TableColumnWidthDefault = 100;

        public DefaultProjectPropertiesView()
        {
            InitializeComponent();
        }

        private void HandleColumnHeaderSizeChanged(object sender, SizeChangedEventArgs sizeChangedEventArgs)
        {
            // Widths above the minimum pass untouched: a drag to 80 is reset to 100, while 120 is
            // kept.
            if (sizeChangedEventArgs.NewSize.Width > TableColumnWidthDefault)
            {
                return;
            }

            sizeChangedEventArgs.Handled = true;
            (sender as GridViewColumnHeader).Column.Width = TableColumnWidthDefault;
        }

        private static string GetCategory(object sender)
        {
            Expander expander = sender as Expander;
            return ((System.Windows.Data.CollectionViewGroup)expander.DataContext).Name.ToString();
        }

        private void OnGroupHeaderExpanderLoaded(object sender, RoutedEventArgs e)
        {
            string category = GetCategory(sender);

            if (expanderState.ContainsKey(category))
            {
                (sender as Expander).IsExpanded = expanderState[category];
            }
        }

        private void OnGroupHeaderExpanderExpanded(object sender, RoutedEventArgs e)
        {
            string category = GetCategory(sender);
            expanderState[category] = true;
        }

        private void OnGroupHeaderExpanderCollapsed(object sender, RoutedEventArgs e)
        {
            string category = GetCategory(sender);
            expanderState[category] = false;
        }

        private readonly Dictionary<string, bool> expanderState = new Dictionary<string, bool>();
    }
}
