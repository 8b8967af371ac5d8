using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class AboutPushButton : VRayCommand
	{
		/// <summary>
		/// Opens the About window; like the other windows it belongs to the project bound to the toolbar.
		/// </summary>
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			return WindowsManager.Instance.OpenWindow(WindowType.About, renderOptions, null) == null ? Result.Cancelled : Result.Succeeded;
		}
	}
}
