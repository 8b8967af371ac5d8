/*
 * Shows the camera settings bound to the view model it is given, and tells the window that hosts
 * it its title, help link and sizing: fit to content, not resizable, placed by the mouse position.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// The camera window: exposure, white balance and camera effects of the project's camera.
	/// </summary>
	public partial class CameraView : UserControl, IWindowContent
	{
		public CameraView(CameraViewModel dataContext)
		{
			InitializeComponent();
			DataContext = dataContext;
		}

		public WindowType Type => WindowType.Camera;

		public string WindowTitle => "V-Ray Camera";

		public bool HasHelpLink => true;

		public string HelpLink => "https://docs.vendor.example/display/VRAYREVIT/Camera";

		public bool UseMousePosition => true;

		public SizeToContent SizeWindowToContent => SizeToContent.WidthAndHeight;

		public ResizeMode WindowResizeMode => ResizeMode.NoResize;

		public double? WindowHeight => null;

		public double? WindowWidth => null;
	}
}
