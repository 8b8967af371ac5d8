using System.Windows;
using System.Windows.Controls;

using Chaos.VRay4Revit.Addin.UI.Render;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// The render progress window of one document: the renderer's pause, resume and stop
	/// controls, the Swarm state and the render log.
	/// </summary>
	public partial class RenderProgressView : UserControl, IWindowContent
	{
		private readonly BaseWindow dialog;

		public RenderProgressView(BaseWindow dialog, RenderProgressViewModel dataContext, string documentTitle)
		{
			InitializeComponent();
			this.dialog = dialog;
			DataContext = dataContext;
			WindowTitle = $"V-Ray Render Progress - {documentTitle}";
		}

		private void OnCloseButtonClick(object sender, RoutedEventArgs e)
		{
			dialog.Close();
		}

		public WindowType Type => WindowType.Progress;

		public string WindowTitle { get; }

		public bool HasHelpLink => false;

		public string HelpLink => null;

		public bool UseMousePosition => false;

		public SizeToContent SizeWindowToContent => SizeToContent.Height;

		public ResizeMode WindowResizeMode => ResizeMode.CanMinimize;

		public double? WindowHeight => null;

		public double? WindowWidth => 420;
	}
}
