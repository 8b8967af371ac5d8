/*
 * Revit command that asks the global add-in state to acquire licenses for the running Revit
 * application, and reports success once that call returns.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace Chaos.VRay4Revit.Addin.UI.Toolbar.LicensePanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class AcquireLicensePushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			AppGlobals.Instance.EnsureLicensesAcquired(commandData.Application);
			return Result.Succeeded;
		}
	}
}
