/*
 * Fills the About window's text once, when it is built, from the application's globals, and closes
 * the hosting window from its close button.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// The About window: the add-in's version and the renderer's versions read at startup.
	/// </summary>
	public partial class AboutView : UserControl, IWindowContent
	{
		private readonly BaseWindow dialog;

		public AboutView(BaseWindow dialog)
		{
			InitializeComponent();
			this.dialog = dialog;

			var globals = AppGlobals.Instance;
			// Two lines: the add-in's version, then the renderer and SDK versions; the full
			// details go to the text box.
			VersionTextBlock.Text = $"Version {globals.VRayForRevitVersion}\nRenderer {globals.VRayVersion}, SDK {globals.AppSDKVersion}";
			DetailsTextBox.Text = globals.VRayVersionDetails;
		}

		private void OnCloseButtonClick(object sender, RoutedEventArgs e)
		{
			// dialog is the window this content was given at construction.
			dialog.Close();
		}

		public WindowType Type => WindowType.About;

		public string WindowTitle => "About V-Ray";

		public bool HasHelpLink => false;

		public string HelpLink => null;

		public bool UseMousePosition => false;

		public SizeToContent SizeWindowToContent => SizeToContent.WidthAndHeight;

		public ResizeMode WindowResizeMode => ResizeMode.NoResize;

		public double? WindowHeight => null;

		public double? WindowWidth => null;
	}
}
