/*
 * Shared body for the quality commands. Each subclass supplies only Quality, and running the
 * command copies that value into SelectedQuality on the toolbar's RenderOptions. The command is
 * cancelled when the toolbar has no RenderOptions.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar.QualityPanel
{
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	internal abstract class QualityBaseButton : VRayCommand
	{

		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			RenderOptions renderOptions = AppGlobals.Instance.VRayToolbar.DataContext;
			if (renderOptions == null)
				return Result.Cancelled;

			renderOptions.SelectedQuality = Quality;
			return Result.Succeeded;
		}

		/// <summary>
		/// Read once per run; each subclass returns a fixed value.
		/// </summary>
		protected abstract VRayOptions.VRaySceneQuality Quality { get; }
	}
}
