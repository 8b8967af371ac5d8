/*
 * Revit command that releases the license through the global add-in state, then reports success
 * once that call returns.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace Chaos.VRay4Revit.Addin.UI.Toolbar.LicensePanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class ReleaseLicensePushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			AppGlobals.Instance.ReleaseLicense();
			return Result.Succeeded;
		}
	}
}
