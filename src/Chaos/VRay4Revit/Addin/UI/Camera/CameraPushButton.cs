using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Camera
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class CameraPushButton : VRayCommand
	{
		/// <summary>
		/// Opens the camera window (exposure, white balance, effects) of the project bound to the toolbar.
		/// </summary>
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			return WindowsManager.Instance.OpenWindow(WindowType.Camera, renderOptions, null) == null ? Result.Cancelled : Result.Succeeded;
		}
	}
}
