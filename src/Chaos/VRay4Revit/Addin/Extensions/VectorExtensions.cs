using System;
using VRay;

namespace Chaos.VRay4Revit.Addin.Extensions
{
    public static class VectorExtensions
    {
        /// <summary>
        /// The rotation by the angle (in radians) about this vector as axis (Rodrigues' formula).
        /// A zero axis gives the identity.
        /// </summary>
        public static Matrix MakeRotationMatrixForAxis(this Vector axis, float radians)
        {
            float length = axis.Length();
            if (length == 0f)
                return Matrix.Identity;

            var a = axis / length;
            float c = (float)Math.Cos(radians), s = (float)Math.Sin(radians), t = 1f - c;
            // Columns of the matrix.
            return new Matrix(
                new Vector(t * a.X * a.X + c, t * a.X * a.Y + s * a.Z, t * a.X * a.Z - s * a.Y),
                new Vector(t * a.X * a.Y - s * a.Z, t * a.Y * a.Y + c, t * a.Y * a.Z + s * a.X),
                new Vector(t * a.X * a.Z + s * a.Y, t * a.Y * a.Z - s * a.X, t * a.Z * a.Z + c));
        }
    }
}
