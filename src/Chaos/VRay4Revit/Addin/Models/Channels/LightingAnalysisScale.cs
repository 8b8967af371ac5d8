/*
 * Chooses a linear or logarithmic scale for lighting analysis values.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    public enum LightingAnalysisScale
    {
        [Description("Linear")]
        Linear,

        [Description("Logarithmic")]
        Logarithmic
    }
}
