using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Enum type defining the VRay Denoiser engine.
    /// </summary>
    public enum DenoiserEngine
    {
        /// <summary>
        /// Uses the built-in V-Ray Denoiser.
        /// </summary>
        [Description("Default V-Ray Denoiser")]
        Default = 0,

        /// <summary>
        /// Uses the NVIDIA AI denoiser.
        /// </summary>
        [Description("NVIDIA AI Denoiser")]
        NVIDIA = 1
    }
}
