/*
 * Selects the denoiser radius, either Custom or one of three named strengths.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    public enum DenoiserRadiusType
    {
        [Description("Custom")]
        Custom,

        [Description("Mild")]
        Mild,

        /// <summary>
        /// The Normal member carries the description text Default rather than its own name.
        /// </summary>
        [Description("Default")]
        Normal,

        [Description("Strong")]
        Strong
    }
}
