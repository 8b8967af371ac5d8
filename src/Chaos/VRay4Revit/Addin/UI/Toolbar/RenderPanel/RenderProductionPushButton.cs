/*
 * Render command that sets the Production engine mode and then renders the active document through
 * RenderBaseButton's shared path.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.RenderPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class RenderProductionPushButton : RenderBaseButton
	{
		protected override VRayOptions.VRayRenderEngineMode RenderEngineMode => VRayOptions.VRayRenderEngineMode.Production;
	}
}
