/*
 * Turns a Revit procedural metal asset into V-Ray BRDFVRayMtl settings. The private constructor,
 * reached through GetInstance, reads the asset properties once into readonly fields. Each
 * overridden hook later derives its part of the material from those fields. The metal type picks a
 * base color, and the finish picks the diffuse and reflect multipliers, BRDF type, reflection
 * depth, glossiness and anisotropy. The pattern picks a bump texture and the perforations pick a
 * cutout opacity map. When the property set is null, every field keeps its initializer, which
 * gives satin aluminium with no pattern or perforations.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using System;
using System.Collections.Generic;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    /// <summary>
    /// Material generator for Revit's procedural metal materials.
    /// Supports:
    /// - Aluminium
    /// - Anodized Aluminium
    /// - Chrome
    /// - Copper
    /// - Stainless Steel
    /// - Zinc
    /// - Brass
    /// - Bronze
    /// </summary>
    class MetalMaterialGenerator : BRDFVrayMtlGenerator
    {
        private readonly MetalType metalType;
        /// <summary>
        /// These initializers only survive when properties is null; otherwise the out parameters of
        /// the parser calls below always overwrite them.
        /// </summary>
        private readonly MetalFinish metalFinish = MetalFinish.Satin;
        private readonly double metalPatina = 0.0;
        private readonly AColor metalColor = AColor.White;
        private readonly MetalPattern metalPattern;
        private readonly double patternHeight;
        private readonly double patternScale;
        private readonly TextureGenerator pattern;
        private readonly MetalPerforations perforationsMode;
        private readonly double perforationsSize;
        private readonly double perforationsCenter;
        private readonly TextureGenerator perforations;

        private MetalMaterialGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog) : base(name, color, properties, renderLog)
        {
            if (properties != null)
            {
                RevitAssetPropertyParser.ToEnum("metal_type", properties, out metalType, MetalType.Aluminum);
                RevitAssetPropertyParser.ToEnum("metal_finish", properties, out metalFinish, MetalFinish.Satin);
                // Anodized aluminium and zinc always use the satin finish whatever the asset
                // stores, so the finish-indexed tables and switches below only ever see Satin for
                // them.
                if (metalType == MetalType.AnodizedAluminum || metalType == MetalType.Zinc)
                {
                    metalFinish = MetalFinish.Satin;
                }
                RevitAssetPropertyParser.ToDouble("metal_patina", properties, out metalPatina, 0.0);
                RevitAssetPropertyParser.ToAColor("metal_color", properties, out metalColor, AColor.White);

                RevitAssetPropertyParser.ToEnum("metal_pattern", properties, out metalPattern, MetalPattern.None);
                RevitAssetPropertyParser.ToDouble("metal_pattern_height", properties, out patternHeight, 0.0);
                RevitAssetPropertyParser.ToDouble("metal_pattern_scale", properties, out patternScale, 0.0);
                 
                // Built from the asset's custom pattern shader; GenerateBRDFBump only uses it when
                // metal_pattern is Custom.
                pattern = TextureGeneratorFactory.Create("metal_pattern_shader", properties, RenderLog);

                RevitAssetPropertyParser.ToEnum("metal_perforations", properties, out perforationsMode, MetalPerforations.None);
                RevitAssetPropertyParser.ToDouble("metal_perforations_size", properties, out perforationsSize, 0.0);
                RevitAssetPropertyParser.ToDouble("metal_perforations_center", properties, out perforationsCenter, 0.0);

                // Serves as the cutout opacity only when the perforation mode has no preset
                // bitmap, that is None or Custom.
                perforations = TextureGeneratorFactory.Create("metal_perforations_shader", properties, RenderLog);

                // Scales the stored pattern height by one twelfth before it becomes the bump
                // amount, so 0.6 becomes 0.05.
                patternHeight *= 1.0f / 12.0f;
            }
        }

        public static MetalMaterialGenerator GetInstance(string name, AColor color, AssetProperties properties, RenderLog renderLog)
        {
            return new MetalMaterialGenerator(name, color, properties, renderLog);
        }

        /// <summary>
        /// Preset opacity bitmaps keyed by perforation mode. None and Custom have no entry, so
        /// lookups for them fall through to the perforations generator.
        /// </summary>
        private static readonly Dictionary<MetalPerforations, string> OpacityMapByPerforations = new Dictionary<MetalPerforations, string>
        {
            { MetalPerforations.Cloverleaf, "Simple_Metal_Mtl_Cloverleaf_Pattern.png" },
            { MetalPerforations.Hexagon, "Simple_Metal_Mtl_Hexagons_Pattern14.png" },
            { MetalPerforations.Squares, "Simple_Metal_Mtl_StaggeredSquares_Pattern14.png" },
            { MetalPerforations.Grecian, "Simple_Metal_Mtl_Grecian_Pattern14.png" },
            { MetalPerforations.StaggeredCircles, "Simple_Metal_Mtl_StaggeredCircles_Pattern14.png" },
            { MetalPerforations.StraightCircles, "Simple_Metal_Mtl_StraightCircles_Pattern14.png" }
        };
        protected override TextureGenerator CutoutOpacityTextureGenerator
        {
            get
            {
                if (OpacityMapByPerforations.TryGetValue(perforationsMode, out string opacityTexture))
                {
                    // Tiling scale is inversely proportional to the perforation size. A size of
                    // 5/12 gives a scale of 1, and a size of 0.5 gives about 0.833.
                    float size = ( 5.0f / 12.0f ) / (float)perforationsSize;
                    float center = (float)perforationsCenter;

                    // The scale applies equally to u and v, and perforationsCenter becomes the
                    // same offset on both axes.
                    var diag = Matrix.MakeDiagonal(new Vector(size, size, 1.0f));
                    var transform = new Transform(diag, new Vector(center, center, 0.0f));
                    return new BitmapTextureGenerator(opacityTexture, AColor.Black, RenderLog, transform)
                    {
                        ColorSpace = ColorSpaceMode.Color_space_sRGB
                    };
                }
                // For None and Custom this is the shader-based generator from the asset, which is
                // null when the asset had no properties.
                return perforations;
            }
        }

        enum MetalType
        {
            Aluminum,
            AnodizedAluminum,
            Chrome,
            Copper,
            Brass,
            Bronze,
            StainlessSteel,
            Zinc
        }
        enum MetalFinish
        {
            Polished,
            SemiPolished,
            Satin,
            Brushed,
        }
        enum MetalPattern
        {
            None,
            Knurl,
            DiamondPlate,
            CheckerPlate,
            Custom
        }
        enum MetalPerforations
        {
            None,
            StaggeredCircles,
            StraightCircles,
            Squares,
            Grecian,
            Cloverleaf,
            Hexagon,
            Custom
        }

        /// <summary>
        /// Both tables are indexed by (int)metalFinish, so their order must follow the MetalFinish
        /// declaration: Polished, SemiPolished, Satin, Brushed. Rougher finishes get more diffuse
        /// and less reflection.
        /// </summary>
        static readonly float[] diffuseColorMultiplierByMetalFinish = new float[] { 0.16f, 0.2f, 0.24f, 0.28f };
        static readonly float[] reflectColorMultiplierByMetalFinish = new float[] { 0.64f, 0.56f, 0.4f, 0.32f };

        protected override int BRDFType
        {
            get
            {
                switch (metalFinish)
                {
                    case MetalFinish.Polished:
                    case MetalFinish.SemiPolished:
                        return 4;
                    default:
                        return 2;
                }
            }
        }

        /// <summary>
        /// The two shiny finishes get a reflection depth one higher than satin and brushed.
        /// </summary>
        protected override int ReflectDepth
        {
            get
            {
                switch (metalFinish)
                {
                    case MetalFinish.Polished:
                    case MetalFinish.SemiPolished:
                        return 3;
                    default:
                        return 2;
                }
            }
        }
        protected override object GenerateDiffuse(VRayRenderer renderer, VRaySceneQuality quality)
        {
            // Example: copper with a satin finish has base color (1.0, 0.4, 0.3), and multiplying
            // by 0.24 gives diffuse (0.24, 0.096, 0.072).
            return MultiplyColor(GetBaseColor(), diffuseColorMultiplierByMetalFinish[(int)metalFinish]);
        }

        protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Uses the same base color scaled by the finish's reflect multiplier, so satin copper
            // gives (0.4, 0.16, 0.12). It is passed to TintTexture with no texture.
            Color reflectColor = MultiplyColor(GetBaseColor(), reflectColorMultiplierByMetalFinish[(int)metalFinish]);
            return TintTexture(renderer, reflectColor, null);
        }    

        protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // The base values are set first so the finish-specific assignments below override
            // them. Only Polished unlocks highlight glossiness and gives it its own value, below
            // the reflection glossiness. Every other finish only sets reflection glossiness to
            // 0.7.
            base.GenerateGlossiness(renderer, quality, brdf);
            switch (metalFinish)
            {
                case MetalFinish.Polished:
                    brdf.HilightGlossinessLock = false;
                    brdf.HilightGlossiness = 0.84;
                    brdf.ReflectGlossiness = 0.89;
                    break;
                default:
                    brdf.ReflectGlossiness = 0.7;
                    break;
            }
        }
        protected override void GenerateIor(BRDFVRayMtl brdf)
        {
            // Unlocking the Fresnel IOR lets it differ from the refraction IOR, so reflections use
            // 8 while refraction keeps 1.6.
            brdf.FresnelIorLock = false;
            brdf.FresnelIor = 8;
            brdf.RefractIor = 1.6f;
        }

        protected override void GenerateAnisotropy(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
        {
            // Polished and satin keep whatever the base call set; only semi-polished and brushed
            // get their own anisotropy value.
            base.GenerateAnisotropy(renderer, quality, brdf);
            switch (metalFinish)
            {
                case MetalFinish.SemiPolished:
                    brdf.Anisotropy = 0.25;
                    break;
                case MetalFinish.Brushed:
                    brdf.Anisotropy = 0.6;
                    break;
            }
        }

        protected override Plugin GenerateBRDFBump(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl baseBrdf)
        {
            // Picks the bump source from metalPattern. The three presets load bitmaps with a tile
            // scale derived from patternScale: knurl uses ×6 and the plates use ×0.6, so a scale
            // of 2 gives 12 or 1.2. Custom uses the asset's shader under a _BumpMap name instead
            // of the passed name. None yields null.
            Plugin getBumpTex(string bumpTexPluginName)
            {
                switch (metalPattern)
                {
                    case MetalPattern.Knurl:
                        return GenerateTexBitmap(renderer, quality, "knurl.png", 0, (float)patternScale * 6.0f, bumpTexPluginName);
                    case MetalPattern.CheckerPlate:
                        return GenerateTexBitmap(renderer, quality, "Simple_Metal_Mtl_CheckerPlate_pattern.jpg", 0, (float)patternScale * 0.6f, bumpTexPluginName);
                    case MetalPattern.DiamondPlate:
                        return GenerateTexBitmap(renderer, quality, "Simple_Metal_Mtl_DiamondPlate_pattern.jpg", 0, (float)patternScale * 0.6f, bumpTexPluginName);
                    case MetalPattern.Custom:
                        return pattern?.GenerateTexture(renderer, quality, $"{BRDFPluginName}_BumpMap");
                    default:
                        return null;
                }
            }
            // The scaled patternHeight becomes the bump amount. The texture argument is null for
            // None, or when a preset bitmap could not be loaded.
            return MaterialHelper.GenerateBumpMap(renderer, baseBrdf, getBumpTex($"{BRDFPluginName}_BumpTex"), 0, null, (float)patternHeight, 0f);
        }

        private static Color MultiplyColor(Color original, float multiplier)
        {
            return original * multiplier;
        }

        /// <summary>
        /// Only anodized aluminium uses the asset's color, gamma-corrected. Every other type uses a
        /// fixed tint, and aluminium, chrome and any unlisted value share the same cool near-white.
        /// </summary>
        private Color GetBaseColor()
        {
            switch (metalType)
            {
                case MetalType.AnodizedAluminum:
                    return metalColor.CorrectGamma().Color;
                case MetalType.Zinc:
                    return new Color(0.96, 0.98, 1.0);
                case MetalType.StainlessSteel:
                    return new Color(1.0, 0.991, 0.99);
                case MetalType.Bronze:
                    return new Color(1.0, 0.756, 0.563);
                case MetalType.Brass:
                    return new Color(1.0, 0.874, 0.407);
                case MetalType.Copper:
                    return new Color(1.0, 0.4, 0.3);
                case MetalType.Aluminum:
                case MetalType.Chrome:
                default:
                    return new Color(0.95, 0.98, 1.0);
            }
        }

        /// <summary>
        /// The bitmap buffer, the TexBitmap plugin and its UVW generator all share the name
        /// nameBasis + "_TexBitmap". Repeated calls with the same basis therefore get or reset the
        /// same objects.
        /// </summary>
        private TexBitmap GenerateTexBitmap(VRayRenderer renderer, VRaySceneQuality quality, string texPath, float center, float size, string nameBasis)
        {
            string nameTexBitmap = $"{nameBasis}_TexBitmap";

            // Backslashes in the path become forward slashes. If no buffer is returned, the method
            // gives null before any plugin is created.
            BitmapBuffer bitmapBuffer = MaterialHelper.CreateOrResetBitmapBuffer(renderer, nameTexBitmap, quality, texPath.Replace("\\", "/"), BitmapBufferColorSpaceType.MONITOR_SRGB, RenderLog);
            if (bitmapBuffer == null)
            {
                return null;
            }

            var tex = renderer.GetOrCreatePlugin<TexBitmap>(nameTexBitmap);
            tex.Tile = 1;

            var uvw = MaterialHelper.GetOrCreateUVWGenChannel(renderer, nameTexBitmap);
            // Scales u and v uniformly by size, leaves w unchanged, and offsets u and v by center;
            // callers here always pass a center of 0.
            var transformDiag = new Matrix(new Vector(size, 0.0f, 0.0f), new Vector(0.0f, size, 0.0f), new Vector(0.0f, 0.0f, 1.0f));
            var transformOffset = new Vector(center, center, 0.0f);
            uvw.UvwTransform = new Transform(transformDiag, transformOffset);
            uvw.WrapMode = 1;

            tex.Uvwgen = uvw;
            tex.Bitmap = bitmapBuffer;

            return tex;
        }
    }
}
