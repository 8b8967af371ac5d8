/*
 * Builds a V-Ray material for a Revit concrete asset on top of BRDFVrayMtlGenerator.
 * ParseBumpParameters runs in the base constructor call and derives the bump from the finish:
 * broom finishes use a broom texture whose strength depends on the sealant, stamped uses the
 * asset's bump map and amount, and smooth or polished get no bump map. The constructor body then
 * reads weathering, finish and sealant, which drive a multiplied weathering layer on the diffuse
 * and a fixed reflection glossiness.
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
    class ConcreteMaterialGenerator : BRDFVrayMtlGenerator
    {
        #region enums

        private enum FinishType
        {
            BroomStraight,
            BroomCurved,
            Smooth,
            Polished,
            Stamped
        }

        private enum WeatheringType
        {
            None,
            Automatic,
            Custom
        }

        private enum SealantType
        {
            None,
            Epoxy,
            Acrylic
        }

        #endregion enums

        private const string diffusePropertyName = "concrete_color";

        private readonly TextureGenerator weathering;
        private readonly WeatheringType weatheringType;
        private readonly SealantType sealantType;

        /// <summary>
        /// Smooth stays when properties are null, since the constructor returns before parsing;
        /// weatheringType and sealantType then stay None and weathering stays null.
        /// </summary>
        private readonly FinishType finishType = FinishType.Smooth;

        ConcreteMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog, diffusePropertyName)
        {
            if (properties == null)
            {
                return;
            }

            RevitAssetPropertyParser.ToEnum("concrete_brightmode", properties, out weatheringType, WeatheringType.None);
            // The weathering generator is created whatever the mode, but GenerateDiffuse uses it
            // only for Custom.
            weathering = TextureGeneratorFactory.Create("concrete_bm_map", properties, RenderLog);
            RevitAssetPropertyParser.ToEnum("concrete_finish", properties, out finishType, FinishType.Smooth);
            RevitAssetPropertyParser.ToEnum("concrete_sealant", properties, out sealantType, SealantType.None);
        }

        public static ConcreteMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog) => new ConcreteMaterialGenerator(name, color, properties, renderLog);

        protected override int BRDFType => 2;

        protected override object GenerateDiffuse(VRayRenderer renderer, VRaySceneQuality quality)
        {
            object outputDiffuseColorTextureOrSimpleColor = base.GenerateDiffuse(renderer, quality);

            Plugin outputDiffuseWeatheringTextureOrNull = null;

            // Automatic weathering is noise between white and a gamma-corrected 0.75 grey, named
            // after this material's BRDF; Custom uses the asset's texture, or null if no generator
            // exists. None or a null texture leaves the diffuse unchanged.
            switch (weatheringType)
            {
                case WeatheringType.Automatic:
                    string weatheringPluginName = BRDFPluginName + "_WeatherNoise";
                    TexNoiseMax weatheringNoise = renderer.GetOrCreatePlugin<TexNoiseMax>(weatheringPluginName);
                    weatheringNoise.Uvwgen = MaterialHelper.GetOrCreateUVWGenChannel(renderer, weatheringPluginName);
                    weatheringNoise.Color1 = Color.White;
                    weatheringNoise.Color2 = ColorUtilities.CorrectGamma(0.75f);
                    outputDiffuseWeatheringTextureOrNull = weatheringNoise;
                    break;
                case WeatheringType.Custom:
                    outputDiffuseWeatheringTextureOrNull = weathering?.GenerateTexture(renderer, quality, BRDFPluginName + "_Weathering");
                    break;
            }

            // Otherwise the diffuse colour or texture is multiplied by the weathering texture, so
            // white areas keep the base colour and grey areas darken it.
            return outputDiffuseWeatheringTextureOrNull == null ? outputDiffuseColorTextureOrSimpleColor : MaterialHelper.CreateOrResetTexAColorOpProduct(renderer, BRDFPluginName + "_DiffuseWeathered", outputDiffuseColorTextureOrSimpleColor, outputDiffuseWeatheringTextureOrNull);
        }

        /// <summary>
        /// Reflection is a constant 0.7 grey for every finish and sealant; only the glossiness
        /// varies.
        /// </summary>
        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            return new AColor(0.7, 0.7, 0.7, 1);
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // The base runs first so the value chosen below overrides it. For example, Epoxy on
            // Stamped gives 0.8, no sealant on BroomCurved or Stamped gives 0.5, and Acrylic gives
            // 0.9 for every finish.
            base.GenerateGlossiness(renderer, quality, brdf);

            switch (sealantType)
            {
                case SealantType.Acrylic:
                    brdf.ReflectGlossiness = 0.9f; break;
                case SealantType.Epoxy:
                    brdf.ReflectGlossiness = finishType == FinishType.Polished || finishType == FinishType.Stamped ? 0.8f : 0.7f; break;
                case SealantType.None:
                    switch (finishType)
                    {
                        case FinishType.Smooth:
                            brdf.ReflectGlossiness = 0.7f; break;
                        case FinishType.Polished:
                            brdf.ReflectGlossiness = 0.8f; break;
                        default:
                            brdf.ReflectGlossiness = 0.5f; break;
                    }
                    break;
                default:
                    brdf.ReflectGlossiness = 0.5f; break;
            }
        }

        /// <summary>
        /// Bump strength for broom finishes: unsealed concrete gets 0.5, while epoxy and acrylic
        /// flatten it to 0.05 and 0.03.
        /// </summary>
        private static double GetBroomBumpAmount(SealantType sealantType)
        {
            switch (sealantType)
            {
                case SealantType.None: return 0.5;
                case SealantType.Epoxy: return 0.05f;
                case SealantType.Acrylic: return 0.03f;
                default: return 0;
            }
        }

        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            BumpParameters parameters = new BumpParameters();

            if (properties != null)
            {
                // Read into a local because this static method runs before the constructor body
                // sets finishType.
                RevitAssetPropertyParser.ToEnum("concrete_finish", properties, out FinishType finishType, FinishType.Smooth);

                switch (finishType)
                {
                    case FinishType.BroomStraight:
                    case FinishType.BroomCurved:
                        string name = finishType == FinishType.BroomStraight ? "broom_straight" : "broom_curved";
                        parameters.BumpMap = TextureGeneratorFactory.Create(name, properties, renderLog);

                        if (parameters.BumpMap != null)
                        {
                            parameters.BumpMap.TextureUScale = 0.6f;
                            parameters.BumpMap.TextureVScale = 0.6f;
                        }

                        // BumpAmount is set only when the sealant property parses; otherwise it
                        // keeps the BumpParameters default.
                        if (RevitAssetPropertyParser.ToEnum("concrete_sealant", properties, out SealantType sealant, SealantType.None))
                        {
                            parameters.BumpAmount = GetBroomBumpAmount(sealant);
                        }
                        break;
                    case FinishType.Stamped:
                        parameters.BumpMap = TextureGeneratorFactory.Create("concrete_bump_map", properties, renderLog);

                        if (RevitAssetPropertyParser.ToDouble("concrete_bump_amount", properties, out double bumpAmount))
                        {
                            // Stamped amounts scale by 0.03, so an asset value of 10 gives about
                            // 0.3; Smooth and Polished fall through with no bump map.
                            parameters.BumpAmount = bumpAmount * 0.03f;
                        }
                        break;
                }
            }

            return parameters;
        }
    }
}
