/*
 * Opens the settings window for the project the toolbar is currently bound to, through the shared
 * window manager.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class SettingsPushButton : VRayCommand
	{
		/// <summary>
		/// Opens the settings window of the project bound to the toolbar.
		/// </summary>
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			// With no bound project nothing opens and the command reports Cancelled rather than
			// Failed.
			if (renderOptions == null)
				return Result.Cancelled;

			// A null result from OpenWindow is also reported as Cancelled; any window returned
			// counts as Succeeded.
			return WindowsManager.Instance.OpenWindow(WindowType.Settings, renderOptions, null) == null ? Result.Cancelled : Result.Succeeded;
		}
	}
}
