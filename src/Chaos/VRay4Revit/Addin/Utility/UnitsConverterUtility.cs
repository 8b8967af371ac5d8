/*
 * Converts degrees to radians; 180 gives π and 90 gives π/2.
 */
using System;

namespace Chaos.VRay4Revit.Addin.Utility
{
	public static class UnitsConverterUtility
	{
		public static double DegreeToRadian(double angle)
		{
			return Math.PI * angle / 180.0;
		}
	}
}
