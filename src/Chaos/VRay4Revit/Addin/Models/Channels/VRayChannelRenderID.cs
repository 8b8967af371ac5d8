/*
 * Render ID channel in the Masking category; the only option it sets on the renderer plugin is the
 * channel name.
 */
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    public class VRayChannelRenderID : VRayChannel<RenderChannelRenderID>
    {
        public VRayChannelRenderID(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Masking, "Render ID")
        {
        }

        protected override void SetChannelOptions(RenderChannelRenderID channel)
        {
            channel.RenderChannelRenderIDName = this.ChannelName;
        }
    }
}
