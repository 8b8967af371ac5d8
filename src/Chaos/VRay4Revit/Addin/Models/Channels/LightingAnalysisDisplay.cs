using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
	/// Enum defining Lighting Analysis display options.
	/// </summary>
    public enum LightingAnalysisDisplay
    {
        /// <summary>
        /// Explicit values 0 and 1 keep stored settings stable.
        /// </summary>
        [Description("False colors")]
        FalseColors = 0,

        [Description("Grid overlay")]
        GridOverlay = 1
    }
}
