/*
 * Supplies the wave procedural texture as a V-Ray TexBlend that mixes its two colour inputs, with
 * the asset's wave colour property names passed to the base class.
 */
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class WaveTextureGenerator : ProceduralTextureGenerator<TexBlend>
    {
        public WaveTextureGenerator(Autodesk.Revit.Utility.Asset asset, AColor? nouvwColor, RenderLog renderLog)
            : base(asset, nouvwColor, "wave_Color1", "wave_Color2", renderLog)
        {
            
        }

        public override TextureType TextureGeneratorType => TextureType.Wave;

        protected override void InitializeTexture(TexBlend texture, object colorA, object colorB, Plugin channel)
        {
            texture.ColorA = colorA;
            texture.ColorB = colorB;
            texture.Composite = false;
            // A blend amount of 0.5 weights colorA and colorB equally.
            texture.BlendAmount = 0.5f;
        }
    }
}
