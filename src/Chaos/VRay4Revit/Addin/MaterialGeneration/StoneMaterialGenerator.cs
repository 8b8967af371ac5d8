/*
 * Configures a V-Ray BRDFVRayMtl for Revit stone assets. Bump and pattern settings are parsed
 * statically while the base constructor's arguments are evaluated; the bump texture's property
 * name is chosen from the stone bump kind. The constructor then reads the finish, which defaults
 * to Unfinished. GetReflect and GenerateGlossiness turn that finish into a reflection color and a
 * glossiness, using tables indexed in enum declaration order.
 */
using VRay;

using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    internal class StoneMaterialGenerator : BRDFVrayMtlGenerator
    {
        private const string diffusePropertyName = "stone_color";

        private enum StoneApplicationType
        {
            Polished,
            Glossy,
            Matte,
            Unfinished
        }
        private enum StoneBumpType
        {
            None,
            Granite,
            StoneWall,
            Marble,
            Custom
        }
        private enum StonePatternType
        {
            None,
            Custom  // ri_bb_stone_asbestos
        }

        /// <summary>
        /// When properties is null, the finish stays Unfinished, which gives no reflection.
        /// </summary>
        private StoneMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog, diffusePropertyName)
        {
            if (properties != null)
                RevitAssetPropertyParser.ToEnum("stone_application", properties, out applicationType, StoneApplicationType.Unfinished);
        }

        public static StoneMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog)
        {
            return new StoneMaterialGenerator(name, color, properties, renderLog);
        }

        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl brdf)
        {
            // Matte and Glossy get a tint from the fixed levels 200/255 and 228/255 after gamma
            // correction. Polished reflects plain white with no tint. Unfinished and any
            // out-of-range value reflect black.
            switch(applicationType)
            {
                case StoneApplicationType.Matte:
                    return TintTexture(renderer, matteReflect.CorrectGammaToFloat());

                case StoneApplicationType.Glossy:
                    return TintTexture(renderer, glossyReflect.CorrectGammaToFloat());

                case StoneApplicationType.Polished:
                    return Color.White;

                case StoneApplicationType.Unfinished:
                default:
                    return Color.Black;
            }
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl brdf)
        {
            // The base runs first so that its settings stay in place and only ReflectGlossiness is
            // replaced; for example, Matte gives 0.65.
            base.GenerateGlossiness(renderer, quality, brdf);
            brdf.ReflectGlossiness = reflectGlossinessbyApplicationType[(int)applicationType];
        }

        /// <summary>
        /// With null properties, this returns empty BumpParameters. The bump kind indexes
        /// bumpTexByBumpType: None maps to null, so no bump map is made; Granite gives granite_tex;
        /// Custom uses the asset's own stone_bump_map.
        /// </summary>
        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            var result = new BumpParameters();

            if (properties != null)
            {
                RevitAssetPropertyParser.ToEnum("stone_bump", properties, out StoneBumpType bumpType, StoneBumpType.None);
                string bumpProperty = bumpTexByBumpType[(int)bumpType];
                if(bumpProperty != null)
                    result.BumpMap = TextureGeneratorFactory.Create(bumpProperty, properties, renderLog);

                // A pattern map is created only when stone_pattern is read successfully and equals
                // Custom.
                if (RevitAssetPropertyParser.ToEnum("stone_pattern", properties, out StonePatternType patternType, StonePatternType.None)
                    && patternType == StonePatternType.Custom)
                    result.PatternMap = TextureGeneratorFactory.Create("stone_pattern_map", properties, renderLog);

                // Amounts are percentages scaled to fractions, so 30 becomes 0.3.
                RevitAssetPropertyParser.ToDouble("stone_pattern_amount", properties, out double patternValue, 0.0);
                result.PatternAmount = patternValue * 0.01;

                RevitAssetPropertyParser.ToDouble("stone_bump_amount", properties, out double bumpValue, 0.0);
                result.BumpAmount = bumpValue * 0.01;
            }

            return result;
        }

        private readonly StoneApplicationType applicationType = StoneApplicationType.Unfinished;

        private const float matteReflect = 200.0f / 255;
        private const float glossyReflect = 228.0f / 255;

        // polished,	glossy,		matte,		unfinished
        static readonly float[] reflectGlossinessbyApplicationType = { 0.95f, 0.85f, 0.65f, 0.0f};
        /// <summary>
        /// There is one entry per StoneBumpType member, in declaration order; a null entry means no
        /// bump texture is created.
        /// </summary>
        static readonly string[] bumpTexByBumpType =
        {
            null,
            "granite_tex",
            "stonewall_tex",
            "marble_tex",
            "stone_bump_map"
        };
    }
}
