/*
 * Builds a V-Ray TexNoiseMax procedural texture from a Revit noise asset. The constructor reads
 * the noise type, size, low and high thresholds, levels and phase from the asset once, with a
 * default for each. The base generator later calls InitializeTexture, which copies those stored
 * values onto the plugin together with the two colors, the UVW channel, the tiling and the
 * optional no-UVW color.
 */
using VRay;

using Autodesk.Revit.Utility;

using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class NoiseTextureGenerator : ProceduralTextureGenerator<VRay.Plugins.TexNoiseMax>
    {
        private enum NoiseType
        {
            Regular,
            Fractal,
            Turbulence
        }

        public NoiseTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog)
            : base(asset, nouvwColor, "noise_Color2", "noise_Color1", renderLog)
        {
            RevitAssetPropertyParser.ToEnum("noise_Type", asset, out noiseType, NoiseType.Regular);
            RevitAssetPropertyParser.ToDouble("noise_Size", asset, out noiseSize, 0.1);
            RevitAssetPropertyParser.ToDouble("noise_ThresholdLow", asset, out noiseThresholdLow, 0.0);
            RevitAssetPropertyParser.ToDouble("noise_ThresholdHigh", asset, out noiseThresholdHigh, 1.0);
            RevitAssetPropertyParser.ToDouble("noise_Levels", asset, out noiseLevels, 0.0);
            RevitAssetPropertyParser.ToDouble("noise_Phase", asset, out noisePhase, 0.0);
        }

        public override TextureType TextureGeneratorType => TextureType.Noise;

        protected override void InitializeTexture(VRay.Plugins.TexNoiseMax texture, object colorA, object colorB,
            VRay.Plugins.Plugin channel)
        {
            texture.Color1 = colorB;
            texture.Color2 = colorA;
            texture.Uvwgen = channel;
            texture.Low = noiseThresholdLow;
            texture.High = noiseThresholdHigh;
            texture.Phase = noisePhase;
            texture.Size = noiseSize;
            // Iterations takes the asset's noise level count as a double, defaulting to 0.
            texture.Iterations = noiseLevels;
            texture.TileU = TextureURepeat;
            texture.TileV = TextureVRepeat;

            // NouvwColor is written only when the caller supplied one; otherwise the plugin keeps
            // its own value.
            if(NouvwColor.HasValue)
                texture.NouvwColor = NouvwColor.Value;

            // Maps the enum to the plugin's integer type: Regular is 0, Fractal is 1 and
            // Turbulence is 2. An out-of-range value returns early and leaves TexNoiseMaxType
            // unset, which skips nothing else because this is the last step.
            switch(noiseType)
            {
                case NoiseType.Regular:
                    texture.TexNoiseMaxType = 0;
                    break;
                case NoiseType.Fractal:
                    texture.TexNoiseMaxType = 1;
                    break;
                case NoiseType.Turbulence:
                    texture.TexNoiseMaxType = 2;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Each of these fields is assigned by the constructor through an out parameter.
        /// </summary>
        private readonly NoiseType noiseType;
        private readonly double noiseThresholdLow;
        private readonly double noiseSize = 0.1;
        private readonly double noiseThresholdHigh = 1.0;
        private readonly double noiseLevels;
        private readonly double noisePhase;
    }
}
