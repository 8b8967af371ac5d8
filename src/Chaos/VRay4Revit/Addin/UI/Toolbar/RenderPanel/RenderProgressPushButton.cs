/*
 * Revit command that calls ToggleRenderProgress once on the toolbar's RenderOptions for each press
 * and reports success. It cancels when the toolbar has no RenderOptions.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.RenderPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class RenderProgressPushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			renderOptions.ToggleRenderProgress();
			return Result.Succeeded;
		}
	}
}
