/*
 * FixedPoint is set explicitly to 2, so no member has the value 1.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayCameraFocusSource
    {
        [Description("Fixed Distance")]
        FixedDistance,

        [Description("Fixed Point")]
        FixedPoint = 2
    }
}
