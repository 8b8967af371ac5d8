/*
 * Snapshots the view parameters of a Revit CameraInfo into a value object so camera states can be
 * compared. The constructor copies all eight values once, and private setters keep them from being
 * changed outside the class. Equals compares the doubles through NearEqual and the perspective
 * flag exactly. The object overload routes into it after null, identity and exact-type checks.
 */
using System;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Extensions;

namespace Chaos.VRay4Revit.Addin.Models
{
  public class CameraInfoData : IEquatable<CameraInfoData>
  {
    /// <summary>
    /// Reads cameraInfo without a null check, so a null argument throws when the first property is
    /// read.
    /// </summary>
    public CameraInfoData(CameraInfo cameraInfo)
    {
      IsPerspective = cameraInfo.IsPerspective;
      HorizontalExtent = cameraInfo.HorizontalExtent;
      FarDistance = cameraInfo.FarDistance;
      NearDistance = cameraInfo.NearDistance;
      RightOffset = cameraInfo.RightOffset;
      UpOffset = cameraInfo.UpOffset;
      VerticalExtent = cameraInfo.VerticalExtent;
      TargetDistance = cameraInfo.TargetDistance;
    }

    public double TargetDistance { get; private set; }

    public bool IsPerspective { get; private set; }

    public double HorizontalExtent { get; private set; }

    public double FarDistance { get; private set; }

    public double RightOffset { get; private set; }

    public double VerticalExtent { get; private set; }

    public double UpOffset { get; private set; }

    public double NearDistance { get; private set; }

    public bool Equals(CameraInfoData other)
    {
      if (other == null)
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      // All eight values must match. The doubles use NearEqual from the extensions namespace
      // rather than ==, and the first mismatch ends the check.
      return
        TargetDistance.NearEqual(other.TargetDistance) &&
        IsPerspective == other.IsPerspective &&
        HorizontalExtent.NearEqual(other.HorizontalExtent) &&
        FarDistance.NearEqual(other.FarDistance) &&
        RightOffset.NearEqual(other.RightOffset) &&
        VerticalExtent.NearEqual(other.VerticalExtent) &&
        UpOffset.NearEqual(other.UpOffset) &&
        NearDistance.NearEqual(other.NearDistance);
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      if (ReferenceEquals(this, obj))
      {
        return true;
      }

      // Exact type comparison means an instance of a derived class never equals a base-class
      // instance, even with identical values.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((CameraInfoData)obj);
    }

    public override int GetHashCode()
    {
      // Each of the eight fields is folded in turn by multiplying by 397 and XOR-ing, and
      // unchecked lets the multiplications wrap instead of throwing on overflow.
      unchecked
      {
        var hashCode = TargetDistance.GetHashCode();
        hashCode = (hashCode * 397) ^ IsPerspective.GetHashCode();
        hashCode = (hashCode * 397) ^ HorizontalExtent.GetHashCode();
        hashCode = (hashCode * 397) ^ FarDistance.GetHashCode();
        hashCode = (hashCode * 397) ^ RightOffset.GetHashCode();
        hashCode = (hashCode * 397) ^ VerticalExtent.GetHashCode();
        hashCode = (hashCode * 397) ^ UpOffset.GetHashCode();
        hashCode = (hashCode * 397) ^ NearDistance.GetHashCode();

        return hashCode;
      }
    }
  }
}
