using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Numeric values are fixed explicitly, so they stay stable when stored. The Description text
    /// is the label shown, which differs from the value names.
    /// </summary>
    public enum DenoiserMode
    {
        /// <summary>
		/// Replace the current RGB image with the denoised on
		/// </summary>
		[Description("Only generate render elements")]
        ReplaceRGB = 0,

        /// <summary>
        /// Don't calculate the denoised result in the VFB.
        /// </summary>
        [Description("Hide denoiser result channel")]
        DoNotCalculate = 1,

        /// <summary>
        /// Create a seperate denoised image channel.
        /// </summary>
        [Description("Show denoiser result channel")]
        GenerateChannel = 2
    }
}
