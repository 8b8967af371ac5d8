// Stand-in for the host's API (not the real product): points, vectors, transforms and boxes, computed for real.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
  public class APIObject : IDisposable
  {
    /// <summary>
    /// IsValidObject is always true here and Dispose releases nothing, so an object still reports
    /// valid after Dispose; in Revit, IsValidObject turns false once the object no longer stands
    /// for a live API entity.
    /// </summary>
    public virtual bool IsValidObject => true;
    public virtual void Dispose() { }
  }

  public class XYZ
  {
    public static readonly XYZ Zero = new XYZ(0, 0, 0);
    public static readonly XYZ BasisX = new XYZ(1, 0, 0);
    public static readonly XYZ BasisY = new XYZ(0, 1, 0);
    public static readonly XYZ BasisZ = new XYZ(0, 0, 1);

    public XYZ() { }
    public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
    public XYZ Normalize() { var l = GetLength(); return l == 0 ? this : this / l; }
    public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
    public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
    public bool IsAlmostEqualTo(XYZ o) => IsAlmostEqualTo(o, 1e-9);
    public bool IsAlmostEqualTo(XYZ o, double tolerance) =>
      Math.Abs(X - o.X) <= tolerance && Math.Abs(Y - o.Y) <= tolerance && Math.Abs(Z - o.Z) <= tolerance;

    public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
    public static XYZ operator *(XYZ a, double v) => new XYZ(a.X * v, a.Y * v, a.Z * v);
    public static XYZ operator *(double v, XYZ a) => a * v;
    public static XYZ operator /(XYZ a, double v) => new XYZ(a.X / v, a.Y / v, a.Z / v);

    public override string ToString() => $"({X}, {Y}, {Z})";
  }

  public class UV
  {
    public static readonly UV Zero = new UV(0, 0);
    public UV() { }
    public UV(double u, double v) { U = u; V = v; }
    public double U { get; }
    public double V { get; }
    public static UV operator -(UV a, UV b) => new UV(a.U - b.U, a.V - b.V);
    public bool IsAlmostEqualTo(UV o) => IsAlmostEqualTo(o, 1e-9);
    public bool IsAlmostEqualTo(UV o, double tolerance) => Math.Abs(U - o.U) <= tolerance && Math.Abs(V - o.V) <= tolerance;
    public override string ToString() => $"({U}, {V})";
  }

  /// <summary>An affine transform: point' = Origin + x*BasisX + y*BasisY + z*BasisZ.</summary>
  public class Transform : APIObject
  {
    public Transform(Transform source)
    {
      Origin = source.Origin; BasisX = source.BasisX; BasisY = source.BasisY; BasisZ = source.BasisZ;
    }
    Transform(XYZ origin, XYZ x, XYZ y, XYZ z) { Origin = origin; BasisX = x; BasisY = y; BasisZ = z; }

    public static Transform Identity => new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);
    public static Transform CreateTranslation(XYZ v) => new Transform(v, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);
    /// <summary>Rotation by the angle (right-handed) about the axis through the origin.</summary>
    public static Transform CreateRotation(XYZ axis, double angle)
    {
      var a = axis.Normalize();
      double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
      // Columns of the Rodrigues rotation matrix are the images of the basis vectors.
      var x = new XYZ(t * a.X * a.X + c, t * a.X * a.Y + s * a.Z, t * a.X * a.Z - s * a.Y);
      var y = new XYZ(t * a.X * a.Y - s * a.Z, t * a.Y * a.Y + c, t * a.Y * a.Z + s * a.X);
      var z = new XYZ(t * a.X * a.Z + s * a.Y, t * a.Y * a.Z - s * a.X, t * a.Z * a.Z + c);
      return new Transform(XYZ.Zero, x, y, z);
    }
    public static Transform CreateFromBasis(XYZ origin, XYZ x, XYZ y, XYZ z) => new Transform(origin, x, y, z);

    public XYZ Origin { get; set; }
    public XYZ BasisX { get; set; }
    public XYZ BasisY { get; set; }
    public XYZ BasisZ { get; set; }
    public bool IsIdentity => IsAlmostEqualTo(Identity);

    public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
    public XYZ OfPoint(XYZ p) => Origin + OfVector(p);

    /// <summary>This transform applied after <paramref name="right"/>: (this * right)(p) = this(right(p)).</summary>
    public Transform Multiply(Transform right) =>
      new Transform(OfPoint(right.Origin), OfVector(right.BasisX), OfVector(right.BasisY), OfVector(right.BasisZ));
    public static Transform operator *(Transform left, Transform right) => left.Multiply(right);

    public Transform Inverse
    {
      get
      {
        var det = BasisX.DotProduct(BasisY.CrossProduct(BasisZ));
        if (Math.Abs(det) < 1e-15)
          throw new InvalidOperationException("The transform is not invertible.");
        // Rows of the inverse matrix are the cross products of the columns divided by the determinant.
        var r0 = BasisY.CrossProduct(BasisZ) / det;
        var r1 = BasisZ.CrossProduct(BasisX) / det;
        var r2 = BasisX.CrossProduct(BasisY) / det;
        var x = new XYZ(r0.X, r1.X, r2.X);
        var y = new XYZ(r0.Y, r1.Y, r2.Y);
        var z = new XYZ(r0.Z, r1.Z, r2.Z);
        var inv = new Transform(XYZ.Zero, x, y, z);
        inv.Origin = -inv.OfVector(Origin);
        return inv;
      }
    }

    public bool AlmostEqual(Transform other) => IsAlmostEqualTo(other);
    public bool IsAlmostEqualTo(Transform o) =>
      Origin.IsAlmostEqualTo(o.Origin) && BasisX.IsAlmostEqualTo(o.BasisX) && BasisY.IsAlmostEqualTo(o.BasisY) && BasisZ.IsAlmostEqualTo(o.BasisZ);

    public override string ToString() => $"O{Origin} X{BasisX} Y{BasisY} Z{BasisZ}";
  }

  public class BoundingBoxXYZ : APIObject
  {
    public BoundingBoxXYZ() { }
    public BoundingBoxXYZ(XYZ min, XYZ max) { Min = min; Max = max; }
    public XYZ Min { get; set; } = XYZ.Zero;
    public XYZ Max { get; set; } = XYZ.Zero;
    public Transform Transform { get; set; } = Transform.Identity;

    /// <summary>The axis-aligned box, in model coordinates, around the transformed corners.</summary>
    public Outline ToModelOutline()
    {
      var o = new Outline(Transform.OfPoint(Min), Transform.OfPoint(Min));
      for (int i = 0; i < 8; i++)
        o.AddPoint(Transform.OfPoint(new XYZ((i & 1) == 0 ? Min.X : Max.X, (i & 2) == 0 ? Min.Y : Max.Y, (i & 4) == 0 ? Min.Z : Max.Z)));
      return o;
    }
  }

  public class Outline : APIObject
  {
    public Outline(XYZ minimumPoint, XYZ maximumPoint) { MinimumPoint = minimumPoint; MaximumPoint = maximumPoint; }
    public XYZ MinimumPoint { get; set; }
    public XYZ MaximumPoint { get; set; }
    public bool IsEmpty => MinimumPoint.X > MaximumPoint.X || MinimumPoint.Y > MaximumPoint.Y || MinimumPoint.Z > MaximumPoint.Z ||
                           MinimumPoint.IsAlmostEqualTo(MaximumPoint);

    public void AddPoint(XYZ p)
    {
      MinimumPoint = new XYZ(Math.Min(MinimumPoint.X, p.X), Math.Min(MinimumPoint.Y, p.Y), Math.Min(MinimumPoint.Z, p.Z));
      MaximumPoint = new XYZ(Math.Max(MaximumPoint.X, p.X), Math.Max(MaximumPoint.Y, p.Y), Math.Max(MaximumPoint.Z, p.Z));
    }
    public bool Contains(XYZ p, double tolerance) =>
      p.X >= MinimumPoint.X - tolerance && p.X <= MaximumPoint.X + tolerance &&
      p.Y >= MinimumPoint.Y - tolerance && p.Y <= MaximumPoint.Y + tolerance &&
      p.Z >= MinimumPoint.Z - tolerance && p.Z <= MaximumPoint.Z + tolerance;
    public bool ContainsOtherOutline(Outline other, double tolerance) =>
      Contains(other.MinimumPoint, tolerance) && Contains(other.MaximumPoint, tolerance);
    public bool Intersects(Outline other, double tolerance) =>
      other.MinimumPoint.X <= MaximumPoint.X + tolerance && other.MaximumPoint.X >= MinimumPoint.X - tolerance &&
      other.MinimumPoint.Y <= MaximumPoint.Y + tolerance && other.MaximumPoint.Y >= MinimumPoint.Y - tolerance &&
      other.MinimumPoint.Z <= MaximumPoint.Z + tolerance && other.MaximumPoint.Z >= MinimumPoint.Z - tolerance;
  }

  /// <summary>An array of doubles as the asset properties give them.</summary>
  public class DoubleArray : APIObject, IEnumerable
  {
    readonly List<double> values;
    public DoubleArray(IEnumerable<double> values) { this.values = new List<double>(values); }
    public double this[int index] => values[index];
    public IEnumerator GetEnumerator() => values.GetEnumerator();
  }

  public class Color : APIObject
  {
    public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
    public byte Red { get; set; }
    public byte Green { get; set; }
    public byte Blue { get; set; }
    /// <summary>
    /// This stub always reports a colour as valid. In Revit, IsValid is false for a colour that
    /// holds no value, such as an unset material colour.
    /// </summary>
    public bool IsValid => true;
    public override string ToString() => $"{Red} {Green} {Blue}";
  }
}
