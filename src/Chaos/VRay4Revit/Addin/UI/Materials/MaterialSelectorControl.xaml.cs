using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
	/// <summary>
	/// Interaction logic for MaterialSelectorControl.xaml
	/// </summary>
	public partial class MaterialSelectorControl : UserControl
	{
		private const string DefaultHeaderLabel = "Override Mode";

		private static readonly DependencyProperty HeaderLabelProperty =
			DependencyProperty.Register("HeaderLabel", typeof(String), typeof(MaterialSelectorControl),
				new PropertyMetadata(DefaultHeaderLabel));

		public String HeaderLabel
		{
			get { return (String) GetValue(HeaderLabelProperty); }
			set { SetValue(HeaderLabelProperty, value); }
		}

		public MaterialSelectorControl()
		{
			InitializeComponent();
		}

		public MaterialSelectorControl(MaterialSelectorViewModel viewModel)
		{
			// DataContext is set before InitializeComponent so bindings created while the XAML
			// loads resolve against the view model from the start.
			DataContext = viewModel;
			InitializeComponent();
		}

		private bool IsValidPayload(DragEventArgs e)
		{
			var filePath = e.GetSingleFilePath();
			return MaterialSelectorViewModel.IsDragDropFileAllowed(filePath);
		}

		private void HandleDragEvent(DragEventArgs e)
		{
			// Only invalid payloads are marked: Effects None shows the no-drop cursor, and Handled
			// stops further handlers. Valid payloads keep the default effects.
			if (!IsValidPayload(e))
			{
				e.Effects = DragDropEffects.None;
				e.Handled = true;
			}
		}

		private void OnDragEnter(object sender, DragEventArgs e)
		{
			HandleDragEvent(e);
		}

		private void OnDragOver(object sender, DragEventArgs e)
		{
			HandleDragEvent(e);
		}

		private void OnDragLeave(object sender, DragEventArgs e)
		{
			HandleDragEvent(e);
		}

		private void OnDrop(object sender, DragEventArgs e)
		{
			// The path is not revalidated here; the view model receives whatever GetSingleFilePath
			// returns.
			var filePath = e.GetSingleFilePath();

			// With the parameterless constructor and no DataContext set, vm is null and DropFile
			// throws. A DataContext of any other type fails this cast.
			var vm = (MaterialSelectorViewModel)DataContext;
			vm.DropFile(filePath);
		}

		// NOTE: Temp hack for the UI tests, mouse input simulation is way too slow and still totally not reliable.
		// Instead of simulating painful drag-and-drop, on mouse right click shows a file open dialog and as if it was a drag-and-drop.
		// Should be in sync with what the actual dialog says.
		private void OnMouseRightButtonDown_TempHackForTheUITests(object sender, MouseButtonEventArgs e)
		{
			using (System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog())
			{
				fileDialog.Title = "Simulates drag-and-drop for the UI tests";
				fileDialog.Filter = "V-Ray Material Files|*.vrmat;*.vrscan";
				fileDialog.CheckFileExists = true;
				fileDialog.CheckPathExists = true;

				// The wrapper makes the host main window the dialog's owner, so the dialog stays
				// modal over it.
				if (fileDialog.ShowDialog(new Addin.Utility.WindowWrapper(AppGlobals.MainWindowHandle)) == System.Windows.Forms.DialogResult.OK)
				{
					var filePath = fileDialog.FileName;

					var vm = (MaterialSelectorViewModel)DataContext;
					vm.DropFile(filePath);
				}
			}
		}
	}
}
