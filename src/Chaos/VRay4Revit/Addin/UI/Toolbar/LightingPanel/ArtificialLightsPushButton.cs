/*
 * Revit command that flips UseArtificialLights on the toolbar's current RenderOptions, so two
 * presses restore the original value. It is cancelled when the toolbar has no RenderOptions.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.LightingPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal class ArtificialLightsPushButton : VRayCommand
	{

		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			renderOptions.UseArtificialLights = !renderOptions.UseArtificialLights;
			return Result.Succeeded;
		}
	}
}
