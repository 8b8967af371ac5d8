/*
 * Revit command that calls Utilities.ShowOLS and reports success; it reads no document or
 * selection and has no cancel path.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.LicensePanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class LicenseServerPushButton : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			Utilities.ShowOLS();
			return Result.Succeeded;
		}
	}
}
