using System.Linq;
using VRay;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// The denoiser channel. The renderer also denoises those of the given colour channels that
    /// are enabled with their Denoise flag on.
    /// </summary>
    public class VRayChannelDenoiser : VRayChannel
    {
        private readonly VRayChannelColor[] regionChannels;

        public VRayChannelDenoiser(DataContainers.RevitMProject project, VRayChannelColor[] regionChannels)
            : base(project, VRayChannelCategory.Other, "Denoiser")
        {
            this.regionChannels = regionChannels ?? new VRayChannelColor[0];
        }

        protected override void CreatePlugin(VRayRenderer renderer)
        {
            var denoiser = renderer.GetOrCreatePlugin("RenderChannelDenoiser", ChannelName);
            if (denoiser == null)
                return;
            denoiser.SetValue("name", ChannelName);
            denoiser.SetValue("enabled", true);
            denoiser.SetValue("generate_render_elements", regionChannels.Any(c => c.Enabled && c.Denoise));
        }
    }
}
