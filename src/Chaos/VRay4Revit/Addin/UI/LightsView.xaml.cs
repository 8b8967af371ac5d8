/*
 * Supplies the content of the lights window: it makes the given LightsViewModel its data context
 * and exposes fixed window settings through IWindowContent, namely a title, a window that sizes to
 * its content and cannot be resized, and no set height or width.
 */
using System.Windows;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// Interaction logic for LightsView.xaml
	/// </summary>
	public partial class LightsView : IWindowContent
	{
		public LightsView(LightsViewModel lightsViewModel)
		{
			InitializeComponent();

			// This is set after InitializeComponent, so the controls it creates use the view model
			// as their binding source.
			DataContext = lightsViewModel;
		}

		public WindowType Type { get => WindowType.EnvironmentLights; }

		/// <inheritdoc cref="IWindowContent.WindowTitle" />
		public string WindowTitle { get => "V-Ray Lights"; }

		/// <inheritdoc cref="IWindowContent.SizeWindowToContent" />
		public SizeToContent SizeWindowToContent { get => SizeToContent.WidthAndHeight; }

		/// <inheritdoc cref="IWindowContent.WindowResizeMode" />
		public ResizeMode WindowResizeMode { get => ResizeMode.NoResize; }

		/// <inheritdoc cref="IWindowContent.WindowHeight" />
		public double? WindowHeight { get; }

		/// <inheritdoc cref="IWindowContent.WindowWidth" />
		public double? WindowWidth { get; }

		public bool UseMousePosition { get => true; }
		public bool HasHelpLink { get => true; }
		public string HelpLink { get => "https://docs.vendor.example/display/VRAYREVIT/Lighting"; }
	}
}
