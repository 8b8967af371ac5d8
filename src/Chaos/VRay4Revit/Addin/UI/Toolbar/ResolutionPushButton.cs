using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class ResolutionPushButton : VRayCommand
	{
		/// <summary>
		/// Opens the resolution window of the project bound to the toolbar, or shows it again if open.
		/// </summary>
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			return WindowsManager.Instance.OpenWindow(WindowType.Resolution, renderOptions, null) == null ? Result.Cancelled : Result.Succeeded;
		}
	}
}
