/*
 * A Masking-group render channel, listed as "Material ID Number", whose renderer plugin has the
 * class RenderChannelMtlID.
 */
using VRay;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// The material ID numbers of the surfaces.
    /// </summary>
    public class VRayChannelMaterialIDNumber : VRayChannel
    {
        public VRayChannelMaterialIDNumber(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Masking, "Material ID Number")
        {
        }

        protected override void CreatePlugin(VRayRenderer renderer)
        {
            // The plugin class name differs from the channel's listed name, and only the class is
            // passed.
            CreateNamedPlugin(renderer, "RenderChannelMtlID");
        }
    }
}
