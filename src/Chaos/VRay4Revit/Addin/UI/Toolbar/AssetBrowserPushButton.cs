using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class AssetBrowserPushButton : VRayCommand
	{
		/// <summary>
		/// Opens the asset browser over the active document; the browser lists that document's assets.
		/// </summary>
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			return WindowsManager.Instance.OpenWindow(WindowType.AssetBrowser, renderOptions, commandData.Application.ActiveUIDocument.Document) == null ? Result.Cancelled : Result.Succeeded;
		}
	}
}
