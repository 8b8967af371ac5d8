/*
 * Turns the texture settings of a Revit material asset into values that V-Ray texture plugins use,
 * and finds the image files those textures point to. The constructors read scale, offset, repeat,
 * tint, real-world and angle properties once, trying the unifiedbitmap_ name before the texture_
 * name. Subclasses implement GenerateTexture and call GenerateUVWGenChannel, which folds tiling,
 * real-world scale and rotation into one UVW transform. The static path helpers search several
 * places in a fixed order: local folders, then Autodesk library folders found through the
 * registry, then the Revit asset paths. Results go into static caches that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Transformation;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Microsoft.Win32;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
	public abstract class TextureGenerator
	{
		protected TextureGenerator(AColor? nouvwColor, RenderLog renderLog)
		{
			this.RenderLog = renderLog;
			this.NouvwColor = nouvwColor;
		}

		/// <summary>
		/// Chains to the colour/log constructor first, so RenderLog and NouvwColor are set before
		/// any asset property is read.
		/// </summary>
		protected TextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog) : this(nouvwColor, renderLog)
		{
			// Retrieve general information about the texture to be created.
			RevitAssetPropertyParser.ToVector("TextureRotationPivot", asset, out this.rotationPivot);
			RevitAssetPropertyParser.ToVector("TextureScalingPivot", asset, out this.scalePivot);
			RevitAssetPropertyParser.ToVector("texture_Tiling", asset, out this.tiling);

			// The texture_ name is tried only when the unifiedbitmap_ lookup reports failure; when
			// neither is found the scale stays at its default of 1.0.
			if (!RevitAssetPropertyParser.ToDouble("unifiedbitmap_UScale", asset, out this.uScale, 1.0))
			{
				RevitAssetPropertyParser.ToDouble("texture_UScale", asset, out this.uScale, 1.0);
			}

			if (!RevitAssetPropertyParser.ToDouble("unifiedbitmap_VScale", asset, out this.vScale, 1.0))
			{
				RevitAssetPropertyParser.ToDouble("texture_VScale", asset, out this.vScale, 1.0);
			}

			if (!RevitAssetPropertyParser.ToDouble("unifiedbitmap_WScale", asset, out this.wScale, 1.0))
            {
                RevitAssetPropertyParser.ToDouble("texture_WScale", asset, out this.wScale, 1.0);
            }
			
			// Only the texture_ name is read for the combined UV scale, and its default here is
			// 0.0.
			RevitAssetPropertyParser.ToDouble("texture_UVScale", asset, out this.uvScale, 0.0);

			if (!RevitAssetPropertyParser.ToDouble("unifiedbitmap_UOffset", asset, out this.uOffset, 0.0))
			{
				RevitAssetPropertyParser.ToDouble("texture_UOffset", asset, out this.uOffset, 0.0);
			}

			if (!RevitAssetPropertyParser.ToDouble("unifiedbitmap_VOffset", asset, out this.vOffset, 0.0))
			{
				RevitAssetPropertyParser.ToDouble("texture_VOffset", asset, out this.vOffset, 0.0);
			}

			// Texture U/V Repeat
			if (!RevitAssetPropertyParser.ToBoolean("unifiedbitmap_URepeat", asset, out this.uRepeat, true))
			{
				RevitAssetPropertyParser.ToBoolean("texture_URepeat", asset, out this.uRepeat, true);
			}

			if (!RevitAssetPropertyParser.ToBoolean("unifiedbitmap_VRepeat", asset, out this.vRepeat, true))
			{
				RevitAssetPropertyParser.ToBoolean("texture_VRepeat", asset, out this.vRepeat, true);
			}

            RevitAssetPropertyParser.ToBoolean("common_Tint_toggle", asset, out this.useTintColor, false);
            RevitAssetPropertyParser.ToAColor("common_Tint_color", asset, out this.tintColor, AColor.Black);

            // Runs last and fills the real-world scale, real-world offset and angle fields that
            // GetTransform needs; those names can only be matched by walking every property.
            ParsePropertiesByIndex(asset);
		}

		
		public double TextureUScale
		{
			get { return this.uScale; }
			set { this.uScale = value; }
		}

		public double TextureVScale
		{
			get { return this.vScale; }
			set { this.vScale = value; }
		}
		
		public bool TextureURepeat
		{
			get { return this.uRepeat; }
			set { this.uRepeat = value; }
		}

		public bool TextureVRepeat
		{
			get { return this.vRepeat; }
			set { this.vRepeat = value; }
		}

		public int ColorSpace
		{
			get { return this.colorSpace; }
			set { this.colorSpace = value; }
		}

		public bool UseTintColor => this.useTintColor;

		public AColor TintColor => this.tintColor;

		public abstract TextureType TextureGeneratorType { get; }

		protected RenderLog RenderLog { get; private set; }

		public AColor? NouvwColor { get; private set; }

		/// <summary>
		/// Each subclass builds its V-Ray plugin under pluginName and picks texture quality from
		/// the scene quality.
		/// </summary>
		public abstract Plugin GenerateTexture(VRayRenderer renderer, VRaySceneQuality quality, string pluginName);

        #region VRay UVW channel generation

        /// <summary>
        /// Scale is divided by the real-world size and the offset is turned into a negative
        /// translation in those units; for example uScale 2 with realWorldScaleX 4 gives a U scale
        /// of 0.5, and realWorldOffsetX 1 gives a translation of -0.25.
        /// </summary>
        protected virtual Transform GetTransform()
		{
			var texTransform = MatrixTransformations.GetMatrix(angle.X, angle.Y, angle.Z + this.wAngle, uScale / realWorldScaleX, vScale / realWorldScaleY, wScale / realWorldScaleZ);
			return new Transform(texTransform, new Vector(-realWorldOffsetX / realWorldScaleX, -realWorldOffsetY / realWorldScaleY, -realWorldOffsetZ / realWorldScaleZ));
		}

		protected UVWGenChannel GenerateUVWGenChannel(VRayRenderer renderer, string pluginNamePrefix)
		{
			// The plugin is looked up by name, so two calls with the same prefix reuse and
			// reconfigure one UVWGenChannel.
			var uvwGenChannel = renderer.GetOrCreatePlugin<UVWGenChannel>(pluginNamePrefix + "_UVWGenChannel");

			// A non-zero tiling value replaces uScale for good, since the field is overwritten.
			// Crop and wrap are then left at the plugin's own values, because the tiling takes
			// over both.
			if (Math.Abs(tiling.X) > float.Epsilon)
			{
				// If the material tiling is non zero - this will be utilized over the UVWGenChannel's settings for both tiling and cropping
				uScale = tiling.X;
			}
			else
			{
				// With repeat on, the texture wraps and is not cropped (crop 0, wrap 1); with
				// repeat off it is the other way round.
				uvwGenChannel.CropU = TextureURepeat ? 0 : 1;
				uvwGenChannel.WrapU = TextureURepeat ? 1 : 0;
			}

			if (Math.Abs(tiling.Y) > float.Epsilon)
			{
				// If the material tiling is non zero - this will be utilized over the UVWGenChannel's settings for both tiling and cropping
				vScale = tiling.Y;
			}
			else
			{
				uvwGenChannel.CropV = TextureVRepeat ? 0 : 1;
				uvwGenChannel.WrapV = TextureVRepeat ? 1 : 0;
			}

			uvwGenChannel.WrapMode = 1;
			// Has to come after the tiling overwrites above, because GetTransform reads uScale and
			// vScale.
			uvwGenChannel.UvwTransform = GetTransform();
			return uvwGenChannel;
		}

        #endregion VRay UVW channel generation

        #region Asset path utility generation

        /// <summary>
        /// Built on first use and kept for the life of the process; it maps each quality level to
        /// its "&lt;level&gt;\Mats" folder, and levels with no folder are left out.
        /// </summary>
        private static Dictionary<int, DirectoryInfo> AutodeskMaterialPaths
        {
            get
            {
                if (autodeskMaterialPaths != null)
                {
                    return autodeskMaterialPaths;
                }

                autodeskMaterialPaths = new Dictionary<int, DirectoryInfo>();
                // MAX_ADSK_QUALITY_LEVEL is exclusive, so levels 1 through 9 are checked.
                for (var level = 1; level < MAX_ADSK_QUALITY_LEVEL; ++level)
                {
                    var path = FindAutodeskLibrarySubpath(level, Path.Combine(level.ToString(CultureInfo.InvariantCulture), "Mats"));
                    if (!string.IsNullOrEmpty(path) && !autodeskMaterialPaths.ContainsKey(level))
                    {
                        autodeskMaterialPaths.Add(level, new DirectoryInfo(path));
                    }
                }

                VRayForRevitLog.Log($@"Located the following Autodesk material paths:");
                foreach (var path in autodeskMaterialPaths.Values)
                {
                    VRayForRevitLog.Log(FormattableString.Invariant($"\t\"{path}\""));
                }

                return autodeskMaterialPaths;
            }
        }


        /// <summary>
        /// The result is cached under the raw path, null results included. A later call with the
        /// same path gets the first answer, whatever its quality.
        /// </summary>
        public static string FindAutodeskTexture(string path, VRaySceneQuality quality)
		{
			if (string.IsNullOrEmpty(path))
				return null;

			if (!AutodeskTextureCache.ContainsKey(path))
				AutodeskTextureCache[path] = FindTexture(path, quality);
			return AutodeskTextureCache[path];
		}

		private static string FindTexture(string path, VRaySceneQuality quality)
		{
			var returnTexture = string.Empty;

			if (string.IsNullOrEmpty(path))
				return null;

			// Only the part of the path taken by FirstFromSplit('|') is used. Leading forward
			// slashes are removed before the first existence check.
			var texturePath = path.FirstFromSplit('|').TrimStart('/');
			if (File.Exists(texturePath))
				return texturePath;

			// Removes invalid path characters and braces anywhere, and dots at the very end, so
			// "C:\maps\{wood}.png." becomes "C:\maps\wood.png".
			texturePath = InvalidCharsRegEx.Replace(texturePath, string.Empty);
			// After cleaning, the path is accepted only if it is absolute; a relative path goes on
			// to the file-name and asset-path searches.
			if (Path.IsPathRooted(texturePath) && File.Exists(texturePath))
				return texturePath;

			var filename = Path.GetFileName(texturePath);
			if (string.IsNullOrEmpty(filename))
				return null;

			// The bare file name is searched in known folders first; the asset-path search below
			// uses the whole cleaned relative path.
			returnTexture = FindTextureByFileName(filename, quality);
			if (!string.IsNullOrEmpty(returnTexture))
				return returnTexture;

			returnTexture = FindTextureInAssetPaths(texturePath);
			return returnTexture;
		}

		private static string FindTextureByFileName(string fileName, VRaySceneQuality quality)
		{
			// VRay4Revit installed content
			var candidatePath = Path.Combine(RevitPaths.VRayForRevitInstallDir, "content", "Textures", fileName);
			if (File.Exists(candidatePath))
			{
				return candidatePath;
			}

			// VRay4Revit application data content
			candidatePath = Path.Combine(RevitPaths.AppDataDir, "content", "Textures", fileName);
			if (File.Exists(candidatePath))
			{
				return candidatePath;
			}

			// Autodesk installed content
			var searchLevel = MAX_ADSK_QUALITY_LEVEL - 1;
			switch (quality)
			{
				case VRaySceneQuality.Draft:
				case VRaySceneQuality.Low:
					searchLevel = 1;
					break;
				case VRaySceneQuality.Medium:
					searchLevel = 2;
					break;
			}

			// Autodesk subscribed content
			for (; searchLevel > 0; --searchLevel)
			{
				if (AutodeskMaterialPaths.TryGetValue(searchLevel, out var autodeskPath) && autodeskPath != null)
				{
					var adskCandidate = Path.Combine(autodeskPath.FullName, fileName);
					if (File.Exists(adskCandidate))
					{
						return adskCandidate;
					}
				}
			}

			// Last, the file is looked for in the external.dependency folder of each of these
			// three material categories in the asset library.
			foreach (var adsk in AutodeskPatternType)
			{
				var candidate = Path.Combine(
					FindAutodeskAssetLibraryPath(),
					"Mats",
					adsk,
					"external.dependency",
					fileName);
				if (File.Exists(candidate))
					return candidate;
			}

			return null;
		}

		private static string FindTextureInAssetPaths(string originalPath)
		{
			foreach (var path in RevitPaths.AssetPaths)
			{
				var relativePath = originalPath;
				// Trim all "." from the start
				for (; relativePath.StartsWith(".", StringComparison.Ordinal); relativePath = relativePath.Substring(1, relativePath.Length - 1)) { }

				var splitString = relativePath.Split(new[] {'\\', '/'}, StringSplitOptions.RemoveEmptyEntries);
				// Tries shorter and shorter tails of the path under each asset root: for
				// maps\wood\oak.jpg that is root\maps\wood\oak.jpg, then root\wood\oak.jpg, then
				// root\oak.jpg.
				for (var i = 0; i < splitString.Length; ++i)
				{
					var curPath = path.FullName;
					for (var j = i; j < splitString.Length; ++j)
					{
						curPath = Path.Combine(curPath, splitString[j]);
					}

					try
					{
						var fi = new FileInfo(curPath);
						if (fi.Exists)
							return fi.FullName;
					}
					catch (PathTooLongException)
					{ }

					// A directory that matches is returned as well as a file, so the caller may
					// get a folder path.
					try
					{
						var di = new DirectoryInfo(curPath);
						if (di.Exists)
							return di.FullName;
					}
					catch (PathTooLongException)
					{ }
				}
			}

			return null;
		}

		private static string FindAutodeskAssetLibraryPath()
		{
			// A non-empty path is cached in a static field. Empty means "not found yet", so the
			// registry is read again on the next call.
			if (!string.IsNullOrEmpty(AutodeskAssetLibraryPath))
			{
				return AutodeskAssetLibraryPath;
			}

			var materialsKey = "SOFTWARE\\Wow6432Node\\Autodesk\\ADSKAssetLibrary\\" + RevitPaths.VersionNumber;
			using (var key = Registry.LocalMachine.OpenSubKey(materialsKey))
			{
				if (key is null)
					return string.Empty;

				try
				{
					var materialsValue = key.GetValue("LibraryPaths").ToString();
					var firstIndex = materialsValue.IndexOf(".adsklib", StringComparison.InvariantCultureIgnoreCase);
					// Cuts the value at the first ".adsklib" and adds ".fbm", so
					// "D:\Lib\Mats.adsklib" gives "D:\Lib\Mats.fbm".
					var fbmPath = materialsValue.Remove(firstIndex, materialsValue.Length - firstIndex) + ".fbm";
					// The raw registry value is used when it is itself a directory; the .fbm
					// folder is only the second choice.
					if (Directory.Exists(materialsValue))
					{
						AutodeskAssetLibraryPath = materialsValue;
					}
					else if (Directory.Exists(fbmPath))
					{
						AutodeskAssetLibraryPath = fbmPath;
					}
				}
				catch (Exception e)
				{
					// A missing value, or one with no ".adsklib", throws here; the exception is
					// logged, the cache stays empty, and the method returns an empty string.
					Journal.Log(e, null);
					VRayForRevitLog.Error(e.Message);
				}
			}

			return AutodeskAssetLibraryPath;
		}

		public static string FindAutodeskLibrarySubpath(int level, string path)
		{
			// The key returned by the helper is owned and disposed here; a null key means that
			// level is not installed.
			using (var key = GetADSKTextureLibraryRegistryKey(level))
			{
				if (key is null)
				{
					return string.Empty;
				}

				try
				{
					var regLibPath = key.GetValue("LibraryPaths");
					if (regLibPath != null)
					{
						// The caller's relative subpath, such as "3\Mats", is added to the library
						// root, and the result is returned only if that folder exists.
						var libraryPath = Path.Combine(regLibPath.ToString(), path);
						if (Directory.Exists(libraryPath))
						{
							return libraryPath;
						}
					}
				}
				catch (Exception e)
				{
					Journal.Log(e, null);
					VRayForRevitLog.Error(e.Message);
				}
			}

			return string.Empty;
		}

		private static RegistryKey GetADSKTextureLibraryRegistryKey(int qualityLevel)
		{
			var versionNumber = RevitPaths.VersionNumber;
			// These three versions keep one key per level with no version part; later versions put
			// the Revit version under the level.
			if (versionNumber == "2016" || versionNumber == "2017" || versionNumber == "2018")
			{
				return Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Autodesk\\ADSKTextureLibrary\\" + qualityLevel);
			}

			// The Prism library key is tried before the bundled one. Both are read from the 32-bit
			// registry view under the local machine hive.
			var newSubscribedPath = string.Format(CultureInfo.InvariantCulture, "SOFTWARE\\Wow6432Node\\Autodesk\\ADSKPrismTextureLibraryNew\\{0}\\{1}", qualityLevel, RevitPaths.VersionNumber);
			var newSubscribedKey = Registry.LocalMachine.OpenSubKey(newSubscribedPath);
			if (newSubscribedKey != null)
			{
				return newSubscribedKey;
			}

			var newBundledPath = string.Format(CultureInfo.InvariantCulture, "SOFTWARE\\Wow6432Node\\Autodesk\\ADSKTextureLibraryNew\\{0}\\{1}", qualityLevel, RevitPaths.VersionNumber);
			return Registry.LocalMachine.OpenSubKey(newBundledPath);
		}

        #endregion Autodesk path utility

        #region Asset attribute parsing

        private void ParsePropertiesByIndex(Asset asset)
		{
			// Every property is visited so both name forms are caught. If an asset holds both
			// forms, the one that comes later in the asset wins.
			for (var i = 0; i < asset.Size; ++i)
			{
				var property = asset.GetProperty(i);

				switch (property.Name)
				{
					case "unifiedbitmap_RealWorldScaleX":
					case "texture_RealWorldScaleX":
						RevitAssetPropertyParser.ToDouble(property, out realWorldScaleX, 1.0);
						break;
					case "unifiedbitmap_RealWorldScaleY":
					case "texture_RealWorldScaleY":
						RevitAssetPropertyParser.ToDouble(property, out realWorldScaleY, 1.0);
						break;
					case "unifiedbitmap_RealWorldScaleZ":
					case "texture_RealWorldScaleZ":
						RevitAssetPropertyParser.ToDouble(property, out realWorldScaleZ, 1.0);
						break;
					case "unifiedbitmap_RealWorldOffsetX":
					case "texture_RealWorldOffsetX":
						RevitAssetPropertyParser.ToDouble(property, out realWorldOffsetX, 0.0);
						break;
					case "unifiedbitmap_RealWorldOffsetY":
					case "texture_RealWorldOffsetY":
						RevitAssetPropertyParser.ToDouble(property, out realWorldOffsetY, 0.0);
						break;
					case "unifiedbitmap_RealWorldOffsetZ":
					case "texture_RealWorldOffsetZ":
						RevitAssetPropertyParser.ToDouble(property, out realWorldOffsetZ, 0.0);
						break;

					case "unifiedbitmap_WAngle":
					case "texture_WAngle":
                    Vector angleDegrees;
						if (RevitAssetPropertyParser.ToDouble(property, out var rotation, 0.0))
						{
							// The angle is negated before it is turned into radians, so 90 degrees
							// is stored as -π/2; GetTransform adds it to the Z angle.
							this.wAngle = UnitsConverterUtility.DegreeToRadian(-rotation); // NOTE: Rotation is left handed from 3dsMax (probably Revit); counter-clockwise when looking down from X-Y plane in the positive direction
						}
                        break;
					case "texture_Angle":
						if (RevitAssetPropertyParser.ToVector(property, out angleDegrees))
						{
							// Each angle component is turned from degrees into radians on its own;
							// the result replaces any earlier angle.
							angle = new Vector(UnitsConverterUtility.DegreeToRadian(angleDegrees.X), UnitsConverterUtility.DegreeToRadian(angleDegrees.Y), UnitsConverterUtility.DegreeToRadian(angleDegrees.Z));
						}
						break;
				}
			}
		}

        #endregion Asset attribute parsing
        
        /// <summary>
        /// These static fields depend on each other and are set up in the order they are written,
        /// so InvalidChars has to stay above InvalidRegStr and the regex.
        /// </summary>
        private static readonly string InvalidChars = Regex.Escape(new string(Path.GetInvalidPathChars()) + "{}");
		private static readonly string InvalidRegStr = string.Format(CultureInfo.InvariantCulture, "([{0}]*\\.+$)|([{0}]+)", InvalidChars);
		private static readonly Regex InvalidCharsRegEx = new Regex(InvalidRegStr, RegexOptions.Compiled);

		private static readonly string[] AutodeskPatternType = new []{"Concrete", "Stone", "Metal"};
		/// <summary>
		/// Public and shared by all generators; entries are never removed, and unresolved paths are
		/// stored as null.
		/// </summary>
		public static readonly Dictionary<string, string> AutodeskTextureCache = new Dictionary<string, string>();
		private static string AutodeskAssetLibraryPath = string.Empty;
		
		/// <summary>
		/// One more than the highest Autodesk quality level searched.
		/// </summary>
		private const int MAX_ADSK_QUALITY_LEVEL = 10;
		private static Dictionary<int, DirectoryInfo> autodeskMaterialPaths = null;

		/// <summary>
		/// Builds a multi-line dump of the parsed settings for logs; the number format follows the
		/// current culture.
		/// </summary>
		public override string ToString()
		{
			var retVal = new StringBuilder();

			retVal.Append("TexInfo - ").Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureType: ").Append(this.TextureGeneratorType).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureRotationPivot: ").Append(this.rotationPivot).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureScalePivot: ").Append(this.scalePivot).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureUScale: ").Append(this.uScale).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureVScale: ").Append(this.vScale).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureUVScale: ").Append(this.uvScale).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureUOffset: ").Append(this.uOffset).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureVOffset: ").Append(this.vOffset).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureAngle: ").Append(this.angle).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureRealWorldScaleX: ").Append(this.realWorldScaleX).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureRealWorldScaleY: ").Append(this.realWorldScaleY).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureRealWorldOffsetX: ").Append(this.realWorldOffsetX).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureRealWorldOffsetY: ").Append(this.realWorldOffsetY).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureURepeat: ").Append(this.uRepeat).Append(Environment.NewLine);
			retVal.Append('\t').Append("TextureVRepeat: ").Append(this.vRepeat).Append(Environment.NewLine);
            retVal.Append('\t').Append("UseTintColor: ").Append(this.useTintColor).Append(Environment.NewLine);
            retVal.Append('\t').Append("TintColor: ").Append(this.tintColor).Append(Environment.NewLine);
            
			return retVal.ToString();
		}
		
		private readonly bool useTintColor;
		private readonly AColor tintColor = AColor.Black;

		private readonly Vector rotationPivot = new Vector(0.0f);
		private readonly Vector scalePivot = new Vector(0.0f);
		
		private readonly double uvScale = 1.0;

		/// <summary>
		/// Not readonly because ParsePropertiesByIndex sets it outside the constructor body; it
		/// stays 1.0 when the asset has no real-world scale.
		/// </summary>
		private double realWorldScaleX = 1.0;
		private double realWorldScaleY = 1.0;
		private double realWorldScaleZ = 1.0;
		private readonly double uOffset;
		private readonly double vOffset;
		private double realWorldOffsetX;
		private double realWorldOffsetY;
		private double realWorldOffsetZ;

		private readonly Vector tiling = new Vector(0.0f);
		private bool uRepeat = true;
		private bool vRepeat = true;

		private double wAngle = 0.0;
		/// <summary>
		/// Not readonly because GenerateUVWGenChannel may overwrite it with the tiling value.
		/// </summary>
		private double uScale = 1.0;
		private double vScale = 1.0;
		private readonly double wScale = 1.0;

		/// <summary>
		/// Starts as the monitor sRGB colour space; callers can change it through ColorSpace.
		/// </summary>
		private int colorSpace = BitmapBufferColorSpaceType.MONITOR_SRGB;
        private Vector angle = new Vector(0.0f);
    }
}
