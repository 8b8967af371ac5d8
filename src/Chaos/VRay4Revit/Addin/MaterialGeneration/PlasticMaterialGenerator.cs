/*
 * Configures a V-Ray BRDFVRayMtl for Revit plastic and vinyl assets. ParseBumpParameters runs
 * while the base constructor's arguments are being evaluated, building the pattern and bump maps
 * and their amounts. The constructor then reads the finish (application type) and the plastic
 * kind. The reflection, refraction and glossiness overrides index static tables by those two
 * enums, so each table's order must match the enum declaration order: Polished, Glossy, Matte and
 * Solid, Transparent, Vinyl. The constructor has no access modifier and is therefore private, so
 * instances come from GetInstance.
 */
using VRay;

using Autodesk.Revit.Utility;

using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    internal class PlasticMaterialGenerator : BRDFVrayMtlGenerator
    {
        private const string diffusePropertyName = "plasticvinyl_color";

        private enum ApplicationType
        {
            Polished,
            Glossy,
            Matte
        }
        private enum PlasticType
        {
            Solid,
            Transparent,
            Vinyl
        }
        private enum PatternType
        {
            None,
            Texture  // Custom
        }
        private enum BumpType
        {
            None,
            Texture  // Custom
        }

        /// <summary>
        /// When properties is null, no enum is read and the fields keep their initial values:
        /// Glossy finish and Solid plastic, the enum's zero value.
        /// </summary>
        PlasticMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog, diffusePropertyName)
        {
            if (properties != null)
            {
                RevitAssetPropertyParser.ToEnum("plasticvinyl_application", properties, out applicationType, ApplicationType.Glossy);
                RevitAssetPropertyParser.ToEnum("plasticvinyl_type", properties, out plasticType, PlasticType.Solid);
            }
        }

        public static PlasticMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog)
        {
            return new PlasticMaterialGenerator(name, color, properties, renderLog);
        }

        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl brdf)
        {
            // Vinyl ignores the finish and always uses 210/255, while other kinds look the value
            // up by finish; for example, Matte is index 2 and gives 0.9. The value is
            // gamma-corrected before TintTexture turns it into the reflect input.
            float value = plasticType == PlasticType.Vinyl ? reflectOfVinylPlastic : reflectByApplicationType[(int)applicationType];

            return TintTexture(renderer, value.CorrectGammaToFloat());
        }

        protected override object GetRefract(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl brdf)
        {
            // Only transparent plastic gets a refraction color, taken by finish; for example,
            // Glossy gives 242/255, about 0.949, before gamma correction. Every other kind defers
            // to the base implementation.
            if(plasticType == PlasticType.Transparent)
            {
                float value = refractColorOfTransparentPlasticByApplicationType[(int)applicationType];
                return TintTexture(renderer, value.CorrectGammaToFloat());
            }
            else
                return base.GetRefract(renderer, quality, brdf);
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl brdf)
        {
            // The row is chosen by plastic kind and the column by finish; for example, Vinyl with
            // Polished gives row 2, column 0, which is 0.825.
            brdf.ReflectGlossiness = reflectGlossinessByPlasticAndApplicationType[(int)plasticType][(int)applicationType];

            // if plastic is transparent, use a special refract value
            brdf.RefractGlossiness = plasticType == PlasticType.Transparent ? refractGlossinessOfTransparentPlasticByApplicationType[(int)applicationType] : 1.0f;

            // Unlocking highlight glossiness lets the separate value below take effect. Polished
            // vinyl gets the 0.75 override instead of the table's 0.8 for Polished.
            brdf.HilightGlossinessLock = false;
            brdf.HilightGlossiness = plasticType == PlasticType.Vinyl && applicationType == ApplicationType.Polished
                                    ? vinylPlasticPolishedApplicationHilightOverwriteValue
            : hilightGlossinessByApplicationType[(int)applicationType];
        }

        /// <summary>
        /// This is static because it runs as an argument to the base constructor, before the
        /// instance exists. With null properties it returns empty BumpParameters. A map is created
        /// only when the enum property is read successfully and equals Texture.
        /// </summary>
        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            var result = new BumpParameters();

            if(properties != null)
            {
                if (RevitAssetPropertyParser.ToEnum("plasticvinyl_pattern", properties, out PatternType patternType, PatternType.None))
                {
                    if(patternType == PatternType.Texture)
                        result.PatternMap = TextureGeneratorFactory.Create("plasticvinyl_pattern_map", properties, renderLog);
                }

                if (RevitAssetPropertyParser.ToEnum("plasticvinyl_bump", properties, out BumpType bumpType, BumpType.None) && bumpType == BumpType.Texture)
                    result.BumpMap = TextureGeneratorFactory.Create("plasticvinyl_bump_map", properties, renderLog);

                // Amounts arrive as percentages and are scaled to fractions, so 50 becomes 0.5;
                // 0.0 is passed as the default.
                RevitAssetPropertyParser.ToDouble("plasticvinyl_pattern_amount", properties, out double value, 0.0);
                result.PatternAmount = value * 0.01;

                RevitAssetPropertyParser.ToDouble("plasticvinyl_bump_amount", properties, out double bumpValue, 0.0);
                result.BumpAmount = bumpValue * 0.01;
            }

            return result;
        }

        private readonly ApplicationType applicationType = ApplicationType.Glossy;
        private readonly PlasticType plasticType;
        /// <summary>
        /// This table is indexed by ApplicationType in the order Polished, Glossy, Matte.
        /// </summary>
        private static readonly float[] reflectByApplicationType = {
            0.7f,
            0.82f,
            0.9f
        };
        /// <summary>
        /// Rows follow PlasticType order, and the row labelled plastic is Solid; columns follow
        /// ApplicationType order.
        /// </summary>
        private static readonly float[][] reflectGlossinessByPlasticAndApplicationType = {
            // polished,		glossy,		matte
            new float[] { 0.95f,			0.8f,		0.7f },			// plastic
            new float[] { 0.95f,			0.825f,		0.7f },			// transparent
            new float[] { 0.825f,			0.825f,		0.7f },			// vinyl
        };
        private static readonly float[] hilightGlossinessByApplicationType = {
            0.8f,
            0.75f,
            0.6f
        };
        /// <summary>
        /// Used only for Transparent plastic; every other kind gets a refraction glossiness of 1.0.
        /// </summary>
        private static readonly float[] refractGlossinessOfTransparentPlasticByApplicationType = {
            0.95f,
            0.825f,
            0.7f
        };
        // maya transparent (250, 242, 224)
        private static readonly float[] refractColorOfTransparentPlasticByApplicationType =
            new float[]
            {
                250.0f / 255,
                242.0f / 255,
                224.0f / 255
            };
        /// <summary>
        /// The vinyl reflect level applies for every finish.
        /// </summary>
        private const float reflectOfVinylPlastic = 210.0f / 255;
        private const float vinylPlasticPolishedApplicationHilightOverwriteValue = 0.75f;
    }
}
