/*
 * Supplies the wood procedural texture as a V-Ray TexBerconWood. It is driven by the asset's two
 * wood colours and by its radial noise, axial noise and thickness values, which default to 0 when
 * missing. The texture is placed in object space through a UVWGenObject whose transform is the
 * base transform turned a quarter turn about the Y axis.
 */
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class WoodTextureGenerator : ProceduralTextureGenerator<TexBerconWood>
    {
        private readonly double radialNoise;
        private readonly double axialNoise;
        private readonly double thickness;
        
        public WoodTextureGenerator(Autodesk.Revit.Utility.Asset asset, AColor? nouvwColor, RenderLog renderLog)
            : base(asset, nouvwColor, "wood_Color1", "wood_Color2", renderLog)
        {
            RevitAssetPropertyParser.ToDouble("wood_RadialNoise", asset, out radialNoise, 0.0);
            RevitAssetPropertyParser.ToDouble("wood_AxialNoise", asset, out axialNoise, 0.0);
            RevitAssetPropertyParser.ToDouble("wood_Thickness", asset, out thickness, 0.0);
        }

        public override TextureType TextureGeneratorType => TextureType.Wood;

        protected override Transform GetTransform()
        {
            var original = base.GetTransform();
            var rotator = new Matrix(
                new Vector(0, 0, 1), new Vector(0, 1, 0), new Vector(-1, 0, 0));
            // The rotation multiplies the original matrix on the right and the original offset on
            // the left.
            return new Transform(original.Matrix * rotator, rotator * original.Offset); 
        }

        protected override Plugin GetUVWGen(VRayRenderer renderer, string name)
        {
            var uvwGen = renderer.GetOrCreatePlugin<UVWGenObject>(name + "_UVWGenObject");
            uvwGen.UvwTransform = GetTransform();
            return uvwGen;
        }

        protected override void InitializeTexture(TexBerconWood texture, object colorA, object colorB, Plugin channel)
        {
            texture.WoodType = 0;
            // Both colour inputs must be AColor values, or these casts throw.
            texture.NoiseColor1 = ((AColor) colorA).Color;
            texture.NoiseColor2 = ((AColor) colorB).Color;
            texture.GrainLock = true;
            
            texture.RadialStr = (float) radialNoise;
            texture.AngleStr = (float) axialNoise;
            texture.WoodSize = (float) thickness;
            texture.GrainStr = 0.0f;
            
            // Grain lock is on and grain strength is 0. The supplied channel becomes the texture's
            // UVW source.
            texture.Uvwgen = channel;
        }
        
    }
}
