/*
 * Revit command that asks the user to pick a point on an element and stores that point's global
 * coordinates as the fixed focus point in the V-Ray toolbar's camera options. Cancelling the pick
 * returns Failed with a message rather than throwing.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using Chaos.VRay4Revit.Addin;

namespace Chaos.VRay4Revit.Addin.UI.Camera
{
	[TransactionAttribute(TransactionMode.Manual)]
	internal class PickPointVRayCommand : VRayCommand
	{
		protected override Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			var uiapp = commandData.Application;
			var uidoc = uiapp.ActiveUIDocument;

			XYZ point3D;
			bool point3DPicked = PickPoint(uidoc, out point3D);

			if(point3DPicked)
			{
				AppGlobals.Instance.VRayToolbar.DataContext.CameraOptions.FocusFixedPoint	= point3D;

				return Result.Succeeded;
			}
			else
			{
				message = string.Format("3D point selection failed.");

				return Result.Failed;
			}
		}

		private bool PickPoint(UIDocument uidoc, out XYZ point3D)
		{
			// Stays null whenever the method returns false.
			point3D = null;

			try
			{
				// Ask the user to select a point on an object
				Reference r = uidoc.Selection.PickObject(ObjectType.PointOnElement, "Please select a point on an object.");

				point3D = r.GlobalPoint;

				return true;
			}
			catch(Autodesk.Revit.Exceptions.OperationCanceledException)
			{

				return false;
			}
		}
	}
}
