/*
 * Holds a decoded texture as row-major packed colour and alpha pixel arrays, along with their
 * dimensions.
 */
namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
    public class TextureBitmap
    {
        public int[] Bmp { get; private set; }
        public int[] AlphaMap { get; private set; }
        public int Height { get; private set; }
        public int Width { get; private set; }

        /// <summary>
        /// One shared 1×1 instance whose pixels are zero; every user gets the same array objects.
        /// </summary>
        public static readonly TextureBitmap EmptyTexture = new TextureBitmap(new int[1], new int[1], 1, 1);

        public TextureBitmap(int[] bmp, int[] alphaMap, int height, int width)
        {
            Bmp = bmp;
            AlphaMap = alphaMap;
            Height = height;
            Width = width;
        }
    }
}
