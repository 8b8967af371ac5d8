/*
 * Produces a V-Ray TexMarbleMax texture from a Revit marble asset. It reads vein width and size
 * once and uses them both as texture parameters and to derive an offset for the object-space UVW
 * generator it builds.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class MarbleTextureGenerator : ProceduralTextureGenerator<TexMarbleMax>
    {
        public MarbleTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog) : 
            base(asset, nouvwColor, "marble_Color2", "marble_Color1", renderLog)
        {
           RevitAssetPropertyParser.ToDouble("marble_Width", asset, out width, 1.0d);

           RevitAssetPropertyParser.ToDouble("marble_Size", asset, out size, 1.0d);
        }

        public override TextureType TextureGeneratorType => TextureType.Marble;

        protected override Transform GetTransform()
        {
            var transform                 = base.GetTransform();
            var baseOffset                = transform.Offset;
            // The base offset is shifted equally on all three axes by InitialOffset times size
            // over width times 100. With the defaults of size 1 and width 1, the shift is about
            // 0.0064.
            double shift                  = InitialOffset * (size / (width * 100.0d));
            return new Transform(transform.Matrix, new VRay.Vector(shift + baseOffset.X, shift + baseOffset.Y, shift + baseOffset.Z));
        }

        /// <summary>
        /// Uses object-space coordinates carrying the shifted transform instead of the base class's
        /// own generator.
        /// </summary>
        protected override Plugin GetUVWGen(VRayRenderer renderer, string name)
        {
            var uvwGen                    = renderer.GetOrCreatePlugin<UVWGenObject>(name + "_UVWGenObject");
            uvwGen.UvwTransform = GetTransform();
            return uvwGen;
        }

        protected override void InitializeTexture(TexMarbleMax texture, 
                                                  object colorA, 
                                                  object colorB,
                                                  VRay.Plugins.Plugin channel)
        {
            // The two colors are assigned crosswise: colorB goes to Color1 and colorA goes to
            // Color2.
            texture.Color1             = colorB;
            texture.Color2             = colorA;
            texture.Uvwgen             = channel;
            texture.Size               = (float)size;
            texture.VeinWidth          = (float)width;
        }

        private readonly double width;
        private readonly double size;

        private const double InitialOffset = 0.6404200196266174d;
    }
}
