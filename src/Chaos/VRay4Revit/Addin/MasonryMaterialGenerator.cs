/*
 * Builds a V-Ray standard material for Revit masonry assets on top of the BRDFVRayMtl generator,
 * reading extra asset properties that the generic path does not handle. Bump settings are parsed
 * statically before the base constructor runs and are handed to it. The application type is stored
 * once and later steers the reflection color and glossiness overrides.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin {

    /// <summary>
    /// A Masonry material generator.
    ///
    /// As Revit hardcodes some of the mapped parameters (diffuse map, bump map)
    /// in the creation of the parameter set, we need this specialization on
    /// top of a 'generic' Revit material generator.
    /// </summary>
    internal class MasonryMaterialGenerator : BRDFVrayMtlGenerator
    {
        /// <summary>
        /// The bump parameters come from a static helper because they are a base-constructor
        /// argument, needed before this instance exists. The base also receives masonrycmu_color as
        /// its diffuse property name.
        /// </summary>
        private MasonryMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog)
            : base(name, color, ParseBumpParameters(properties, renderLog), properties, renderLog, DiffusePropertyName)
        {
            // With null properties the field initializer leaves the application type at
            // Unfinished.
            if (properties != null)
            {
                RevitAssetPropertyParser.ToEnum("masonrycmu_application", properties, out applicationType, defaultValue: ApplicationType.Unfinished);
            }
        }

        public static MasonryMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog)
        {
            return new MasonryMaterialGenerator(name, color, properties, renderLog);
        }

        protected override object GetReflect(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Only Glossy and Matte get a reflection tint, gamma-corrected from 0.745098 and 0.7
            // respectively. Unfinished falls through and returns the plain value 0.
            switch (applicationType)
            {
                case ApplicationType.Glossy:
                    return TintTexture(renderer, 0.745098f.CorrectGammaToFloat());
                case ApplicationType.Matte:
                    return TintTexture(renderer, 0.7f.CorrectGammaToFloat());
            }

            return 0;
        }

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // The base runs first so the values set below win over anything it assigns. For
            // Unfinished nothing is overridden.
            base.GenerateGlossiness(renderer, quality, brdf);

            switch (applicationType)
            {
                case ApplicationType.Glossy:
                    brdf.ReflectGlossiness = 0.9f.CorrectGammaToFloat();
                    break;
                case ApplicationType.Matte:
                    brdf.ReflectGlossiness = 0.75f.CorrectGammaToFloat();
                    break;
            }
        }

        private enum ApplicationType
        {
            Glossy,
            Matte,
            Unfinished
        }

        private enum PatternType
        {
            None,
            Texture
        }

        const string DiffusePropertyName = "masonrycmu_color";

        private readonly ApplicationType applicationType = ApplicationType.Unfinished;

        /// <summary>
        /// Returns default bump settings when properties are null. A pattern map is created only if
        /// the pattern parse succeeds and reports Texture. The amount is the pattern height scaled
        /// by 0.03, so the default height 1.0 gives 0.03 and a height of 2.5 gives 0.075.
        /// </summary>
        private static BumpParameters ParseBumpParameters(AssetProperties properties, RenderLog renderLog)
        {
            var bumpParameters = new BumpParameters();

            if (properties != null)
            {
                if (RevitAssetPropertyParser.ToEnum("masonrycmu_pattern", properties, out PatternType patternType, defaultValue: PatternType.None))
                {
                    if (PatternType.Texture == patternType)
                    {
                        bumpParameters.PatternMap = TextureGeneratorFactory.Create("masonrycmu_pattern_map", properties, renderLog);
                    }
                }

                RevitAssetPropertyParser.ToDouble("masonrycmu_pattern_height", properties, out double patternHeight, 1.0d);

                bumpParameters.PatternAmount = patternHeight * 0.03;
            }

            return bumpParameters;
        }
    }
}
