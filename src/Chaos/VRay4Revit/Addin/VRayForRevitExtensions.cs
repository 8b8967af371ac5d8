// Extension methods used across the add-in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin
{
	public static class VRayForRevitExtensions
	{
		private const float FloatTolerance = 1e-5f;
		private const double DoubleTolerance = 1e-9;

		/// <summary>
		/// Equal within 1e-5 (times the larger magnitude above 1), which absorbs float rounding.
		/// </summary>
		public static bool NearEqual(this float number, float value)
		{
			return Math.Abs(number - value) <= FloatTolerance * Math.Max(1f, Math.Max(Math.Abs(number), Math.Abs(value)));
		}

		public static bool NearEqual(this double number, double value)
		{
			return Math.Abs(number - value) <= DoubleTolerance * Math.Max(1.0, Math.Max(Math.Abs(number), Math.Abs(value)));
		}

		/// <summary>
		/// Scales the color so its largest channel is 1, keeping its hue; black stays black.
		/// </summary>
		public static VRay.Color Rescale(this VRay.Color color)
		{
			float max = Math.Max(color.R, Math.Max(color.G, color.B));
			return max > 0f ? color * (1f / max) : color;
		}

		/// <summary>
		/// Offset and matrix columns with at most two decimals, as for the host's transforms.
		/// </summary>
		public static string ToDebugString(this VRay.Transform transform)
		{
			return $"O{ToDebugString(transform.Offset)} X{ToDebugString(transform.Matrix.Column0)} Y{ToDebugString(transform.Matrix.Column1)} Z{ToDebugString(transform.Matrix.Column2)}";
		}

		private static string ToDebugString(VRay.Vector v)
		{
			return $"({v.X:0.##},{v.Y:0.##},{v.Z:0.##})";
		}

		/// <summary>
		/// The file a file-based plugin reads (bitmap, scanned material, proxy mesh, material file,
		/// scene or IES profile); null for other plugins.
		/// </summary>
		public static string GetFile(this VRay.Plugins.Plugin plugin)
		{
			switch (plugin)
			{
				case VRay.Plugins.BitmapBuffer p: return p.File;
				case VRay.Plugins.BRDFScanned p: return p.File;
				case VRay.Plugins.GeomMeshFile p: return p.File;
				case VRay.Plugins.MtlVRmat p: return p.Filename;
				case VRay.Plugins.VRayScene p: return p.Filepath;
				case VRay.Plugins.LightIESMax p: return p.IesFile;
				default: return null;
			}
		}

		public static void SetFile(this VRay.Plugins.Plugin plugin, string file)
		{
			switch (plugin)
			{
				case VRay.Plugins.BitmapBuffer p: p.File = file; break;
				case VRay.Plugins.BRDFScanned p: p.File = file; break;
				case VRay.Plugins.GeomMeshFile p: p.File = file; break;
				case VRay.Plugins.MtlVRmat p: p.Filename = file; break;
				case VRay.Plugins.VRayScene p: p.Filepath = file; break;
				case VRay.Plugins.LightIESMax p: p.IesFile = file; break;
			}
		}

		public static float CorrectGammaToFloat(this float value)
		{
			return ColorUtilities.CorrectGammaToFloat(value);
		}

		/// <summary>
		/// The text before the first separator, or all of it when there is none.
		/// </summary>
		public static string FirstFromSplit(this string value, char separator)
		{
			return value.Split(separator)[0];
		}

		/// <summary>
		/// The member's Description attribute text, else its name.
		/// </summary>
		public static string ToText(this Enum value)
		{
			var field = value.GetType().GetField(value.ToString());
			var description = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
			return description?.Description ?? value.ToString();
		}

		public static IEnumerable<T> Concatenate<T>(this IEnumerable<IEnumerable<T>> sequences)
		{
			return sequences.SelectMany(s => s);
		}

		/// <summary>
		/// True when the last line is in view (within one device-independent pixel).
		/// </summary>
		public static bool IsScrolledToEnd(this RichTextBox textBox)
		{
			return textBox.VerticalOffset + textBox.ViewportHeight >= textBox.ExtentHeight - 1.0;
		}

		/// <summary>
		/// The dragged file's path when exactly one file is dragged, else null.
		/// </summary>
		public static string GetSingleFilePath(this DragEventArgs e)
		{
			var files = e.Data.GetDataPresent(DataFormats.FileDrop) ? e.Data.GetData(DataFormats.FileDrop) as string[] : null;
			return files != null && files.Length == 1 ? files[0] : null;
		}

		public static BitmapSource ToBitmapSource(this Bitmap bitmap)
		{
			using (var stream = new MemoryStream())
			{
				bitmap.Save(stream, ImageFormat.Png);
				stream.Position = 0;
				return BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
			}
		}
	}
}
