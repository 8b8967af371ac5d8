using System.Windows.Controls;

using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	/// <summary>
	/// Content of the view-picking popup: lists the project's 3D views with the selected one
	/// highlighted. Picking a view makes it the project's selected view and closes the popup;
	/// clicking anywhere else closes it without a change.
	/// </summary>
	public partial class RenderViewSelection : UserControl
	{
		private readonly BaseWindow popup;
		private readonly RenderOptions renderOptions;
		private bool closing;

		public RenderViewSelection(BaseWindow popup, RenderOptions renderOptions)
		{
			InitializeComponent();

			this.popup = popup;
			this.renderOptions = renderOptions;

			// The current view is selected before the handler can act on it, so it does not count
			// as a pick.
			ViewsListBox.ItemsSource = renderOptions.AllViews;
			ViewsListBox.SelectedItem = renderOptions.SelectedView;

			popup.Closing += (sender, e) => closing = true;
			popup.Deactivated += (sender, e) => ClosePopup();
		}

		private void OnViewsListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!IsLoaded || !(ViewsListBox.SelectedItem is RevitMView view))
				return;

			renderOptions.SelectedView = view;
			ClosePopup();
		}

		private void ClosePopup()
		{
			// Closing deactivates the popup, which would ask to close it a second time.
			if (closing)
				return;

			closing = true;
			popup.Close();
		}
	}
}
