/*
 * Light evaluation modes with explicit values 0 and 2; no member has the value 1.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayLightEvaluation
    {
        [Description("Full lights")]
        Full = 0,

        [Description("Adaptive lights")]
        Adaptive = 2
    }
}
