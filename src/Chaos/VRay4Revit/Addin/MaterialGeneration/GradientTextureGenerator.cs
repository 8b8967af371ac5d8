/*
 * Turns a Revit gradient texture asset into a V-Ray TexGradRamp plugin. The constructor reads the
 * color stops, positions, interpolation modes, noise settings and gradient type from the asset
 * once. GenerateTexture then builds the ramp with one TexAColor per color stop, and it translates
 * each Revit enum into the integer V-Ray expects through a static lookup table. The lists are
 * filled in asset order and passed along unchanged, so color i lines up with position i.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class GradientTextureGenerator : TextureGenerator
    {
        public GradientTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog) : base(asset, nouvwColor, renderLog)
        {
            // Colors, positions and interpolations are parsed into the preallocated lists rather
            // than assigned, which is why these fields can stay readonly.
            RevitAssetPropertyParser.ToAColorList("gradient_Color", asset, colors);

            RevitAssetPropertyParser.ToFloatList("gradient_Position", asset, positions);

            RevitAssetPropertyParser.ToEnumList("gradient_interpolation", asset, interpolations);

            // Every scalar noise value is read with a default of 0 and the noise mode with a
            // default of Off, so an asset without noise data yields a ramp with zero noise amount.
            RevitAssetPropertyParser.ToEnum("gradient_noise", asset, out gradientNoise, GradientNoise.Off);
            RevitAssetPropertyParser.ToDouble("gradient_noise_amount", asset, out noiseAmount, 0d);
            RevitAssetPropertyParser.ToDouble("gradient_noise_high", asset, out noiseHigh, 0d);
            RevitAssetPropertyParser.ToDouble("gradient_noise_levels", asset, out noiseLevels, 0d);
            RevitAssetPropertyParser.ToDouble("gradient_noise_low", asset, out noiseLow, 0d);
            RevitAssetPropertyParser.ToDouble("gradient_noise_phase", asset, out noisePhase, 0d);
            RevitAssetPropertyParser.ToDouble("gradient_noise_size", asset, out noiseSize, 0d);
            RevitAssetPropertyParser.ToDouble("gradient_noise_smooth", asset, out noiseSmooth, 0d);
            RevitAssetPropertyParser.ToEnum("gradient_type", asset, out gradientType, defaultValue: GradientType.LinearAssymetrical);
        }

        public override TextureType TextureGeneratorType => TextureType.Gradient;

        public override VRay.Plugins.Plugin GenerateTexture(VRayRenderer renderer, VRayOptions.VRaySceneQuality quality, string pluginName)
        {
            // The plugin name joins the caller's name and the texture type: "Wall" gives
            // "Wall_Gradient", and a null name yields "_Gradient". InvariantCulture keeps the name
            // independent of the user's locale.
            var name = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", pluginName ?? string.Empty, TextureGeneratorType);

            var texGradRamp = renderer.GetOrCreatePlugin<TexGradRamp>(name);

            if (NouvwColor != null)
            {
                texGradRamp.NouvwColor = NouvwColor.Value;
            }

            texGradRamp.Uvwgen = GenerateUVWGenChannel(renderer, name);

            // Create a color texture for every color stop and initialize it with the color from the asset
            var colorTextures = new List<object>();
            int index = 0;
            // Each stop gets its own gamma-corrected constant texture named by its index, for
            // example "Wall_Gradient_TexGradRamp_color_0". Stops of one ramp therefore never share
            // a plugin.
            foreach (var color in colors)
            {
                var texColor = renderer.GetOrCreatePlugin<TexAColor>(
                    string.Format(CultureInfo.InvariantCulture, "{0}_TexGradRamp_color_{1}", name, index));
                texColor.Texture = color.CorrectGamma();
                colorTextures.Add(texColor);
                ++index;
            }
            texGradRamp.Colors = colorTextures;

            texGradRamp.Positions = positions;

            // Interpolation is assigned only when the asset supplied any, so an empty list leaves
            // the ramp's current value untouched. Each Revit mode is mapped through the lookup,
            // and both Custom and Linear become 1.
            if (interpolations.Count != 0)
            {
                texGradRamp.Interpolation = interpolations.Select(
                    (GradientInterpolation interpolation) => interpolationByRevitGradientInterpolation[interpolation]).ToList();
            }

            // Map gradient type
            texGradRamp.GradientType = gradientTypeByRevitGradientType[gradientType];

            // Initialize noise parameters
            texGradRamp.NoiseType = noiseTypeByRevitGradientNoise[gradientNoise];
            // Off and Regular both map to noise type 0, so the amount is forced to 0 for Off to
            // tell the two apart. Regular with an amount of 0.3 keeps 0.3.
            texGradRamp.NoiseAmount = gradientNoise == GradientNoise.Off ? 0f : (float)noiseAmount;
            texGradRamp.NoiseTresholdHigh = (float)noiseHigh;
            texGradRamp.NoiseLevels = (float)noiseLevels;
            texGradRamp.NoiseTresholdLow = (float)noiseLow;
            texGradRamp.NoisePhase = (float)noisePhase;
            texGradRamp.NoiseSize = (float)noiseSize;
            texGradRamp.NoiseSmooth = (float)noiseSmooth;

            return texGradRamp;
        }

        private readonly List<AColor> colors = new List<AColor>();
        private readonly List<float> positions = new List<float>();
        private readonly List<GradientInterpolation> interpolations = new List<GradientInterpolation>();
        private readonly GradientNoise gradientNoise;
        private readonly double noiseAmount;
        private readonly double noiseHigh;
        private readonly double noiseLevels;
        private readonly double noiseLow;
        private readonly double noisePhase;
        private readonly double noiseSize;
        private readonly double noiseSmooth;
        private readonly GradientType gradientType;

        /// <summary>
        /// Every GradientInterpolation member has an entry, so the lookup never misses for a value
        /// of this enum.
        /// </summary>
        private static readonly Dictionary<GradientInterpolation, int> interpolationByRevitGradientInterpolation =
            new Dictionary<GradientInterpolation, int>()
            {
                { GradientInterpolation.Custom, 1 },
                { GradientInterpolation.EaseIn, 2 },
                { GradientInterpolation.EaseInOut, 4 },
                { GradientInterpolation.EaseOut, 3 },
                { GradientInterpolation.Linear, 1 },
                { GradientInterpolation.Solid, 0 }
            };

        /// <summary>
        /// Off shares the value 0 with Regular. Only the zeroed noise amount in GenerateTexture
        /// separates them.
        /// </summary>
        private static readonly Dictionary<GradientNoise, int> noiseTypeByRevitGradientNoise =
            new Dictionary<GradientNoise, int>()
        {
            { GradientNoise.Off, 0 },
            { GradientNoise.Regular, 0 },
            { GradientNoise.Fractal, 1 },
            { GradientNoise.Turbulence, 2 }
        };

        /// <summary>
        /// LightNormal, Linear and Mapped all resolve to 4, and no entry uses 3 or 5. Every
        /// GradientType member is present.
        /// </summary>
        private static readonly Dictionary<GradientType, int> gradientTypeByRevitGradientType =
            new Dictionary<GradientType, int>()
        {
            { GradientType.LinearAssymetrical, 0 }, 
            { GradientType.Box, 1 },
            { GradientType.Diagonal, 2 },
            { GradientType.LightNormal, 4 },
            { GradientType.Linear, 4 },
            { GradientType.Mapped, 4 },
            { GradientType.CameraNormal, 6 },
            { GradientType.Pong, 7 },
            { GradientType.Radial, 8 },
            { GradientType.Spiral, 9 },
            { GradientType.Sweep, 10 },
            { GradientType.Tartan, 11 }
        };

        private enum GradientInterpolation
        {
            Custom,
            EaseIn,
            EaseInOut,
            EaseOut,
            Linear,
            Solid
        }

        private enum GradientNoise
        {
            Off,
            Regular,
            Fractal,
            Turbulence
        }

        private enum GradientType
        {
            LinearAssymetrical,
            Box,
            Diagonal,
            LightNormal,
            Linear,
            Mapped,
            CameraNormal,
            Pong,
            Radial,
            Spiral,
            Sweep,
            Tartan
        }
    }
}
