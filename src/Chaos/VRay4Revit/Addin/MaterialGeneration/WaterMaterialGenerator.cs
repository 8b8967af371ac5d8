/*
 * Configures a V-Ray material for Revit's water asset by overriding the fog, diffuse, reflection,
 * refraction, glossiness, IOR and bump steps of BRDFVrayMtlGenerator. The water type read from the
 * asset indexes the per-type tables for bump frequency and fog multiplier. The tint type and tint
 * colour set the fog colour for stream, pond and ocean water. Bump strength has to be known before
 * the base constructor runs, so ParseBumpParameters reads the water type on its own.
 */
using Chaos.VRay4Revit.Addin.Properties;
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    class WaterMaterialGenerator : BRDFVrayMtlGenerator
    {
        enum WaterTintType
        {
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Tropical))]
            Tropical,   
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Algea))]
            Algea,   
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Murky))]
            Murky,   
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Reflecting))]
            Reflecting,   
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Stream))]
            Stream,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Pond))]
            Pond,   
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Ocean))]
            Ocean,   
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterTint_Custom))]
            Custom   
        }
        
        /// <summary>
        /// Declaration order must match the two per-type tables below, which are indexed by
        /// (int)type.
        /// </summary>
        enum WaterType
        {
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterType_SwimmingPool))]
            SwimmingPool,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterType_ReflectingPool))]
            ReflectingPool,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterType_Stream))]
            Stream,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterType_Pond))]
            Pond,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WaterType_Ocean))]
            Ocean
        }
        
        /// <summary>
        /// Indexed by WaterType. For example, Stream gives bump frequency 0.28 and fog multiplier
        /// 0.004, while ReflectingPool has frequency 0.
        /// </summary>
        private static readonly float[] bumpFrequencyByWaterType = new[] { 0.23f, 0.0f, 0.28f, 0.28f, 0.2f };
        private static readonly float[] fogMultByWaterType = new[] { 0.025f, 0.03f, 0.004f, 0.003f, 0.003f };
        
        private readonly WaterType type;
        private readonly AColor waterTintColor = AColor.White;
        private readonly WaterTintType waterTintType = WaterTintType.Custom;

        private WaterMaterialGenerator(string name, AColor color, Autodesk.Revit.Utility.AssetProperties properties, RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties), properties, renderLog)
        {
            // Null properties leave type at SwimmingPool, the tint at White and the tint type at
            // Custom.
            if (properties == null)
                return;
            RevitAssetPropertyParser.ToAColor("water_tint_color", properties, out waterTintColor, AColor.White);
            RevitAssetPropertyParser.ToEnum("water_tint_enable", properties, out waterTintType, WaterTintType.Custom);
            RevitAssetPropertyParser.ToEnum("water_type", properties, out type, WaterType.SwimmingPool);
        }

        public static WaterMaterialGenerator GetInstance(string name, AColor color, Autodesk.Revit.Utility.AssetProperties properties, RenderLog renderLog)
        {
            return new WaterMaterialGenerator(name, color, properties, renderLog);
        }

        /// <summary>
        /// SwimmingPool and ReflectingPool use fixed colours, with channel bytes divided by 255
        /// into the 0 to 1 range. The other types use the tint, and a Custom tint returns the asset
        /// colour. The default branch is reached only by values outside the enum.
        /// </summary>
        protected override Color FogColor
        {
            get
            {
                switch (type)
                {
                    case WaterType.SwimmingPool: return new Color(0.804f, 0.971f, 0.9f);
                    case WaterType.ReflectingPool: return new Color(0x5B / 255.0f, 0x7B / 255.0f, 0xAB / 255.0f);
                    case WaterType.Stream:
                    case WaterType.Pond:
                    case WaterType.Ocean:
                        return GetWaterColorForTintType(waterTintType, waterTintColor);
                    default:
                        return base.FogColor;
                }
            }
        }

        protected override float FogMultiplier => fogMultByWaterType[(int)type];

        protected override object GenerateDiffuse(VRayRenderer renderer, VRaySceneQuality quality)
        {
            // Reflecting pools get a black diffuse, and other water a mid grey.
            return type == WaterType.ReflectingPool ? Color.Black : new Color(0.5, 0.5, 0.5);
        }

        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            return TintTexture(renderer, AColor.White);
        }

        protected override object GetRefract(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Reflecting pools refract a gamma-corrected 0xBF/255 grey instead of white. Both
            // colours pass through TintTexture, as the reflection does.
            var color = type == WaterType.ReflectingPool ?
                VRay4Revit.Addin.Utility.ColorUtilities.CorrectGamma(0xBF / 255.0f) :
                Color.White;
            
            return TintTexture(renderer, color);
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            base.GenerateGlossiness(renderer, quality, brdf);
            // Set after the base call so that this refraction glossiness replaces the base value.
            brdf.RefractGlossiness = 0.99f;
        }
        
        
        protected override void GenerateIor(VRay.Plugins.BRDFVRayMtl brdf)
        {
            base.GenerateIor(brdf);
            // Set after the base call so that this refraction IOR replaces the base value.
            brdf.RefractIor = 1.333f;
        }

        /// <summary>
        /// Builds a noise texture whose frequency comes from the water type, ranging from black to
        /// (3,3,3). It wraps the noise in a combine-colour plugin under the same name, then turns
        /// that into a bump map with strength BumpParameters.BumpAmount. Both plugins are fetched
        /// or reset by name, so generating again reuses them.
        /// </summary>
        protected override VRay.Plugins.Plugin GenerateBRDFBump(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl baseBrdf)
        {
            var pluginName = BRDFPluginName + "_WaterBump";
            var noise = renderer.GetOrCreatePlugin<VRay.Plugins.TexNoise>(pluginName);
            noise.Frequency1 = bumpFrequencyByWaterType[(int) type];
            noise.Color1 = Color.Black;
            noise.Color2 = new Color(3, 3, 3);
            noise.Scale = AColor.White;
            noise.NoiseType = 1;
             
            var combine = renderer.CreateOrResetTexCombineColor(pluginName, noise, AColor.White.Color, 1);
            return MaterialHelper.GenerateBumpMap(renderer, baseBrdf, combine, 0, null, (float)BumpParameters.BumpAmount, 0.0f);
        }

        /// <summary>
        /// Custom goes to the default branch and returns the asset's tint colour. Murky and
        /// Reflecting share a near-black.
        /// </summary>
        private static Color GetWaterColorForTintType(WaterTintType type, AColor defaultColor)
        {
            switch (type)
            {
                case WaterTintType.Tropical: return new Color(0x6A / 255.0f, 0xF3 / 255.0f, 0xD8 / 255.0f);
                case WaterTintType.Algea: return new Color(0xAC / 255.0f, 0xAF / 255.0f, 0x8E / 255.0f);
                case WaterTintType.Murky:
                case WaterTintType.Reflecting:
                    return new Color(0.004f, 0.004f, 0.004f);
                case WaterTintType.Stream: return new Color(0x75 / 255.0f, 0x6F / 255.0f, 0x31 / 255.0f);
                case WaterTintType.Pond:
                case WaterTintType.Ocean:
                    return new Color(0x25 / 255.0f, 0x29 / 255.0f, 0x11 / 255.0f);
                default: return defaultColor.Color;
            }
        }
        /// <summary>
        /// Static because it feeds the base constructor call. Reflecting pools always get bump 0.1,
        /// and other types divide water_bump_amount by 5, so 1.5 becomes 0.3. Null properties give
        /// a default BumpParameters.
        /// </summary>
        private static BumpParameters ParseBumpParameters(Autodesk.Revit.Utility.AssetProperties properties)
        {
            var result = new BumpParameters();
            if (properties == null)
                return result;

            RevitAssetPropertyParser.ToEnum("water_type", properties, out WaterType type, WaterType.SwimmingPool);
            if (type == WaterType.ReflectingPool)
            {
                result.BumpAmount = 0.1f;
            }
            else
            {
                RevitAssetPropertyParser.ToDouble("water_bump_amount", properties, out double bump, 0.0);
                result.BumpAmount = bump / 5;
            }
            return result;
        }
    }
}
