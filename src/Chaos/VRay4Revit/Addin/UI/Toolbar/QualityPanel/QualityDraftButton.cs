/*
 * Quality command that applies Draft through QualityBaseButton's shared run path and adds nothing
 * else.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.QualityPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class QualityDraftButton : QualityBaseButton
	{
		protected override VRayOptions.VRaySceneQuality Quality => VRayOptions.VRaySceneQuality.Draft;
	}
}
