/*
 * BruteForce is 2 and LightCache follows as 3, which leaves 1 without a member.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayGIEngine
    {
        [Description("Irradiance map")]
        IrradianceMap = 0,

        [Description("Brute force")]
        BruteForce = 2,

        [Description("Light cache")]
        LightCache
    }
}
