/*
 * Converts a Revit generic appearance asset into V-Ray BRDFVRayMtl settings. The private
 * constructor parses bump parameters statically before the base constructor runs, then reads the
 * other generic_* properties into fields. With no properties, only the diffuse color is set, from
 * the shading color. The overrides read those fields and build or reuse renderer plugins named
 * from BRDFPluginName, so repeated generation finds the same plugins. GetReflect calls
 * GenerateDiffuse when metal highlights are on, and GenerateIor depends on the same transparency
 * test that GetRefract uses.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using System;
using System.Collections.Generic;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    internal class GenericMaterialGenerator : BRDFVrayMtlGenerator
    {
        /// <summary>
        /// Says where translucency comes from: a plain weight, a fixed color, or a texture.
        /// ProcessAssetProperties switches it to Texture only when a translucency texture generator
        /// exists.
        /// </summary>
        protected enum TranslucencyType
        {
            Number = 0,
            Color,
            Texture
        }

        private const string diffusePropertyName = "generic_diffuse";

        /// <summary>
        /// Read only by the Color case of GenerateTranslucency. No code here sets the type to
        /// Color, so only a subclass changing the fields would reach it.
        /// </summary>
        protected AColor refractionTranslucencyWeightColor = AColor.Black;
        protected AColor selfIllumFilterColor = AColor.Black;

        private TextureGenerator cutoutOpacityTextureGenerator = null;
        /// <summary>
        /// Blend weight between the diffuse color and the diffuse texture in GenerateDiffuse: 0
        /// gives the color only, 1 gives the texture only.
        /// </summary>
        protected double diffuseImageFade = 0.0;
        protected bool hasMetalHighlights = false;
        protected TextureGenerator glossinessTextureGenerator = null;
        protected double glossinessAmount = 0.0;
        protected TextureGenerator reflectivityAt0DegTextureGenerator = null;
        protected double reflectivityAt0DegAmount = 0.0;
        protected TextureGenerator reflectivityAt90DegTextureGenerator = null;
        protected double reflectivityAt90DegAmount = 0.0;
        protected TextureGenerator refractionTranslucencyWeightTextureGenerator = null;
        protected TextureGenerator selfIllumFilterMapTextureGenerator = null;
        protected TextureGenerator transparencyTextureGenerator = null;
        protected double refractionIndexAmount = 0.0;
        protected TranslucencyType refractionTranslucencyWeightType = TranslucencyType.Number;
        protected double refractionTranslucencyWeightAmount = 0.0;
        protected double selfIllumLuminanceAmount = 0.0;
        protected double selfIllumColorTemperature = 0.0;
        protected double transparencyAmount = 0.0;
        protected double transparencyImageFadeAmount = 0.0;

        /// <summary>
        /// ParseBumpParameters is an argument to the base call, so it runs before any instance
        /// field is assigned. It must therefore stay static and depend only on its parameters.
        /// </summary>
        private GenericMaterialGenerator(
            string name,
            AColor color,
            AssetProperties properties,
            RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog, diffusePropertyName)
        {
            if (properties != null)
            {
                ProcessAssetProperties(properties);
            }
            else
            {
                // Generic material is promoted without properties, but has a single color with no texture.
                this.DiffuseColor = this.ShadingColor;
            }
        }

        /// <summary>
        /// For subclasses that supply their own bump parameters and diffuse property name. It skips
        /// ProcessAssetProperties, so every field keeps its initializer unless the subclass sets
        /// it.
        /// </summary>
        protected GenericMaterialGenerator(
            string name,
            AColor color,
            BumpParameters bumpParameters,
            AssetProperties properties,
            RenderLog renderLog,
            string diffusePropertyName)
            : base(name, color, bumpParameters, properties, renderLog, diffusePropertyName)
        {

        }

        public static GenericMaterialGenerator GetInstance(
            string name,
            AColor color,
            AssetProperties properties,
            RenderLog renderLog)
        {
            return new GenericMaterialGenerator(
                name,
                color,
                properties,
                renderLog);
        }

        /// <summary>
        /// Each TextureGeneratorFactory.Create call with an out value yields a texture generator
        /// when the property is mapped, or null plus the plain value when it is not. Later methods
        /// test the generator first and fall back to the amount.
        /// </summary>
        private void ProcessAssetProperties(AssetProperties properties)
        {
            cutoutOpacityTextureGenerator =
                TextureGeneratorFactory.Create(
                    "generic_cutout_opacity",
                    properties,
                    RenderLog);

            if (cutoutOpacityTextureGenerator != null)
            {
                // ColorSpace 0 is set only on the cutout opacity texture, so it is read with that
                // setting rather than the one other textures use.
                cutoutOpacityTextureGenerator.ColorSpace = 0;
            }

            RevitAssetPropertyParser.ToDouble("generic_diffuse_image_fade", properties, out diffuseImageFade);
            RevitAssetPropertyParser.ToBoolean("generic_is_metal", properties, out hasMetalHighlights);
            glossinessTextureGenerator = TextureGeneratorFactory.Create(
                "generic_glossiness",
                properties,
                RenderLog,
                out glossinessAmount);

            reflectivityAt0DegTextureGenerator = TextureGeneratorFactory.Create(
                             "generic_reflectivity_at_0deg",
                             properties,
                             RenderLog,
                             out reflectivityAt0DegAmount);

            reflectivityAt90DegTextureGenerator = TextureGeneratorFactory.Create(
                "generic_reflectivity_at_90deg",
                properties,
                RenderLog,
                out reflectivityAt90DegAmount);

            RevitAssetPropertyParser.ToDouble("generic_refraction_index", properties, out refractionIndexAmount);

            refractionTranslucencyWeightTextureGenerator = TextureGeneratorFactory.Create(
                "generic_refraction_translucency_weight",
                properties,
                RenderLog,
                out refractionTranslucencyWeightAmount);

            // Only a texture switches the type. A numeric weight leaves it at Number, and
            // GenerateTranslucency then acts only if the amount is nonzero.
            if (refractionTranslucencyWeightTextureGenerator != null)
            {
                refractionTranslucencyWeightType = TranslucencyType.Texture;
            }
            selfIllumFilterMapTextureGenerator = TextureGeneratorFactory.Create(
                "generic_self_illum_filter_map",
                properties,
                RenderLog,
                out selfIllumFilterColor);

            RevitAssetPropertyParser.ToDouble("generic_self_illum_luminance", properties, out selfIllumLuminanceAmount);
            RevitAssetPropertyParser.ToDouble("generic_self_illum_color_temperature", properties, out selfIllumColorTemperature);
            transparencyTextureGenerator = TextureGeneratorFactory.Create(
                "generic_transparency",
                properties,
                RenderLog,
                out transparencyAmount);

            RevitAssetPropertyParser.ToDouble("generic_transparency_image_fade", properties, out transparencyImageFadeAmount);
        }

        protected override TextureGenerator CutoutOpacityTextureGenerator => cutoutOpacityTextureGenerator;

        /// <summary>
        /// Returns a gamma-corrected color when the diffuse is a plain color or the fade is about
        /// 0, or when the texture cannot be generated. Otherwise it returns a mix of color and
        /// texture. For example, fade 0.4 gives a combine node, and fade 1 gives the bare texture.
        /// </summary>
        protected override object GenerateDiffuse(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality)
        {
            if (DiffuseType == AssetPropertyType.Color || VRayForRevitExtensions.NearEqual(diffuseImageFade, 0.0))
            {
                return ColorUtilities.CorrectGamma(DiffuseColor);
            }
            else
            {
                var texture = this.Diffuse.GenerateTexture(renderer, quality, this.BRDFPluginName + "_Diffuse");

                if (texture == null)
                {
                    return ColorUtilities.CorrectGamma(DiffuseColor);
                }
                else
                {
                    return ColorTextureMix(renderer, DiffuseColor.Color, texture, (float)diffuseImageFade);
                }
            }
        }

        protected override object GetReflect(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Reflection is built only if either angle has a texture or a positive amount. With
            // all four absent, the method returns black.
            if (reflectivityAt0DegTextureGenerator != null || reflectivityAt0DegAmount > 0
                || reflectivityAt90DegTextureGenerator != null || reflectivityAt90DegAmount > 0)
            {
                // The BRDF's own Fresnel is switched off because the TexFresnel plugin below
                // supplies the angle-dependent blend of the two reflectivity values.
                brdf.Fresnel = false;

                var fresnel = renderer.GetOrCreatePlugin<TexFresnel>(BRDFPluginName + "_TexFresnel");
                fresnel.FresnelIor = 1.6f;
                fresnel.RefractIor = 1.6f;

                // A texture takes precedence over the numeric amount. For example, amount 0.2 with
                // no texture becomes the gray color (0.2, 0.2, 0.2).
                object blackColor = reflectivityAt0DegTextureGenerator?.GenerateTexture(renderer, quality, BRDFPluginName + "_ReflectAtZero")
                                ?? (object)new Color((float)reflectivityAt0DegAmount, (float)reflectivityAt0DegAmount, (float)reflectivityAt0DegAmount);
                object whiteColor = reflectivityAt90DegTextureGenerator?.GenerateTexture(renderer, quality, BRDFPluginName + "_ReflectAtNinety")
                                ?? (object)new Color((float)reflectivityAt90DegAmount, (float)reflectivityAt90DegAmount, (float)reflectivityAt90DegAmount);

                // Metal highlights multiply both reflectivity inputs by the generated diffuse, so
                // reflections take on the surface color.
                if (hasMetalHighlights)
                {
                    var diffuse = GenerateDiffuse(renderer, quality);
                    blackColor = MaterialHelper.CreateOrResetTexAColorOpProduct(renderer, BRDFPluginName + "_TexFresnelCombineDiffuseWhite", blackColor, diffuse);
                    whiteColor = MaterialHelper.CreateOrResetTexAColorOpProduct(renderer, BRDFPluginName + "_TexFresnelCombineDiffuseBlack", whiteColor, diffuse);
                }

                fresnel.WhiteColor = blackColor;
                fresnel.BlackColor = whiteColor;

                // The Fresnel texture is wrapped in a color-op plugin. Its scalar intensity
                // output, referenced through the "::intensity" suffix, is turned back into a color
                // before tinting.
                var texAColorOp = MaterialHelper.CreateOrResetTexAColorOp(renderer, fresnel.GetName(), fresnel, 1f);
                var texName = texAColorOp.GetName();

                var floatToColor = renderer.GetOrCreatePlugin<TexFloatToColor>(texName + "_FloatToColor");
                floatToColor.SetValue("input", texName + "::intensity");

                return TintTexture(renderer, floatToColor, "TintedTexFresnel");
            }

            return AColor.Black;
        }

        /// <summary>
        /// Transparency is tried in this order: a texture mixed with the transparency color by the
        /// image fade, then a positive plain amount, then the base behavior. A zero amount with no
        /// texture leaves refraction to the base class.
        /// </summary>
        protected override object GetRefract(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            object refractionCoefficient = null;

            if (transparencyTextureGenerator != null)
            {
                var texturePlugin = transparencyTextureGenerator.GenerateTexture(renderer, quality, BRDFPluginName + "_TransparencyTexture");
                var transparencyColor = new Color(transparencyAmount, transparencyAmount, transparencyAmount);
                refractionCoefficient = ColorTextureMix(renderer, transparencyColor, texturePlugin, (float)transparencyImageFadeAmount);
            }
            else if (transparencyAmount > 0)
            {
                refractionCoefficient = transparencyAmount;
            }

            if (refractionCoefficient != null)
            {
                return TintTexture(renderer, refractionCoefficient, "TintedRefract");
            }

            return base.GetRefract(renderer, quality, brdf);
        }

        protected override void GenerateIor(BRDFVRayMtl brdf)
        {
            base.GenerateIor(brdf);

            // The asset's refraction index applies only when refraction is active (see
            // GetRefract). It is set here because GenerateIor runs after GetRefract.
            if (transparencyTextureGenerator != null || transparencyAmount > 0)
            {
                brdf.RefractIor = new Color((float)refractionIndexAmount, (float)refractionIndexAmount, (float)refractionIndexAmount);
            }
        }

        protected override void GenerateTranslucency(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            base.GenerateTranslucency(renderer, quality, brdf);

            // Runs when the weight is nonzero or the type is Texture or Color. A Number type with
            // weight about 0 leaves whatever the base method set.
            if (!refractionTranslucencyWeightAmount.NearEqual(0.0) || refractionTranslucencyWeightType != TranslucencyType.Number)
            {
                brdf.Translucency = 1;
                switch (refractionTranslucencyWeightType)
                {
                    case TranslucencyType.Number:
                        {
                            brdf.TranslucencyColor = brdf.Diffuse;
                            brdf.TranslucencyScatterCoeff = (float)refractionTranslucencyWeightAmount;
                            break;
                        }
                    case TranslucencyType.Texture:
                        {
                            // If the texture cannot be generated, this case falls back to the same
                            // diffuse color and numeric weight as the Number case.
                            var texturePlugin = refractionTranslucencyWeightTextureGenerator.GenerateTexture(renderer, quality, BRDFPluginName + "_Translucency");
                            if (texturePlugin != null)
                            {
                                brdf.TranslucencyColor = texturePlugin;
                                brdf.TranslucencyScatterCoeff = 0.5f;
                            }
                            else
                            {
                                brdf.TranslucencyColor = brdf.Diffuse;
                                brdf.TranslucencyScatterCoeff = (float)refractionTranslucencyWeightAmount;
                            }

                            break;
                        }
                    case TranslucencyType.Color:
                        {
                            brdf.TranslucencyColor = this.refractionTranslucencyWeightColor;
                            brdf.TranslucencyScatterCoeff = 0.5f;
                            break;
                        }
                }
            }
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Raising to the power 0.4 lifts low and middle values. For example, 0.5 becomes about
            // 0.758, while 0 and 1 stay unchanged.
            var correctedGlossinessAmount = Math.Pow(this.glossinessAmount, 0.4);

            MaterialHelper.GenerateGlossiness(
                renderer,
                quality,
                brdf,
                 glossinessTextureGenerator,
                 glossinessAmount: correctedGlossinessAmount);
        }

        protected override object GetSelfIllumination(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Self-illumination is built only for positive luminance. Otherwise it is left to the
            // base class.
            if (selfIllumLuminanceAmount > 0)
            {
                var temperatureNode = renderer.GetOrCreatePlugin<TexTemperature>(BRDFPluginName + "_IlluminationTemperature");
                var selfIllumNode = renderer.GetOrCreatePlugin<TexLayeredMax>(BRDFPluginName + "_IlluminationTexLayeredMax");

                var selfIllumFilterMapTexture = selfIllumFilterMapTextureGenerator?.GenerateTexture(renderer, quality, BRDFPluginName + "_Emissive_FilterMap");
                // Without a filter map, the filter color is wrapped in a TexAColor plugin, so the
                // layered texture always receives a plugin as its second layer.
                if (selfIllumFilterMapTexture == null)
                {
                    var selfIllumFilterColorTexture = renderer.GetOrCreatePlugin<TexAColor>(BRDFPluginName + "_IlluminationFilterColor");
                    selfIllumFilterColorTexture.Texture = ColorUtilities.CorrectGamma(selfIllumFilterColor);
                    selfIllumFilterMapTexture = selfIllumFilterColorTexture;
                }

                // The white mask has a fixed name without the material prefix. It is created once
                // per renderer and then shared by every material that reaches this code.
                var mask = renderer.GetPlugin<TexAColor>("DummyWhiteTextureMask");
                if (mask == null)
                {
                    mask = renderer.NewPlugin<TexAColor>("DummyWhiteTextureMask");
                    mask.Texture = AColor.White;
                }

                const int temperatureModePhysicalScale = 1;
                temperatureNode.ColorMode = temperatureModePhysicalScale;
                // A zero temperature leaves the plugin's existing temperature value in place.
                if (selfIllumColorTemperature != 0)
                {
                    temperatureNode.Temperature = selfIllumColorTemperature;
                }

                // Revit luminance measurement is in candelas; the equivalent measurement for vray texold multiplier is thousand candelas on m^2.
                temperatureNode.RgbMultiplier = (float)(selfIllumLuminanceAmount / 1000.0);

                // Layer order matters: the temperature color comes first and the filter second.
                // The BlendModes and Masks arrays are matched to the layers by index, so all three
                // arrays must stay the same length.
                selfIllumNode.Textures = new List<object> { temperatureNode, selfIllumFilterMapTexture };
                selfIllumNode.Masks = new Plugin[] { mask, mask };

                const int blendModeMultiplyByLuminance = 0;
                const int blendModeColorDodge = 5;
                selfIllumNode.BlendModes = new[] { blendModeMultiplyByLuminance, blendModeColorDodge };

                return selfIllumNode;
            }

            return base.GetSelfIllumination(renderer, quality, brdf);
        }

        /// <summary>
        /// The bump amount is scaled by 0.01 only when it is a plain number. For example, 30
        /// becomes 0.3. When the amount is mapped, BumpAmount keeps its default. With no
        /// properties, an empty BumpParameters is returned.
        /// </summary>
        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            var bumpParameters = new BumpParameters();
            if (properties != null)
            {
                bumpParameters.BumpAmountMap =
                    TextureGeneratorFactory.Create(
                    "generic_bump_amount",
                    properties,
                    renderLog,
                    out double bumpAmount);

                if (bumpParameters.BumpAmountMap == null)
                {
                    bumpParameters.BumpAmount = bumpAmount * 0.01;
                }

                bumpParameters.BumpMap =
                    TextureGeneratorFactory.Create(
                    "generic_bump_map",
                    properties,
                    renderLog);
            }

            return bumpParameters;
        }

        /// <summary>
        /// Fade about 0 returns the color, and fade about 1 returns the texture. Any value between
        /// builds a combine node named after the texture, so the same texture reuses one node. A
        /// null texture also returns the color.
        /// </summary>
        private static object ColorTextureMix(VRayRenderer renderer, Color color, Plugin texture, float imageFade)
        {
            if (texture == null || imageFade.NearEqual(0.0f))
            {
                return color;
            }

            if (imageFade.NearEqual(1.0f))
            {
                return texture;
            }

            return MaterialHelper.CreateOrResetTexCombineColor(renderer, texture.GetName(), texture, color, imageFade);
        }
    }
}
