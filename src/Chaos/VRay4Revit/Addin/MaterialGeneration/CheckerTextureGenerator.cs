/*
 * Configures a V-Ray TexChecker for a Revit checker asset, with the procedural base supplying the
 * colour inputs read from checker_color1 and checker_color2.
 */
using Autodesk.Revit.Utility;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class CheckerTextureGenerator : ProceduralTextureGenerator<TexChecker>
    {
        public override TextureType TextureGeneratorType => TextureType.Checker;

        public CheckerTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog) : base(asset, nouvwColor, "checker_color1", "checker_color2", renderLog)
        {
        }

        /// <summary>
        /// The first colour input fills the checker's black squares and the second its white ones;
        /// the no-UVW colour is written only when one was supplied.
        /// </summary>
        protected override void InitializeTexture(TexChecker texture, object colorA, object colorB, Plugin channel)
        {
            texture.Uvwgen = channel;
            texture.BlackColor = colorA;
            texture.WhiteColor = colorB;

            texture.TileU = TextureURepeat;
            texture.TileV = TextureVRepeat;

            if (NouvwColor.HasValue)
            {
                texture.NouvwColor = NouvwColor.Value;
            }
        }
    }
}
