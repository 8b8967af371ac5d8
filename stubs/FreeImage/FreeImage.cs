// Stand-in for the image library's .NET wrapper (not the real product): loads through System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace FreeImageAPI
{
    public enum FREE_IMAGE_FORMAT { FIF_UNKNOWN = -1, FIF_BMP = 0, FIF_ICO = 1, FIF_JPEG = 2, FIF_PNG = 13, FIF_TARGA = 17, FIF_TIFF = 18, FIF_GIF = 25, FIF_HDR = 26, FIF_EXR = 29 }

    public enum FREE_IMAGE_LOAD_FLAGS { DEFAULT = 0 }

    /// <summary>Handle to a loaded image; the default handle is null.</summary>
    public struct FIBITMAP
    {
        internal Bitmap Bitmap;
        public bool IsNull => Bitmap == null;
    }

    public static class FreeImage
    {
        public static bool IsAvailable() => true;

        public static FREE_IMAGE_FORMAT GetFIFFromFilename(string filename)
        {
            switch (Path.GetExtension(filename ?? "").TrimStart('.').ToLowerInvariant())
            {
                case "bmp": return FREE_IMAGE_FORMAT.FIF_BMP;
                case "ico": return FREE_IMAGE_FORMAT.FIF_ICO;
                case "jpg": case "jpeg": case "jpe": case "jif": return FREE_IMAGE_FORMAT.FIF_JPEG;
                case "png": return FREE_IMAGE_FORMAT.FIF_PNG;
                case "tga": case "targa": return FREE_IMAGE_FORMAT.FIF_TARGA;
                case "tif": case "tiff": return FREE_IMAGE_FORMAT.FIF_TIFF;
                case "gif": return FREE_IMAGE_FORMAT.FIF_GIF;
                case "hdr": return FREE_IMAGE_FORMAT.FIF_HDR;
                case "exr": return FREE_IMAGE_FORMAT.FIF_EXR;
                default: return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            }
        }

        /// <summary>Returns a null handle when System.Drawing cannot read the file (it has no decoder for TGA, HDR or EXR).</summary>
        public static FIBITMAP Load(FREE_IMAGE_FORMAT fif, string filename, FREE_IMAGE_LOAD_FLAGS flags)
        {
            try
            {
                using (var stream = new MemoryStream(File.ReadAllBytes(filename)))
                using (var image = Image.FromStream(stream))
                    return new FIBITMAP { Bitmap = new Bitmap(image) };
            }
            catch (Exception) { return default; }
        }

        public static uint GetWidth(FIBITMAP dib) => dib.IsNull ? 0u : (uint)dib.Bitmap.Width;
        public static uint GetHeight(FIBITMAP dib) => dib.IsNull ? 0u : (uint)dib.Bitmap.Height;

        /// <summary>A new Bitmap that the caller owns.</summary>
        public static Bitmap GetBitmap(FIBITMAP dib) => dib.IsNull ? null : new Bitmap(dib.Bitmap);

        public static void Unload(FIBITMAP dib) => dib.Bitmap?.Dispose();

        /// <summary>
        /// Reinhard-Devlin 2005 global operator with full light adaptation and no colour correction, as the
        /// library's defaults: each channel c becomes c / (c + (f*L)^m) with L the pixel luminance,
        /// f = exp(-intensity), m from the log-luminance range when contrast is 0; the result is rescaled
        /// to [0, 1] and returned as a new 24-bit image.
        /// </summary>
        public static FIBITMAP TmoReinhard05(FIBITMAP src, double intensity, double contrast)
        {
            if (src.IsNull) return default;
            var bmp = new Bitmap(src.Bitmap.Width, src.Bitmap.Height, PixelFormat.Format24bppRgb);
            using (var g = Graphics.FromImage(bmp)) g.DrawImage(src.Bitmap, 0, 0, bmp.Width, bmp.Height);
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            var data = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            var px = new byte[data.Stride * bmp.Height];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, px, 0, px.Length);

            double lmin = double.MaxValue, lmax = 0, logSum = 0; int n = 0;
            ForEachPixel(bmp, data.Stride, i =>
            {
                double l = Luminance(px, i);
                if (l <= 0) return;
                lmin = Math.Min(lmin, l); lmax = Math.Max(lmax, l); logSum += Math.Log(l); n++;
            });
            double lav = n > 0 ? logSum / n : 0, logMin = n > 0 ? Math.Log(lmin) : 0, logMax = n > 0 ? Math.Log(lmax) : 0;
            double k = logMax > logMin ? (logMax - lav) / (logMax - logMin) : 0.5;
            double m = contrast > 0 ? contrast : 0.3 + 0.7 * Math.Pow(k, 1.4);
            double f = Math.Exp(-intensity);

            var outv = new double[px.Length];
            double omin = double.MaxValue, omax = 0;
            ForEachPixel(bmp, data.Stride, i =>
            {
                double adapt = Math.Pow(f * Luminance(px, i), m);
                for (int c = 0; c < 3; c++)
                {
                    double v = px[i + c] / 255.0, o = v > 0 ? v / (v + adapt) : 0;
                    outv[i + c] = o; omin = Math.Min(omin, o); omax = Math.Max(omax, o);
                }
            });
            double range = omax > omin ? omax - omin : 1;
            ForEachPixel(bmp, data.Stride, i => { for (int c = 0; c < 3; c++) px[i + c] = (byte)Math.Round(255 * (outv[i + c] - omin) / range); });

            System.Runtime.InteropServices.Marshal.Copy(px, 0, data.Scan0, px.Length);
            bmp.UnlockBits(data);
            return new FIBITMAP { Bitmap = bmp };
        }

        // 24-bit pixels are stored B, G, R.
        private static double Luminance(byte[] px, int i) => (0.2126 * px[i + 2] + 0.7152 * px[i + 1] + 0.0722 * px[i]) / 255.0;

        private static void ForEachPixel(Bitmap bmp, int stride, Action<int> action)
        {
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    action(y * stride + x * 3);
        }
    }
}
