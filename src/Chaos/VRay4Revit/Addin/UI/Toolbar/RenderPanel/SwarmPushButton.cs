/*
 * Revit command that flips SwarmEnabled on the swarm model held by the toolbar's RenderOptions, so
 * each press switches distributed rendering on or off. It is cancelled when there are no
 * RenderOptions.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.RenderPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class SwarmPushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			renderOptions.SwarmModel.SwarmEnabled = !renderOptions.SwarmModel.SwarmEnabled;
			return Result.Succeeded;
		}
	}
}
