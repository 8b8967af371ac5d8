/*
 * Returns the project position of a point relative to a project location, passing straight through
 * to Revit.
 */
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Utility
{
	internal static class ProjectLocationUtilities
	{
		public static ProjectPosition GetProjectPosition(ProjectLocation projectLocation, XYZ point)
		{
			return projectLocation.GetProjectPosition(point);
		}
	}
}
