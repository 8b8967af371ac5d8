/*
 * Builds a V-Ray mirror material from a Revit mirror asset. The constructor reads an optional tint
 * color, reflections use that tint after gamma correction, and both IOR values are set to 25.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    class MirrorMaterialGenerator : BRDFVrayMtlGenerator
    {
        /// <summary>
        /// Stays white when properties is null; otherwise the parser's out parameter overwrites it.
        /// </summary>
        private readonly AColor reflectColor = AColor.White;

        private MirrorMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog) : base(name, color, properties, renderLog)
        {
            if (properties != null)
            {
                RevitAssetPropertyParser.ToAColor("mirror_tintcolor", properties, out reflectColor, AColor.White);
            }
        }

        public static MirrorMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog)
        {
            return new MirrorMaterialGenerator(name, color, properties, renderLog);
        }

        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            return TintTexture(renderer, reflectColor.CorrectGamma(), null);
        }

        protected override void GenerateIor(BRDFVRayMtl brdf)
        {
            // Unlike the metal generator, this method leaves FresnelIorLock unchanged.
            brdf.FresnelIor = 25;
            brdf.RefractIor = 25;
        }
    }
}
