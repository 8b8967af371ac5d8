/*
 * Two modes, labeled V-Ray and Revit Shading, numbered 0 and 1.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum MaterialOverrideMode
    {
        [Description("V-Ray")]
        VRay,

        [Description("Revit Shading")]
        RevitShading
    }
}
