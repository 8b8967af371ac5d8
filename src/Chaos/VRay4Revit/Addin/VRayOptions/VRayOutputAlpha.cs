/*
 * How alpha is written with the output: omitted (0), included (1) or separate (2).
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayOutputAlpha
    {
        [Description("No Alpha")]
        No = 0,

        [Description("Include Alpha")]
        Included = 1,

        [Description("Separate Alpha")]
        Separate = 2
    }
}
