/*
 * Render command for the Cloud engine mode. It first checks VCloudProcessLauncher.IsVCloudValid,
 * and only when that check passes does the shared RenderBaseButton path set the mode and render.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.RenderPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class RenderInCloudPushButton : RenderBaseButton
	{
		protected override VRayOptions.VRayRenderEngineMode RenderEngineMode => VRayOptions.VRayRenderEngineMode.Cloud;

		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			// open Vray Cloud service page if not installed/valid, as we cannot launch render without vcloud support
			if (!VCloudProcessLauncher.IsVCloudValid())
			{
				// After the page opens the command returns Succeeded, not Cancelled, and leaves
				// the engine mode unchanged.
				BrowserUtilities.OpenWebPage(VCloudProcessLauncher.VCloudURL);
				return Result.Succeeded;
			}

			return base.ExecuteImplementation(commandData, ref message, elements);
		}
	}
}
