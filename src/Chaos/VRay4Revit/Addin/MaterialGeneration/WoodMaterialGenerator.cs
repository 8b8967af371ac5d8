/*
 * Configures a V-Ray material for Revit's hardwood asset by overriding the diffuse, reflection,
 * glossiness and bump steps of BRDFVrayMtlGenerator. The finish type picks the reflection colour
 * and glossiness. An optional stain is blended into the base diffuse. Imperfections produce a bump
 * map either from the diffuse or from a separate texture generator built in the constructor.
 */
using Chaos.VRay4Revit.Addin.Properties;
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    class WoodMaterialGenerator : BRDFVrayMtlGenerator
    {
        const string diffusePropertyName = "hardwood_color";
        /// <summary>
        /// Built only when properties are present and otherwise stays null. GenerateBRDFBump uses
        /// it only for Custom imperfections.
        /// </summary>
        readonly TextureGenerator imperfections;
        enum FinishType
        {
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodFinish_Glossy))]
            Glossy,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodFinish_SemiGloss))]
            SemiGloss,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodFinish_Satin))]
            Satin,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodFinish_Unfinished))]
            Unfinished
        }
                
        enum ImperfectionsType
        {
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodImperfections_None))]
            None,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodImperfections_BasedOnDiffuse))]
            BasedOnDiffuse,
            [LocalizedDescription(typeof(Resources), nameof(Resources.WoodImperfections_Custom))]
            Custom
        }

        /// <summary>
        /// Indexed by FinishType in declaration order: Glossy 0.92, SemiGloss 0.8, Satin 0.68,
        /// Unfinished 0.
        /// </summary>
        private static readonly float[] reflectGlossinessByFinishType = new[] { 0.92f, 0.8f, 0.68f, 0 };
        
        private readonly FinishType finish = FinishType.Unfinished;
        private readonly ImperfectionsType imperfectionsType;
        private readonly double imperfectionsAmount;
        private readonly bool useWoodStain;
        private readonly AColor woodStain = AColor.White;
        
        private WoodMaterialGenerator(string name, AColor color, Autodesk.Revit.Utility.AssetProperties properties, RenderLog renderLog)
            : base(name, color, properties, renderLog, diffusePropertyName)
        {
            // Null properties leave the finish at Unfinished, with no stain, no imperfections and
            // a null imperfections generator.
            if (properties == null)
                return;
            RevitAssetPropertyParser.ToEnum("hardwood_finish", properties, out finish, FinishType.Unfinished);
            RevitAssetPropertyParser.ToEnum("hardwood_tint_enabled", properties, out useWoodStain, false);
            RevitAssetPropertyParser.ToAColor("hardwood_tint_color", properties, out woodStain, AColor.White);
            RevitAssetPropertyParser.ToEnum("hardwood_imperfections", properties, out imperfectionsType, ImperfectionsType.None);
            imperfections = TextureGeneratorFactory.Create("hardwood_imperfections_shader", properties, RenderLog);
            RevitAssetPropertyParser.ToDouble("hardwood_imperfections_amount", properties, out imperfectionsAmount, 0.0);
            // Converted from a percentage, so 40 becomes 0.4. This value is later passed as the
            // bump amount.
            imperfectionsAmount *= 0.01;
        }

        public static WoodMaterialGenerator GetInstance(string name, AColor color, Autodesk.Revit.Utility.AssetProperties properties, RenderLog renderLog)
        {
            return new WoodMaterialGenerator(name, color, properties, renderLog);
        }
        
        protected override object GenerateDiffuse(VRayRenderer renderer, VRaySceneQuality quality)
        {
            var origDiffuse = base.GenerateDiffuse(renderer, quality);
            // Without stain the base diffuse is returned unchanged. With stain, the base diffuse
            // is combined with the gamma-corrected stain colour at 0.4.
            if (!useWoodStain)
                return origDiffuse;
            
            return renderer.CreateOrResetTexCombineColor(BRDFPluginName + "_Diffuse_WoodStain",  origDiffuse, VRay4Revit.Addin.Utility.ColorUtilities.CorrectGamma(woodStain.Color), 0.4f);
        }

        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Unfinished wood gets a black reflection, and the other finishes reflect the tint
            // colour.
            return finish == FinishType.Unfinished ? Color.Black : TintColor.Color;
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            base.GenerateGlossiness(renderer, quality, brdf);
            // Applied after the base call so that the finish's glossiness replaces the base value.
            brdf.ReflectGlossiness = reflectGlossinessByFinishType[(int)finish];
        }

        protected override VRay.Plugins.Plugin GenerateBRDFBump(VRayRenderer renderer, VRaySceneQuality quality, VRay.Plugins.BRDFVRayMtl baseBrdf)
        {
            // None turns the bump off entirely. BasedOnDiffuse reuses the BRDF's diffuse input,
            // and Custom generates the imperfections texture under the BRDF name plus "_BumpMap".
            if (imperfectionsType == ImperfectionsType.None)
                return null;
            var imperfectionsTexture = imperfectionsType == ImperfectionsType.BasedOnDiffuse ? baseBrdf.Diffuse : imperfections.GenerateTexture(renderer, quality, BRDFPluginName + "_BumpMap");
            return MaterialHelper.GenerateBumpMap(renderer, baseBrdf, imperfectionsTexture, 0, null, (float)imperfectionsAmount, 0.0f);
        }
    }
}
