using Chaos.VRay4Revit.Addin.Materials;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    /// <summary>
    /// A common interface for generating VRayMaterial, VRayMtlRenderStats and VRayMtlWrapper 
    /// </summary>
    public interface IMaterialGenerator
    {
        /// <summary>
        /// When set to true it forces the material to be generated even if it already exists.
        /// </summary>
        bool RegenerateMaterial { get; set; }

        /// <summary>
        /// Generates a VRayMaterial. 
        /// </summary>
        /// <param name="renderer">The renderer used to regenerate the material.</param>
        /// <returns></returns>
        Plugin GenerateVRayMaterial(VRayRenderer renderer, RenderOptions options, TransparencyType transparencyType);
    }
}
