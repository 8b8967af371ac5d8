/*
 * Converts a Revit solid glass asset into BRDFVRayMtl settings. The private constructor parses
 * bump parameters statically, then reads the transmittance, glossiness, reflectance, IOR and bump
 * mode properties into fields. The overrides map them to a bump choice, a white reflection, a
 * preset or custom refraction color, one shared glossiness value and a polynomial Fresnel IOR.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using System;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    internal class GlassMaterialGenerator : BRDFVrayMtlGenerator
    {
        /// <summary>
        /// Read from "solidglass_bump_enable". With no properties, the private constructor leaves
        /// the field at its default, Disabled, so no bump is generated.
        /// </summary>
        protected enum BumpMode
        {
            Disabled = 0,
            Rippled = 1,
            Wavy = 2,
            Custom = 3
        }

        protected TextureGenerator transmittanceMapTextureGenerator;

        private BumpMode bumpmode;

        protected double glossinessAmount = 0;
        /// <summary>
        /// With no properties given this stays 0, as an absent reflectance property reads, so the
        /// Fresnel IOR is 1.0.
        /// </summary>
        private double reflectanceAmount = 0;
        protected double refractIor = 1.5;
        protected TransmittanceColorType transmittanceType = TransmittanceColorType.Custom;
        protected AColor transmittanceColor = AColor.White;

        /// <summary>
        /// For subclasses. It forces Custom bump mode so the supplied bump parameters are used, and
        /// it reads no properties.
        /// </summary>
        protected GlassMaterialGenerator(string name, AColor color, BumpParameters bumpParameters, AssetProperties properties, RenderLog renderLog) : base(name, color, bumpParameters, properties, renderLog)
        {
            bumpmode = BumpMode.Custom;
        }

        private GlassMaterialGenerator(
            string name,
            AColor color,
            AssetProperties properties,
            RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog)
        {
            if (properties != null)
            {
                ProcessAssetProperties(properties);
            }
        }

        public static GlassMaterialGenerator GetInstance(
            string name,
            AColor color,
            AssetProperties properties,
            RenderLog renderLog)
        {
            return new GlassMaterialGenerator(
                name,
                color,
                properties,
                renderLog);
        }

        private void ProcessAssetProperties(AssetProperties properties)
        {
            // A missing or unparsable value falls back to the default given in each call, for
            // example Custom for the transmittance type and Disabled for the bump mode.
            RevitAssetPropertyParser.ToEnum("solidglass_transmittance", properties, out transmittanceType, TransmittanceColorType.Custom);

            transmittanceMapTextureGenerator = TextureGeneratorFactory.Create(
                "solidglass_transmittance_custom_color",
                properties,
                RenderLog,
                out transmittanceColor,
                AColor.White);

            RevitAssetPropertyParser.ToDouble("solidglass_glossiness", properties, out glossinessAmount);
            RevitAssetPropertyParser.ToDouble("solidglass_reflectance", properties, out reflectanceAmount);
            RevitAssetPropertyParser.ToDouble("solidglass_refr_ior", properties, out refractIor);
            RevitAssetPropertyParser.ToEnum("solidglass_bump_enable", properties, out bumpmode, BumpMode.Disabled);
        }

        protected override Plugin GenerateBRDFBump(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl baseBrdf)
        {
            switch (bumpmode)
            {
                // Rippled and Wavy share one procedural noise texture. They use the parsed bump
                // amount, already scaled by 0.01, as the normal scale.
                case BumpMode.Rippled:
                case BumpMode.Wavy:
                    {
                        var noise = MaterialHelper.GetOrCreateTexNoise(renderer, BRDFPluginName);
                        return MaterialHelper.GenerateBumpMap(renderer, baseBrdf, noise, bumpMapNormalScale: (float)BumpParameters.BumpAmount, bumpMapType: 0);
                    }

                case BumpMode.Custom:
                    {
                        return base.GenerateBRDFBump(renderer, quality, baseBrdf);
                    }

                case BumpMode.Disabled:
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Reflection color is always plain white. The reflectance property reaches the material
        /// only through FresnelIor in GenerateIor.
        /// </summary>
        protected override object GetReflect(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            return TintTexture(renderer, AColor.White.Color);
        }

        protected override object GetRefract(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Preset types return fixed gamma-corrected colors. Custom prefers the transmittance
            // texture over the custom color. Any other value yields null, which is passed on to
            // TintTexture.
            object getTexture()
            {
                switch (transmittanceType)
                {
                    case TransmittanceColorType.Clear:
                        return ColorUtilities.CorrectGamma(0.8f, 0.87f, 0.86f);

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
                        {
                            var texturePlugin = transmittanceMapTextureGenerator?.GenerateTexture(renderer, quality, BRDFPluginName + "_Glass_TransparencyTexture");
                            return texturePlugin ?? (object)ColorUtilities.CorrectGamma(transmittanceColor.Color);
                        }
                    default:
                        return null;
                }
            }

            brdf.RefractAffectAlpha = 2;
            return TintTexture(renderer, getTexture(), "Glazing_TintedRefract");
        }

        /// <summary>
        /// Glossiness 0 maps to 1.0 and glossiness 1 maps to 0.5. The same value drives highlight,
        /// reflection and refraction glossiness.
        /// </summary>
        protected override void GenerateGlossiness(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            var brdfGlossiness = (float)(1 - (glossinessAmount / 2));
            brdf.HilightGlossiness = brdfGlossiness;
            brdf.ReflectGlossiness = brdfGlossiness;
            brdf.RefractGlossiness = brdfGlossiness;
        }

        /// <summary>
        /// Overrides the base IOR entirely without calling it. Unlocking FresnelIor lets it differ
        /// from RefractIor. For example, reflectance 0.1 gives a FresnelIor of about 1.395.
        /// </summary>
        protected override void GenerateIor(BRDFVRayMtl brdf)
        {
            brdf.FresnelIorLock = false;
            brdf.FresnelIor = (float)(
                1
                  + (reflectanceAmount * 6.702796)
                  - (Math.Pow(reflectanceAmount, 2) * 41.15953)
                  + (Math.Pow(reflectanceAmount, 3) * 147.7031)
                  - (Math.Pow(reflectanceAmount, 4) * 113.5346)
                  + (Math.Pow(reflectanceAmount, 5) * 18.28824));

            brdf.RefractIor = (float)refractIor;
        }

        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            var bumpParameters = new BumpParameters();
            if (properties != null)
            {
                bumpParameters.BumpMap =
                    TextureGeneratorFactory.Create(
                    "solidglass_bump_map",
                    properties,
                    renderLog);

                RevitAssetPropertyParser.ToDouble("solidglass_bump_amount", properties, out double bumpAmount);
                // Unlike the generic material, the amount is always scaled by 0.01, whether or not
                // a bump map exists.
                bumpParameters.BumpAmount = bumpAmount * 0.01;
                bumpParameters.BumpMapType = 0;
                bumpParameters.BumpMapNormalScale = 0;
            }

            return bumpParameters;
        }
    }
}
