/*
 * Builds a V-Ray TexSpeckle procedural texture from a Revit speckle asset. The constructor reads
 * the speckle size, defaulting to 0.1, and InitializeTexture, called by the base generator, copies
 * it onto the plugin with the two colors, the UVW channel, the tiling and the optional no-UVW
 * color.
 */
using VRay;

using Autodesk.Revit.Utility;

using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class SpeckleTextureGenerator : ProceduralTextureGenerator<VRay.Plugins.TexSpeckle>
    {
        public SpeckleTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog)
            : base(asset, nouvwColor, "speckle_Color2", "speckle_Color1", renderLog)
        {
            RevitAssetPropertyParser.ToDouble("speckle_Size", asset, out size, 0.1);
        }

        public override TextureType TextureGeneratorType => TextureType.Speckle;

        protected override void InitializeTexture(VRay.Plugins.TexSpeckle texture, object colorA, object colorB, VRay.Plugins.Plugin channel)
        {
            texture.Color1 = colorB;
            texture.Color2 = colorA;
            texture.Uvwgen = channel;
            texture.TileU = TextureURepeat;
            texture.TileV = TextureVRepeat;
            // The plugin's Size is a float, so the stored double is narrowed here.
            texture.Size = (float)size;
            if(NouvwColor.HasValue)
                texture.NouvwColor = NouvwColor.Value;
        }

        private readonly double size = 0.1;
    }
}
