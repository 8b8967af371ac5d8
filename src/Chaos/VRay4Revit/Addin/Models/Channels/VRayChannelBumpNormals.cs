/*
 * A Utility-group render channel, listed as "Bump Normals", whose renderer plugin has the class
 * RenderChannelBumpNormals.
 */
using VRay;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Surface normals with the bump maps applied.
    /// </summary>
    public class VRayChannelBumpNormals : VRayChannel
    {
        public VRayChannelBumpNormals(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Utility, "Bump Normals")
        {
        }

        /// <summary>
        /// This channel sets no plugin parameters of its own; CreateNamedPlugin is given only the
        /// plugin class name.
        /// </summary>
        protected override void CreatePlugin(VRayRenderer renderer)
        {
            CreateNamedPlugin(renderer, "RenderChannelBumpNormals");
        }
    }
}
