/*
 * Builds a V-Ray material for a Revit ceramic asset on top of BRDFVrayMtlGenerator. The static
 * ParseBumpParameters runs inside the base constructor call, so bump and pattern data exist before
 * the constructor body reads the bump style, ceramic type and application from the same
 * properties. The overridden hooks then use those three values to choose the bump texture, a
 * reflection amount passed to TintTexture and a fixed reflection glossiness.
 */
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    [SuppressMessage("ReSharper", "IdentifierTypo")]
    class CeramicMaterialGenerator : BRDFVrayMtlGenerator
    {
        #region enums

        private enum CeramicType
        {
            Ceramic,
            Porcelain
        }

        private enum CeramicBumpType
        {
            None,
            Wavy,
            Image
        }

        private enum CeramicApplication
        {
            Gloss,
            Satin,
            Matte
        }

        private enum CeramicPattern
        {
            None,
            Enabled
        }
        #endregion enums

        private const string diffusePropertyName = "ceramic_color";

        /// <summary>
        /// The outer index is the application (Gloss, Satin, Matte) and the inner index is the
        /// ceramic type (Ceramic, Porcelain), as GenerateGlossiness uses it; Satin porcelain reads
        /// [1][1] = 0.70 and Matte ceramic reads [2][0] = 0.60.
        /// </summary>
        private static readonly float[][] reflectGlossinessByCeramicTypeAndApplication = { new float[] { 0.98f, 0.90f }, new float[] { 0.75f, 0.70f }, new float[] { 0.60f, 0.55f } };

        /// <summary>
        /// When properties are null the constructor returns early, so these keep their defaults:
        /// Ceramic and None as first enum members, and Matte from the initializer.
        /// </summary>
        private readonly CeramicType ceramicType;
        private readonly CeramicBumpType bumpType;
        private readonly CeramicApplication application = CeramicApplication.Matte;

        CeramicMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog, diffusePropertyName)
        {
            if (properties == null)
            {
                return;
            }

            RevitAssetPropertyParser.ToEnum("ceramic_bump", properties, out bumpType, CeramicBumpType.None);
            RevitAssetPropertyParser.ToEnum("ceramic_type", properties, out ceramicType, CeramicType.Ceramic);
            RevitAssetPropertyParser.ToEnum("ceramic_application", properties, out application, CeramicApplication.Matte);
        }

        public static CeramicMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog) => new CeramicMaterialGenerator(name, color, properties, renderLog);

        protected override Plugin GetBumpMap(VRayRenderer renderer, VRaySceneQuality quality)
        {
            // Because && binds tighter than ||, there is no bump when the parameters exist and
            // their amount is near zero, or when the style is None whatever the amount.
            if (BumpParameters != null && BumpParameters.BumpAmount.NearEqual(0) || bumpType == CeramicBumpType.None)
            {
                return null;
            }

            // Wavy builds a noise plugin named after this material's BRDF. Image goes to the base
            // implementation, whose BumpParameters have a BumpMap only for the Image style.
            return bumpType == CeramicBumpType.Wavy ? MaterialHelper.CreateOrResetTexNoiseMax(renderer, BRDFPluginName + "_WavyBumpNoise", AColor.Black, AColor.White, new Vector(0.3048f), new Vector(0, 0, 1.5708), 0.25f, 0, 1) : base.GetBumpMap(renderer, quality);
        }
        
        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Ceramic of any application and Porcelain with Gloss keep this value; only Porcelain
            // Satin or Matte lower it, e.g. matte porcelain passes 0.698039.
            float reflectAmount = 0.98039f;
            if (ceramicType == CeramicType.Porcelain)
            {
                switch (application)
                {
                    case CeramicApplication.Satin:
                        reflectAmount = 0.85098f; break;
                    case CeramicApplication.Matte:
                        reflectAmount = 0.698039f; break;
                }
            }
            return TintTexture(renderer, reflectAmount);
        }
        
        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // The base runs first so the table value assigned next is the one left on the BRDF.
            base.GenerateGlossiness(renderer, quality, brdf);
            brdf.ReflectGlossiness = reflectGlossinessByCeramicTypeAndApplication[(int)application][(int)ceramicType];
        }

        /// <summary>
        /// Static because it is evaluated in the base-call argument, before the constructor body
        /// sets the fields. Amounts are percentages scaled by 0.01, so a bump amount of 30 becomes
        /// 0.3; null properties give empty parameters.
        /// </summary>
        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            BumpParameters parameters = new BumpParameters();

            if (properties != null)
            {
                // BumpMap is loaded only when parsing succeeds and yields Image; Wavy is produced
                // later in GetBumpMap.
                if (RevitAssetPropertyParser.ToEnum("ceramic_bump", properties, out CeramicBumpType bumpType, CeramicBumpType.None) && bumpType == CeramicBumpType.Image)
                {
                    parameters.BumpMap = TextureGeneratorFactory.Create("ceramic_bump_map", properties, renderLog);
                }

                if (RevitAssetPropertyParser.ToEnum("ceramic_pattern", properties, out CeramicPattern patternType, CeramicPattern.None) && patternType == CeramicPattern.Enabled)
                {
                    parameters.PatternMap = TextureGeneratorFactory.Create("ceramic_pattern_map", properties, renderLog);
                }

                if (RevitAssetPropertyParser.ToDouble("ceramic_bump_amount", properties, out double bumpAmount))
                {
                    parameters.BumpAmount = bumpAmount * 0.01;
                }

                if (RevitAssetPropertyParser.ToDouble("ceramic_pattern_amount", properties, out double patternAmount))
                {
                    parameters.PatternAmount = patternAmount * 0.01;
                }
            }

            return parameters;
        }
    }
}
