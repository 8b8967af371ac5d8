/*
 * Resolves a sun-and-sky environment texture name to a file in the installed Autodesk material
 * library. It chooses the library levels and a numbered subfolder from the V-Ray scene quality.
 * FindAutodeskTexture is the public entry: it returns results cached per path in a static table,
 * or else calls FindTexture. FindTexture walks the library levels from the highest allowed down to
 * 1, using a level-to-directory table that is built lazily.
 */
using Chaos.VRay4Revit.Addin.VRayOptions;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration.TextureGenerators
{
    internal static class BackgroundTextureGenerator
    {
        /// <summary>
        /// The highest library level probed, and also the default subfolder number.
        /// </summary>
        private const int MAX_ADSK_QUALITY_LEVEL = 3;
        /// <summary>
        /// Maps each requested path to its resolved file, storing empty-string misses as well.
        /// Entries are never removed here.
        /// </summary>
        static readonly Dictionary<string, string> autodeskTextureCache = new Dictionary<string, string>();

        static Dictionary<int, DirectoryInfo> autodeskEnvironmentTexturesPaths = null;
        static Dictionary<int, DirectoryInfo> AutodeskEnvironmentTexturesPaths
        {
            get
            {
                if (autodeskEnvironmentTexturesPaths != null)
                {
                    return autodeskEnvironmentTexturesPaths;
                }
                autodeskEnvironmentTexturesPaths = new Dictionary<int, DirectoryInfo>();
                // The table is built once on first use and covers levels 1 to
                // MAX_ADSK_QUALITY_LEVEL. Levels without a directory are left out.
                for (int level = 1; level <= MAX_ADSK_QUALITY_LEVEL; level++)
                {
                    string directory = TextureGenerator.FindAutodeskLibrarySubpath(level, "Environments\\SunAndSky\\Presets");
                    if (!string.IsNullOrEmpty(directory) && !autodeskEnvironmentTexturesPaths.ContainsKey(level))
                    {
                        autodeskEnvironmentTexturesPaths.Add(level, new DirectoryInfo(directory));
                    }
                }
                return autodeskEnvironmentTexturesPaths;
            }
        }

        public static string FindAutodeskTexture(string path, VRaySceneQuality quality)
        {
            // The key is the path alone, so a later call with a different quality receives
            // whatever the first call resolved, even an empty miss.
            if (autodeskTextureCache.ContainsKey(path))
            {
                return autodeskTextureCache[path];
            }
            string ret = FindTexture(path, quality);
            autodeskTextureCache[path] = ret;
            return ret;
        }

        private static string FindTexture(string path, VRaySceneQuality quality)
        {
            // startLevel is the first library level tried, counting down to 1, and
            // qualityLevel names the subfolder. For example, Medium searches level 2 then level 1,
            // in subfolder "3".
            int startLevel = MAX_ADSK_QUALITY_LEVEL;
            int qualityLevel = MAX_ADSK_QUALITY_LEVEL;
            // Qualities not listed keep both values at MAX_ADSK_QUALITY_LEVEL. High and VeryHigh
            // still start at level 3 but look in subfolders 4 and 5; for example, High tries level
            // 3, then 2, then 1, each in subfolder "4".
            switch (quality)
            {
                case VRaySceneQuality.Low:
                case VRaySceneQuality.Draft:
                    startLevel = 1; break;
                case VRaySceneQuality.Medium:
                    startLevel = 2; break;
                case VRaySceneQuality.High:
                    qualityLevel = 4;
                    break;
                case VRaySceneQuality.VeryHigh:
                    qualityLevel = 5;
                    break;
            }
            for (int i = startLevel; i>0; i--)
            {
                if (!AutodeskEnvironmentTexturesPaths.ContainsKey(i))
                {
                    continue;
                }
                DirectoryInfo presetsDir = AutodeskEnvironmentTexturesPaths[i];
                if (presetsDir == null)
                {
                    continue;
                }
                // Only the file name of the request is used, and its directory part is ignored. An
                // empty name skips every level and ends in an empty result.
                var filename = Path.GetFileName(path);
                if (string.IsNullOrEmpty(filename))
                {
                    continue;
                }
                string textureFile = Path.Combine(presetsDir.FullName, qualityLevel.ToString(CultureInfo.InvariantCulture), filename);
                if (File.Exists(textureFile))
                {
                    return textureFile;
                }
            }
            // An empty string, not null, signals that no level had the file.
            return string.Empty;
        }
    }
}
