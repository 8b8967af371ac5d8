/*
 * Converts V-Ray colors: raises channels to the power e, makes random colors, and packs RGB into
 * one interleaved 24-bit integer.
 */
using System;

using Color = VRay.Color;
using AColor = VRay.AColor;
using Random = System.Random;

namespace Chaos.VRay4Revit.Addin.Utility
{
	internal static class ColorUtilities
	{
		/// <summary>
		/// Raises each RGB channel to the power e (about 2.718), so 0.5 becomes about 0.152, while
		/// 0 and 1 stay fixed.
		/// </summary>
		internal static Color CorrectGamma(Color value)
		{
			return new Color(Math.Pow(value.R, Math.E), Math.Pow(value.G, Math.E), Math.Pow(value.B, Math.E));
		}

		/// <summary>
		/// Same curve as the Color overload; alpha is passed through unchanged.
		/// </summary>
		internal static AColor CorrectGamma(AColor value)
		{
			return new AColor(Math.Pow(value.R, Math.E), Math.Pow(value.G, Math.E), Math.Pow(value.B, Math.E), value.Alpha);
		}

		internal static Color CorrectGamma(float rgb)
		{
			var val = Math.Pow(rgb, Math.E);
			return new Color(val, val, val);
		}

		internal static float CorrectGammaToFloat(float rgb)
		{
			return (float)Math.Pow(rgb, Math.E);
		}

		internal static Color CorrectGamma(float r, float g, float b)
		{
			return new Color(Math.Pow(r, Math.E), Math.Pow(g, Math.E), Math.Pow(b, Math.E));
		}

		/// <summary>
		/// One generator is shared by every call to GetRandomColor.
		/// </summary>
		static Random rand = new Random();

		internal static Color GetRandomColor()
		{
			return new Color(rand.NextDouble(), rand.NextDouble(), rand.NextDouble());
		}

		/// <summary>
		/// Interleaves the bits of the three 0..255 channels, most significant first: R bit 7 goes
		/// to bit 0, G bit 7 to bit 1, B bit 7 to bit 2, then R bit 6 to bit 3, and so on up to B
		/// bit 0 at bit 23. For example, pure red (R = 1.0) sets bits 0, 3, 6 … 21. Only the low 8
		/// bits of each scaled channel are read.
		/// </summary>
		internal static int ColorToInt32(Color color)
		{
			int R = (int)(color.R * 255);
			int G = (int)(color.G * 255);
			int B = (int)(color.B * 255);
			int result = (R >> 7 & 1) << 0 | (R >> 6 & 1) << 3 | (R >> 5 & 1) << 6 | (R >> 4 & 1) << 9 | (R >> 3 & 1) << 12 | (R >> 2 & 1) << 15 | (R >> 1 & 1) << 18 | (R >> 0 & 1) << 21 |
				(G >> 7 & 1) << 1 | (G >> 6 & 1) << 4 | (G >> 5 & 1) << 7 | (G >> 4 & 1) << 10 | (G >> 3 & 1) << 13 | (G >> 2 & 1) << 16 | (G >> 1 & 1) << 19 | (G >> 0 & 1) << 22 |
				(B >> 7 & 1) << 2 | (B >> 6 & 1) << 5 | (B >> 5 & 1) << 8 | (B >> 4 & 1) << 11 | (B >> 3 & 1) << 14 | (B >> 2 & 1) << 17 | (B >> 1 & 1) << 20 | (B >> 0 & 1) << 23;
			return result;
		}
	}
}
