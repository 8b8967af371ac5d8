/*
 * A Utility-group render channel, listed as "DR Bucket", whose renderer plugin has the class
 * RenderChannelDRBucket.
 */
using VRay;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Which render node rendered each bucket.
    /// </summary>
    public class VRayChannelDRBucket : VRayChannel
    {
        public VRayChannelDRBucket(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Utility, "DR Bucket")
        {
        }

        protected override void CreatePlugin(VRayRenderer renderer)
        {
            // Only the class name is passed here, and no parameters are set afterwards.
            CreateNamedPlugin(renderer, "RenderChannelDRBucket");
        }
    }
}
