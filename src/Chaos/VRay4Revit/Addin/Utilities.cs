// File, path, resource and screen helpers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Media.Imaging;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Utility;
using Newtonsoft.Json.Linq;

namespace Chaos.VRay4Revit.Addin
{
	public static class Utilities
	{
		/// <summary>
		/// Reads a JSON object from a file. A missing file gives an empty object, so settings can
		/// be added to it and saved; a file that is not a JSON object throws.
		/// </summary>
		public static JObject GetJson(string path)
		{
			return File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
		}

		/// <summary>
		/// True when a file can be created (and removed again) in the folder.
		/// </summary>
		public static bool IsDirectoryWritable(string path)
		{
			try
			{
				string probe = Path.Combine(path, Path.GetRandomFileName());
				using (File.Create(probe, 1, FileOptions.DeleteOnClose))
				{
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Text of a resource embedded in the add-in whose name ends with the file name, for
		/// example "VRayPlugins.json". A missing resource throws FileNotFoundException.
		/// </summary>
		public static string GetEmbeddedFileText(string fileName)
		{
			using (var reader = new StreamReader(GetEmbeddedStream(fileName)))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// An image embedded in the add-in under its file name, for example a ribbon icon.
		/// </summary>
		public static BitmapSource BitmapSourceFromAsset(string fileName)
		{
			using (var stream = GetEmbeddedStream(fileName))
			{
				return BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
			}
		}

		private static Stream GetEmbeddedStream(string fileName)
		{
			var assembly = Assembly.GetExecutingAssembly();
			string name = assembly.GetManifestResourceNames()
				.FirstOrDefault(n => n.Equals(fileName, StringComparison.OrdinalIgnoreCase) || n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase));
			if (name == null)
				throw new FileNotFoundException("No embedded resource " + fileName, fileName);
			return assembly.GetManifestResourceStream(name);
		}

		/// <summary>
		/// Copies a file to the destination path. When another file already has that name, a
		/// number is added before the extension ("a.jpg" becomes "a_1.jpg", then "a_2.jpg").
		/// Returns the path written.
		/// </summary>
		public static string CopyFileSafe(string sourcePath, string destinationPath)
		{
			string directory = Path.GetDirectoryName(destinationPath);
			string name = Path.GetFileNameWithoutExtension(destinationPath);
			string extension = Path.GetExtension(destinationPath);
			string path = destinationPath;
			for (int i = 1; File.Exists(path); i++)
			{
				path = Path.Combine(directory, string.Format(CultureInfo.InvariantCulture, "{0}_{1}{2}", name, i, extension));
			}

			File.Copy(sourcePath, path);
			return path;
		}

		/// <summary>
		/// Adds the current time before the extension: "C:\out\render.png" becomes
		/// "C:\out\render_20240131_154501.png".
		/// </summary>
		public static string GetTimeStampedFilePath(string filePath)
		{
			string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
			return Path.Combine(Path.GetDirectoryName(filePath) ?? string.Empty,
				Path.GetFileNameWithoutExtension(filePath) + "_" + stamp + Path.GetExtension(filePath));
		}

		/// <summary>
		/// The full path of an existing file: the path itself (environment variables expanded),
		/// else the path or its file name under one of the asset folders (RevitPaths.AssetPaths).
		/// An empty string when the file is not found.
		/// </summary>
		public static string TryResolvePath(this string readableFilePath)
		{
			if (string.IsNullOrWhiteSpace(readableFilePath))
				return string.Empty;

			string path = Environment.ExpandEnvironmentVariables(readableFilePath.Trim());
			if (!IsValidPathText(path))
				return string.Empty;
			if (File.Exists(path))
				return Path.GetFullPath(path);

			string fileName = Path.GetFileName(path);
			foreach (var directory in RevitPaths.AssetPaths)
			{
				foreach (string candidate in new[] { Path.Combine(directory.FullName, path.TrimStart('\\', '/')), Path.Combine(directory.FullName, fileName) })
				{
					if (File.Exists(candidate))
						return Path.GetFullPath(candidate);
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// True for an existing file whose extension (compared without case) is one of the given
		/// ones, written with the dot (".png").
		/// </summary>
		public static bool IsValidPath(string filePath, IEnumerable<string> validExtensions)
		{
			return !string.IsNullOrEmpty(filePath) && IsValidPathText(filePath) && File.Exists(filePath)
				&& validExtensions.Any(e => string.Equals(e, Path.GetExtension(filePath), StringComparison.OrdinalIgnoreCase));
		}

		private static bool IsValidPathText(string path)
		{
			return path.IndexOfAny(Path.GetInvalidPathChars()) < 0;
		}

		/// <summary>
		/// 32-bit FNV-1a hash of the text's ASCII bytes (other characters count as '?'), written as
		/// eight hex digits. The same text always gives the same name part.
		/// </summary>
		public static string AsciiHash32(string text)
		{
			uint hash = 2166136261;
			foreach (byte b in Encoding.ASCII.GetBytes(text ?? string.Empty))
			{
				hash = (hash ^ b) * 16777619;
			}
			return hash.ToString("x8", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The cursor position on the screen, in device pixels.
		/// </summary>
		public static System.Windows.Point GetMousePosition()
		{
			var position = System.Windows.Forms.Control.MousePosition;
			return new System.Windows.Point(position.X, position.Y);
		}

		/// <summary>
		/// Opens the licence server's page in the browser, at the server config.json names
		/// ("licenseServerHost", "licenseServerPort"), by default on this machine.
		/// </summary>
		public static void ShowOLS()
		{
			string host = Config.Get<string>("licenseServerHost");
			int port = Config.Get<int>("licenseServerPort");
			BrowserUtilities.OpenWebPage(string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/",
				string.IsNullOrWhiteSpace(host) ? "localhost" : host, port > 0 ? port : 30150));
		}
	}
}
