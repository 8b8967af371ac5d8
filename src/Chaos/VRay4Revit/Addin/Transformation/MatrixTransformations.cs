// Texture transform matrices.
using System;
using VRay;

namespace Chaos.VRay4Revit.Addin.Transformation
{
	/// <summary>
	/// Builds the 3x3 part of a UVW transform: scaling first, then rotation about X, Y and Z in
	/// that order. Angles are in radians.
	/// </summary>
	public static class MatrixTransformations
	{
		public static Matrix GetMatrix(double angleX, double angleY, double angleZ, double scaleU, double scaleV, double scaleW)
		{
			var rotation = RotationZ(angleZ) * RotationY(angleY) * RotationX(angleX);
			return rotation * Matrix.MakeDiagonal(new Vector(scaleU, scaleV, scaleW));
		}

		public static Matrix GetMatrix(Vector angle, Vector scale)
		{
			return GetMatrix(angle.X, angle.Y, angle.Z, scale.X, scale.Y, scale.Z);
		}

		private static Matrix RotationX(double angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			return new Matrix(new Vector(1f, 0f, 0f), new Vector(0f, c, s), new Vector(0f, -s, c));
		}

		private static Matrix RotationY(double angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			return new Matrix(new Vector(c, 0f, -s), new Vector(0f, 1f, 0f), new Vector(s, 0f, c));
		}

		private static Matrix RotationZ(double angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			return new Matrix(new Vector(c, s, 0f), new Vector(-s, c, 0f), new Vector(0f, 0f, 1f));
		}
	}
}
