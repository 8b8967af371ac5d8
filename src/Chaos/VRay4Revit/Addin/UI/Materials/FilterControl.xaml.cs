/*
 * A WPF filter bar for a materials list, with its own look defined in XAML. It exposes its filter
 * state as dependency properties: search text, a document filter, a map filter and a transparency
 * filter. Most of them bind two-way by default, so choices made in the bar flow back to the bound
 * view model. A command clears the search text. Click and selection handlers open the filter
 * context menu and keep the list boxes from ending up with no selection. After each selection
 * change, the handler swaps two visuals to show whether any non-default filter is active.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    /// <summary>
    /// Interaction logic for FilterControl.xaml
    /// </summary>
    public partial class FilterControl : UserControl
    {
        #region public static Functions

        /// <summary>
        /// AllItemsText is the default for the document and map filters, and the selection handler
        /// compares against it to decide whether a filter is active.
        /// </summary>
        public const string AllItemsText = "All";
        public const string ProjectItemsText = "Used in project";
        public const string LastExportText = "Latest Render";
        public const string MappedText = "Mapped";
        public const string UnmappedText = "Unmapped";
        public const string ShowMaterials = "Show Materials";

        #endregion

        #region private fields

        /// <summary>
        /// Created once in the constructor and exposed read-only through ClearFilterCommand.
        /// </summary>
        private readonly ICommand clearFilterCommand;

        #endregion

        #region static DependencyProperties

        //======================================

        public static readonly DependencyProperty Header1Property = DependencyProperty.Register("Header1", typeof(string), typeof(FilterControl),
    new FrameworkPropertyMetadata("Show Materials", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        //======================================

        public static readonly DependencyProperty DefaultDocumentFilterProperty = DependencyProperty.Register("DefaultDocumentFilter", typeof(string), typeof(FilterControl),
            new FrameworkPropertyMetadata(AllItemsText, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// This default collection is created once, when the property is registered, so every
        /// FilterControl without its own value shares the same instance.
        /// </summary>
        public static readonly DependencyProperty DocumentFilterValuesProperty = DependencyProperty.Register("DocumentFilterValues", typeof(ObservableCollection<string>), typeof(FilterControl),
            new FrameworkPropertyMetadata(new ObservableCollection<string>() { AllItemsText }));

        /// <summary>
        /// The map choices start as a one-element array holding AllItemsText, and callers replace
        /// them by assigning a new sequence.
        /// </summary>
        public static readonly DependencyProperty MapFilterValuesProperty = DependencyProperty.Register("MapFilterValues", typeof(IEnumerable<string>), typeof(FilterControl),
            new FrameworkPropertyMetadata(new string[] { AllItemsText }));

        public static readonly DependencyProperty MapFilterProperty = DependencyProperty.Register("MapFilter", typeof(string), typeof(FilterControl),
            new FrameworkPropertyMetadata(AllItemsText, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Starts as an empty string, the same value the clear command writes back, so "cleared"
        /// and "never typed" look alike to bindings.
        /// </summary>
        public static readonly DependencyProperty FilterProperty = DependencyProperty.Register("Filter", typeof(string), typeof(FilterControl),
            new FrameworkPropertyMetadata(String.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Not two-way by default, unlike the filter values, because the host only tells the
        /// control whether to show this option.
        /// </summary>
        public static readonly DependencyProperty ShowTransparencyFilterProperty = DependencyProperty.Register("ShowTransparencyFilter", typeof(bool), typeof(FilterControl),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// TransparencyFilter.All counts as inactive in the selection handler, alongside
        /// AllItemsText for the other two filters.
        /// </summary>
        public static readonly DependencyProperty TransparencyFilterProperty = DependencyProperty.Register("TransparencyFilter", typeof(TransparencyFilter), typeof(FilterControl),
            new FrameworkPropertyMetadata(TransparencyFilter.All, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty SearchWatermarkTextProperty = DependencyProperty.Register("SearchWatermarkText", typeof(string), typeof(FilterControl),
            new FrameworkPropertyMetadata("Search materials...", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #endregion



        #region public properties

        //======================================  BEGIN HEADER PROPERTIES =================================

        public string Header1
        {
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }

        //======================================  END HEADER PROPERTIES   =================================

        //======================================  BEGIN FILTER PROPERTIES =================================

        public string DefaultDocumentFilter
        {
            get { return (string)GetValue(DefaultDocumentFilterProperty); }
            set { SetValue(DefaultDocumentFilterProperty, value); }
        }
        public ObservableCollection<string> DocumentFilterValues
        {
            get { return (ObservableCollection<string>)GetValue(DocumentFilterValuesProperty); }
            set { SetValue(DocumentFilterValuesProperty, value); }
        }

        public IEnumerable<string> MapFilterValues
        {
            get { return (IEnumerable<string>)GetValue(MapFilterValuesProperty); }
            set { SetValue(MapFilterValuesProperty, value); }
        }

        public string MapFilter
        {
            get { return (string)GetValue(MapFilterProperty); }
            set { SetValue(MapFilterProperty, value); }
        }

        public string Filter
        {
            get { return (string)GetValue(FilterProperty); }
            set { SetValue(FilterProperty, value); }
        }

        public bool ShowTransparencyFilter
        {
            get { return (bool)GetValue(ShowTransparencyFilterProperty); }
            set { SetValue(ShowTransparencyFilterProperty, value); }
        }

        public TransparencyFilter TransparencyFilter
        {
            get { return (TransparencyFilter)GetValue(TransparencyFilterProperty); }
            set { SetValue(TransparencyFilterProperty, value); }
        }

        public string SearchWatermarkText
        {
            get { return (string)GetValue(SearchWatermarkTextProperty); }
            set { SetValue(SearchWatermarkTextProperty, value); }
        }

        public ICommand ClearFilterCommand { get => clearFilterCommand; }

        #endregion

        #region Commands Handlers

        private void ExecuteClearFilterCommand(object parameter)
        {
            // Writing through the property lets a two-way binding push the empty string back to
            // the bound source.
            Filter = String.Empty;
        }

        #endregion

        #region .ctor

        public FilterControl()
        {
            InitializeComponent();

            // Assigned here rather than at the field declaration because the command wraps an
            // instance method.
            clearFilterCommand = new RelayCommand(ExecuteClearFilterCommand);
        }

        #endregion

        #region private non static functions

        private void OnFilterButtonClick(object sender, RoutedEventArgs e)
        {
            // The menu lives in the control's resources, and PlacementTarget is set before IsOpen
            // so it opens beside the clicked button.
            var contextMenu = FindResource("FilterContextMenu") as ContextMenu;
            contextMenu.PlacementTarget = sender as Button;
            contextMenu.IsOpen = true;
        }

        private void OnFilterListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps a list box from being left with nothing selected. For example, if "Mapped" is
            // deselected, RemovedItems holds "Mapped", AddedItems is empty and SelectedItem is
            // null, so "Mapped" is selected again. That reassignment raises the event once more
            // with one added item, so this branch does not run a second time.
            if (e.RemovedItems.Count == 1 && e.AddedItems.Count == 0 && (sender as ListBox).SelectedItem == null)
            {
                (sender as ListBox).SelectedItem = e.RemovedItems[0];
            }

            // The search text plays no part here, so only the three list filters decide which
            // visual shows. For example, if MapFilter is "Mapped", emptyFilter is false.
            var emptyFilter = DefaultDocumentFilter == AllItemsText &&
                              MapFilter == AllItemsText &&
                              TransparencyFilter == TransparencyFilter.All;

            // Exactly one of the two visuals is visible at a time. With MapFilter set to "Mapped",
            // EmptyFilter collapses and FullFilter appears.
            EmptyFilter.Visibility = emptyFilter ? Visibility.Visible : Visibility.Collapsed;
            FullFilter.Visibility = emptyFilter ? Visibility.Collapsed : Visibility.Visible;
        }
        #endregion
    }
}
