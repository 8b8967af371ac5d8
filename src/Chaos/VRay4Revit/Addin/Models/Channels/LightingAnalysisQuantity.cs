/*
 * Picks the quantity lighting analysis shows, labeled luminance (cd) or illuminance (lx).
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    public enum LightingAnalysisQuantity
    {
        [Description("Luminance(cd)")]
        LuminanceCD = 0,

        [Description("Illuminance(lx)")]
        IlluminanceLX
    }
}
