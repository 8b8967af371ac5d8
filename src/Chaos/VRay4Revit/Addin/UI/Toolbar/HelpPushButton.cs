using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class HelpPushButton : VRayCommand
	{
		/// <summary>
		/// Root of the online help; the windows' help buttons open pages below it.
		/// </summary>
		internal const string HelpLink = "https://docs.vendor.example/display/VRAYREVIT";

		/// <summary>
		/// Opens the online help in the browser; needs no project, so it works with no document.
		/// </summary>
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			BrowserUtilities.OpenWebPage(HelpLink);
			return Result.Succeeded;
		}
	}
}
