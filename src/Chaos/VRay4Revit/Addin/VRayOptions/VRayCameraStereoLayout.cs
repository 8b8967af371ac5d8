/*
 * Stereo layouts start at 1, so the value 0 names no layout.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayCameraStereoLayout
    {
        [Description("Side-by-side")]
        SideBySide = 1,

        [Description("Top-bottom")]
        TopBottom
    }
}
