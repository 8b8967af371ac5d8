using System;
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// The settings window of one project: channels, output, Swarm, sharing and default project
	/// properties. The project's options are the tabs' data context, not the control's, so the
	/// window manager, which disposes a closed view's data context, never disposes the project.
	/// </summary>
	public partial class SettingsView : UserControl, IWindowContent, IDisposable
	{
		private readonly SwarmViewModel swarmViewModel;
		private readonly DefaultProjectPropertiesViewModel defaultPropertiesViewModel;

		public SettingsView(RenderOptions context)
		{
			InitializeComponent();

			SettingsTabControl.DataContext = context;
			swarmViewModel = new SwarmViewModel(context.SwarmModel);
			SwarmPanel.DataContext = swarmViewModel;
			defaultPropertiesViewModel = new DefaultProjectPropertiesViewModel(context);
			DefaultPropertiesView.DataContext = defaultPropertiesViewModel;
		}

		public WindowType Type => WindowType.Settings;

		public string WindowTitle => "V-Ray Settings";

		public bool HasHelpLink => true;

		public string HelpLink => "https://docs.vendor.example/display/VRAYREVIT/Settings";

		public bool UseMousePosition => false;

		public SizeToContent SizeWindowToContent => SizeToContent.Manual;

		public ResizeMode WindowResizeMode => ResizeMode.CanResizeWithGrip;

		public double? WindowHeight => 500;

		public double? WindowWidth => 450;

		public void Dispose()
		{
			SwarmPanel.DataContext = null;
			swarmViewModel.Dispose();
			DefaultPropertiesView.DataContext = null;
			defaultPropertiesViewModel.Dispose();
		}
	}
}
