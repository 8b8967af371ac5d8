/*
 * Builds a V-Ray car-paint BRDF for Revit metallic paint assets. The constructor reads highlight,
 * fleck, pearl, topcoat and finish settings once, keeping the field defaults when properties are
 * null. GenerateMaterialBRDF then fills one BRDFCarPaint: it starts from the base diffuse read
 * through metallicpaint_base_color, optionally blends in a pearl falloff, tints the result, and
 * chooses flake and coat values from the parsed enums.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin
{
    public class MetallicPaintMaterialGenerator : MtlSingleBRDFGenerator<BRDFCarPaint>
    {
        private MetallicPaintMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog) :
           base(name, color, properties, renderLog, DiffusePropertyName)
        {
            // When properties are null the field initializers apply: black flecks, white pearl, a
            // Matte topcoat, and the first member of the other enums.
            if (properties != null)
            {
                // Highlights
                RevitAssetPropertyParser.ToDouble("metallicpaint_base_highlightspread", properties, out highlightSpread, 0d);

                // Flecks
                RevitAssetPropertyParser.ToEnum("metallicpaint_flecks", properties, out flecks, defaultValue: Flecks.Disabled);
                RevitAssetPropertyParser.ToAColor("metallicpaint_flecks_color", properties, out flecksColor, VRay.AColor.Black);
                RevitAssetPropertyParser.ToDouble("metallicpaint_flecks_size", properties, out flecksSize, 0d);

                // Pearl
                RevitAssetPropertyParser.ToEnum("metallicpaint_pearl", properties, out pearl, defaultValue: Pearl.Disabled);
                RevitAssetPropertyParser.ToDouble("metallicpaint_pearl_amount", properties, out pearlAmount, 0d);
                RevitAssetPropertyParser.ToAColor("metallicpaint_pearl_color", properties, out pearlColor, VRay.AColor.White);
                RevitAssetPropertyParser.ToDouble("metallicpaint_pearl_ior", properties, out pearlIor, 0d);

                // Topcoat
                RevitAssetPropertyParser.ToEnum("metallicpaint_topcoat", properties, out topcoat, defaultValue: Topcoat.Matte);
                RevitAssetPropertyParser.ToDouble("metallicpaint_topcoat_glossy", properties, out topcoatGlossy, 0d);
                RevitAssetPropertyParser.ToDouble("metallicpaint_topcoat_falloff", properties, out topcoatFalloff, 0d);

                // Finish
                RevitAssetPropertyParser.ToEnum("metallicpaint_finish", properties, out finish, defaultValue: Finish.Smooth);
                RevitAssetPropertyParser.ToDouble("metallicpaint_finish_peelamount", properties, out finishPeelAmount, 0d);
            }
        }

        public static MetallicPaintMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog)
        {
            return new MetallicPaintMaterialGenerator(name, color, properties, renderLog);
        }

        protected override BRDFCarPaint GenerateMaterialBRDF(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality)
        {
            // The plugin is fetched or created under BRDFPluginName and always gets mapping
            // channel 1 and a black environment override.
            var brdfCarPaint = renderer.GetOrCreatePlugin<BRDFCarPaint>(BRDFPluginName);
            brdfCarPaint.MappingChannel = 1;
            brdfCarPaint.EnvironmentOverride = new VRay.Color(0.0f, 0.0f, 0.0f);

            // Set parameters

            var baseColorCT = GenerateDiffuse(renderer, quality);
            // For either pearl mode the base color becomes a blend. ColorA is the plain diffuse,
            // and ColorB is a falloff running from the diffuse to the gamma-corrected pearl color.
            // The two are mixed by pearlAmount.
            if (pearl == Pearl.Chromatic || pearl == Pearl.SecondColor)
            {
                var texBlend = renderer.GetOrCreatePlugin<TexBlend>(BRDFPluginName + "_PearlBaseColorBlend");
                texBlend.BlendAmount = (float)pearlAmount;
                texBlend.ColorA = baseColorCT;

                var falloff = renderer.GetOrCreatePlugin<TexFalloff>(BRDFPluginName + "_TexFalloff");
                falloff.Color1        = baseColorCT;
                falloff.Color2        = pearlColor.CorrectGamma();
                falloff.TexFalloffType = 1;

                texBlend.ColorB       = falloff;
                baseColorCT           = texBlend;
            }

            // Tinting happens after the pearl blend, so it applies to the blended result as well.
            brdfCarPaint.BaseColor = TintTexture(renderer, baseColorCT, "TintedBaseColor");
            brdfCarPaint.BaseBumpAmount = 1.0f;
            brdfCarPaint.BaseBumpFloat = 1.0f;
            brdfCarPaint.BaseGlossiness = 0.6f;
            brdfCarPaint.BaseReflection = 0.5f;

            // Disabled flecks use zero density and a white flake color, so the parsed fleck color
            // matters only when flecks are enabled.
            if (flecks == Flecks.Enabled)
            {
                brdfCarPaint.FlakeDensity = 1.0f;
                brdfCarPaint.FlakeColor = flecksColor.CorrectGamma();
            }
            else
            {
                brdfCarPaint.FlakeDensity = 0.0f;
                brdfCarPaint.FlakeColor = new VRay.Color(1.0f, 1.0f, 1.0f);
            }

            brdfCarPaint.FlakeSize = 1.0f;
            brdfCarPaint.FlakeGlossiness = 1.0f;
            brdfCarPaint.FlakeScale = 0.001f;

            // The highlight spread drives flake orientation directly, cast from double to float.
            brdfCarPaint.FlakeOrientation = (float)highlightSpread;

            brdfCarPaint.CoatColor = new VRay.Color(1.0f, 1.0f, 1.0f);
            brdfCarPaint.CoatBumpAmount = 1.0f;
            brdfCarPaint.CoatBumpFloat = 1.0f;

            // Preset topcoats use fixed strength and glossiness. Custom derives strength from the
            // falloff: a falloff of 0 gives 0.75, matching Chrome, and a falloff of 0.4 gives 0.6
            // times 0.75, which is 0.45. Custom glossiness is the parsed value unchanged.
            switch (topcoat)
            {
                case Topcoat.CarPaint:
                    brdfCarPaint.CoatStrength = 0.05f;
                    brdfCarPaint.CoatGlossiness = 1.0f;
                    break;
                case Topcoat.Chrome:
                    brdfCarPaint.CoatStrength = 0.75f;
                    brdfCarPaint.CoatGlossiness = 1.0f;
                    break;
                case Topcoat.Matte:
                    brdfCarPaint.CoatStrength = 0.05f;
                    brdfCarPaint.CoatGlossiness = 0.75f;
                    break;
                case Topcoat.Custom:
                    brdfCarPaint.CoatStrength = (1.0f - (float)topcoatFalloff) * 0.75f;
                    brdfCarPaint.CoatGlossiness = (float)topcoatGlossy;
                    break;
            }

            return brdfCarPaint;
        }

        private enum Finish
        {
            Smooth,
            OrangePeel
        }

        private enum Flecks
        {
            Disabled,
            Enabled
        }

        private enum Pearl
        {
            Disabled,
            Chromatic,
            SecondColor
        }

        private enum Topcoat
        {
            CarPaint,
            Chrome,
            Matte,
            Custom
        }

        private const string DiffusePropertyName = "metallicpaint_base_color";

        private readonly double highlightSpread;

        private readonly Flecks flecks;
        /// <summary>
        /// These initializers are the colors kept when properties are null. The parse calls pass
        /// the same values as their defaults.
        /// </summary>
        private readonly AColor flecksColor = VRay.AColor.Black;
        private readonly double flecksSize;

        private readonly Pearl pearl;
        private readonly AColor pearlColor = VRay.AColor.White;
        private readonly double pearlIor;
        private readonly double pearlAmount;

        /// <summary>
        /// Matte is the fallback both here and in the parse default, so a missing topcoat still
        /// reaches a case in the switch.
        /// </summary>
        private readonly Topcoat topcoat = Topcoat.Matte;
        private readonly double topcoatGlossy;
        private readonly double topcoatFalloff;

        private readonly Finish finish;
        private readonly double finishPeelAmount;
    }
}
