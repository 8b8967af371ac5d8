/*
 * Revit command that sets the toolbar RenderOptions environment type to Sun and then opens the
 * environment lights window for those options. It cancels when there are no options or when
 * OpenWindow returns null, though by then Sun is already set.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.LightingPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class EnvironmentSunPushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			renderOptions.EnvironmentOptions.EnvironmentType = EnvironmentType.Sun;
			return WindowsManager.Instance.OpenWindow(WindowType.EnvironmentLights, renderOptions, null) == null ? Result.Cancelled : Result.Succeeded;
		}
	}
}
