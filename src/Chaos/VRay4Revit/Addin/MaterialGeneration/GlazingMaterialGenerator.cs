/*
 * Converts a Revit glazing asset into BRDFVRayMtl settings, with all parsing done once in the
 * constructor into readonly fields. Reflection is the tinted reflectance value, refraction is a
 * preset or custom transmittance color, and GenerateIor sets a refraction IOR of 1 and picks the
 * Fresnel IOR from the glazing level count.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    internal class GlazingMaterialGenerator : BRDFVrayMtlGenerator
    {

        private readonly TransmittanceColorType transmittanceType;
        private readonly TextureGenerator transmittanceMapTextureGenerator;
        private readonly double reflectance;
        private readonly AColor transmittanceColor = AColor.White;
        /// <summary>
        /// Defaults to 1 when no properties are given. Values outside 1 to 6 make GenerateIor skip
        /// setting FresnelIor.
        /// </summary>
        private readonly int glossinessLevel = 1;
        /// <summary>
        /// Indexed by level minus one. For example, level 3 selects 1.9, and more levels give a
        /// lower Fresnel IOR.
        /// </summary>
        private readonly float[] glossinessLevelToFresnelIor = new float[]{ 3f, 2.2f, 1.9f, 1.6f, 1.4f, 1.2f};

        private GlazingMaterialGenerator(
            string name,
            AColor color,
            AssetProperties properties,
            RenderLog renderLog)
            : base(name, color, properties, renderLog)
        {
            if (properties != null)
            {
                // Readonly fields may be passed as out arguments only inside a constructor, which
                // is why parsing happens here rather than in a helper method.
                RevitAssetPropertyParser.ToEnum("glazing_transmittance_color", properties, out transmittanceType, TransmittanceColorType.Clear);
                transmittanceMapTextureGenerator = TextureGeneratorFactory.Create(
                    "glazing_transmittance_map",
                    properties,
                    RenderLog,
                    out transmittanceColor,
                    AColor.White);

                RevitAssetPropertyParser.ToDouble("glazing_reflectance", properties, out reflectance);
                RevitAssetPropertyParser.ToInt("glazing_no_levels", properties, out glossinessLevel, 1);
            }
        }

        public static GlazingMaterialGenerator GetInstance(
            string name,
            AColor color,
            AssetProperties properties,
            RenderLog renderLog)
        {
            return new GlazingMaterialGenerator(
                name,
                color,
                properties,
                renderLog);
        }

        protected override object GetReflect(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // The reflectance is passed as a plain number, so the reflection strength is uniform.
            return TintTexture(renderer, reflectance);
        }

        protected override object GetRefract(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Clear uses a gamma-corrected scalar transparency of 0.98 rather than a color. Custom
            // prefers the map over the custom color, and unknown types yield null.
            object getTexture()
            {
                const double selectedTransparency = 0.98;

                switch (transmittanceType)
                {
                    case TransmittanceColorType.Clear:
                        return ColorUtilities.CorrectGammaToFloat((float)selectedTransparency);

                    case TransmittanceColorType.Green:
                        return ColorUtilities.CorrectGamma(0.6745098f, 0.79607844f, 0.7372549f);

                    case TransmittanceColorType.Gray:
                        return ColorUtilities.CorrectGamma(0.4509804f, 0.44705883f, 0.47058824f);

                    case TransmittanceColorType.Blue:
                        return ColorUtilities.CorrectGamma(0.36862746f, 0.5137255f, 0.6509804f);

                    case TransmittanceColorType.BlueGreen:
                        return ColorUtilities.CorrectGamma(0.654902f, 0.7882353f, 0.77254903f);

                    case TransmittanceColorType.Bronze:
                        return ColorUtilities.CorrectGamma(0.58431375f, 0.5176471f, 0.46666667f);

                    case TransmittanceColorType.Custom:
                        var texturePlugin = transmittanceMapTextureGenerator?.GenerateTexture(renderer, quality, BRDFPluginName + "_Glazing_Transparency");
                        return texturePlugin ?? (object)ColorUtilities.CorrectGamma(transmittanceColor.Color);

                    default:
                        return null;
                }
            }

            brdf.RefractAffectAlpha = 2;
            return TintTexture(renderer, getTexture(), "Glazing_TintedRefract");
        }

        protected override void GenerateIor(BRDFVRayMtl brdf)
        {
            // A refraction IOR of 1 means light passes through without bending.
            brdf.RefractIor = 1f;
            brdf.FresnelIorLock = false;
            // A level outside 1 to 6 leaves FresnelIor at whatever value the BRDF already holds.
            if (glossinessLevel >= 1 && glossinessLevel <= 6)
            {
                brdf.FresnelIor = glossinessLevelToFresnelIor[glossinessLevel - 1];
            }
        }
    }
}
