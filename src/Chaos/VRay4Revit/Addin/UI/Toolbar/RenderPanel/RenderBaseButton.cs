/*
 * Shared body for the render commands. The subclass's RenderEngineMode is stored on the toolbar's
 * RenderOptions before InvokeRender runs on the active document, so the render uses that mode.
 * InvokeRender's Result goes straight back to Revit, and the command cancels when there are no
 * RenderOptions.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.RenderPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal abstract class RenderBaseButton : VRayCommand
	{

		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			renderOptions.RenderEngineMode = RenderEngineMode;
			return renderOptions.InvokeRender(commandData.Application.ActiveUIDocument.Document);
		}

		protected abstract VRayOptions.VRayRenderEngineMode RenderEngineMode { get; }
	}
}
