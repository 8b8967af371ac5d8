/*
 * A Utility-group render channel, listed as "Normals", whose renderer plugin has the class
 * RenderChannelNormals.
 */
using VRay;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Surface normals in camera space.
    /// </summary>
    public class VRayChannelNormals : VRayChannel
    {
        public VRayChannelNormals(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Utility, "Normals")
        {
        }

        protected override void CreatePlugin(VRayRenderer renderer)
        {
            // No parameters are set here; CreateNamedPlugin gets only the class name.
            CreateNamedPlugin(renderer, "RenderChannelNormals");
        }
    }
}
