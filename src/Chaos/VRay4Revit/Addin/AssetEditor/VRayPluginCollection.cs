/*
 * Keeps an in-memory index of material plugin wrappers keyed by plugin name, mirroring
 * VRayExtensibleStorage: add, rename, update and remove change the dictionary and then issue the
 * matching asynchronous storage call. Loading builds two-level trees, with top-level plugins as
 * roots and their children wrapped under them. Static helpers compute "#n" name suffixes, and two
 * path caches are shared by every wrapper to remember file-path resolution results. Events tell
 * subscribers when a top-level plugin is removed or any plugin is renamed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    public class VRayPluginCollection
    {
        /// <summary>
        /// Keys equal each wrapper's VRayPlugin.Name; GetNextAvailablePluginName keeps new and
        /// renamed keys unique.
        /// </summary>
        private readonly Dictionary<string, VRayPluginWrapper> materialPluginWrappers = new Dictionary<string, VRayPluginWrapper>();
        private readonly VRayExtensibleStorage extensibleStorage;

        /// <summary>
        /// Resolution results, kept until ClearAssetFilePathsCache so each path is checked on disk
        /// only once.
        /// </summary>
        private readonly Dictionary<string, string> resolvedFilesPathsCache = new Dictionary<string, string>();
        private readonly HashSet<string> unresolvedFilePathsCache = new HashSet<string>();


        public VRayPluginCollection(VRayExtensibleStorage extensibleStorage)
        {
            this.extensibleStorage = extensibleStorage;

            // Synchronous initial load from whatever storage currently holds.
            LoadMaterialPlugins(this.extensibleStorage.MaterialPlugins);
        }

        public void LoadMaterialPluginsAsync()
        {
            // Storage calls LoadMaterialPlugins back with the loaded set, which replaces the
            // current contents.
            extensibleStorage.LoadMaterialPluginsAsync(LoadMaterialPlugins);
        }

        private void LoadMaterialPlugins(IEnumerable<VRayPlugin> materialPlugins)
        {
            // Cleared first so a reload replaces rather than merges; a name appearing twice (for
            // example a child under two top-level plugins) makes Add throw ArgumentException.
            materialPluginWrappers.Clear();

            // order by top level first
            foreach (var materialPlugin in materialPlugins.Where(p => p.IsTopLevelPlugin()))
            {
                var topLevelPluginWrapper = new VRayPluginWrapper(materialPlugin, null, this);
                materialPluginWrappers.Add(topLevelPluginWrapper.VRayPlugin.Name, topLevelPluginWrapper);

                foreach (var childPlugin in materialPlugin.Children(materialPlugins))
                {
                    materialPluginWrappers.Add(childPlugin.Name, new VRayPluginWrapper(childPlugin, topLevelPluginWrapper, this));
                }
            }

            // The count includes both top-level plugins and their children.
            VRayForRevitLog.Log(string.Format(CultureInfo.InvariantCulture, "Loaded {0} V-Ray Material Plugins from VRayExtensibleStorage", materialPluginWrappers.Count));
        }

        public event EventHandler<EventArgs<string>> VRayPluginRemoved;
        public event EventHandler<ValueChangedEventArgs<string>> VRayPluginRenamed;

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name; check ContainsKey first.
        /// </summary>
        public VRayPluginWrapper this[string key] => materialPluginWrappers[key];

        public bool ContainsKey(string key)
        {
            return materialPluginWrappers.ContainsKey(key);
        }

        public IEnumerable<string> Keys => materialPluginWrappers.Keys;

        public IEnumerable<VRayPluginWrapper> Values => materialPluginWrappers.Values;

        public string AddPlugin(VRayPlugin plugin, VRayPluginWrapper rootPluginWrapper)
        {
            // Renames the caller's plugin object in place when its name is taken, e.g. "/Mat"
            // becomes "/Mat#1"; the returned name is the one actually used.
            plugin.Name = GetNextAvailablePluginName(plugin.Name);

            var pluginWrapper = new VRayPluginWrapper(plugin, rootPluginWrapper, this);

            extensibleStorage.SaveMaterialPluginAsync(plugin.Name, plugin);

            materialPluginWrappers[plugin.Name] = pluginWrapper;

            return plugin.Name;
        }

        public string RenamePlugin(string oldName, string newName, bool generateUniqueName)
        {
            // Uniqueness is checked against all current keys including oldName, so renaming "/Mat"
            // to "/Mat" yields "/Mat#1".
            newName = GetNextAvailablePluginName(newName);

            var vRayPluginWrapper = materialPluginWrappers[oldName];

            materialPluginWrappers.Remove(oldName);

            vRayPluginWrapper.VRayPlugin.Name = newName;

            materialPluginWrappers.Add(newName, vRayPluginWrapper);

            // Subscribers hear of the rename before the storage key is replaced.
            VRayPluginRenamed?.Invoke(this, new ValueChangedEventArgs<string>(oldName, newName));

            extensibleStorage.ReplaceMaterialPluginKeyAsync(oldName, newName, vRayPluginWrapper.VRayPlugin);

            return newName;
        }

        public void UpdatePlugin(string key)
        {
            // Persists the current state under key; throws KeyNotFoundException if key is absent.
            extensibleStorage.SaveMaterialPluginAsync(key, materialPluginWrappers[key].VRayPlugin);
        }

        public bool Remove(string key)
        {
            // Unknown keys return false without touching storage. Only top-level removals raise
            // VRayPluginRemoved, but every removal is deleted from storage.
            var pluginWrapper = materialPluginWrappers.ContainsKey(key) ? materialPluginWrappers[key] : null;
            if (materialPluginWrappers.Remove(key))
            {
                if (pluginWrapper != null && pluginWrapper.VRayPlugin.IsTopLevelPlugin())
                {
                    VRayPluginRemoved?.Invoke(this, new EventArgs<string>(key));
                }

                extensibleStorage.DeleteMaterialPluginAsync(key);
                return true;
            }

            return false;
        }

        public bool SaveToFile(string key)
        {
            if (!materialPluginWrappers.ContainsKey(key))
            {
                return false;
            }
         
            return VRMatSaver.SaveToFile(materialPluginWrappers[key]);
        }

        /// <summary>
        /// Appends "#1", "#2", … to the original candidate until free: with "/Mat" and "/Mat#1"
        /// taken, "/Mat" becomes "/Mat#2".
        /// </summary>
        private string GetNextAvailablePluginName(string candidate)
        {
            var candidateSuffix = 0;
            var nextAvailableName = candidate;
            while (materialPluginWrappers.ContainsKey(nextAvailableName))
            {
                nextAvailableName = candidate + "#" + (++candidateSuffix);
            }

            return nextAvailableName;
        }

        /// <summary>
        /// Greedy matching strips only the last "#digits" group: "/Mat#2/Diffuse" becomes
        /// "/Mat/Diffuse", "/A#1/B#2" becomes "/A#1/B"; names without one are returned unchanged.
        /// </summary>
        public static string RemoveNumberSignAndDigitsAfterIt(string pluginName)
        {
            return Regex.Replace(pluginName, @"^(.+)(#+\d+)(.*)$", @"$1$3");
        }

        /// <summary>
        /// Inserts the suffix after the first path segment: "/Mat/Diffuse" with "#1" gives
        /// "/Mat#1/Diffuse"; a bare "/Mat" gives "/Mat#1".
        /// </summary>
        public static string GetSuffixAdjustedPluginName(string pluginName, string baseMaterialNameSuffix)
        {
            var pluginPathParts = pluginName.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            var materialName = "/" + pluginPathParts[0];
            var suffixedMaterialName = materialName + baseMaterialNameSuffix;

            if (pluginName.LastIndexOf('/') > 0)
            {
                suffixedMaterialName += pluginName.Substring(materialName.Length);
            }

            return suffixedMaterialName;
        }

        /// <summary>
        /// Finds the smallest n such that no new name, with its first segment suffixed "#n", equals
        /// an existing name; any conflict bumps n and restarts the scan. E.g. new
        /// {"/Mat","/Mat/Tex"}, existing {"/Mat","/Mat#1"}: n=0 and n=1 conflict, n=2 passes,
        /// returning "#2". Returns empty when n stays 0 or there are no new names.
        /// </summary>
        public static string GetBaseMaterialNameSuffix(IEnumerable<string> newPluginNames, IEnumerable<string> existingPluginNames)
        {
            var suffixInt = 0;
            var pluginNamesArray = newPluginNames.ToArray();

            bool conflictFound = pluginNamesArray.Length > 0;
            while (conflictFound)
            {
                for (var i = 0; i < pluginNamesArray.Length; i++)
                {
                    var pluginName = pluginNamesArray[i];

                    // adjust material part of plugin path: /MaterialName/MapName(/subnames/...)
                    var pluginPathParts = pluginName.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    
                    var materialName = "/" + pluginPathParts[0];
                    var suffixedMaterialName = materialName + (suffixInt > 0 ? "#" + suffixInt : string.Empty);

                    var candidatePluginName = suffixedMaterialName;
                    if (pluginName.LastIndexOf('/') > 0)
                    {
                        candidatePluginName += pluginName.Substring(materialName.Length);
                    }

                    conflictFound = existingPluginNames.Any(existingPluginName =>
                        existingPluginName == candidatePluginName);

                    if (conflictFound)
                    {
                        suffixInt++;
                        break;
                    }
                }
            }

            return suffixInt > 0 ? "#" + suffixInt : string.Empty;
        }


        /// <summary>
        /// Null means no cached result; callers then try the unresolved cache and the disk.
        /// </summary>
        public string GetResolvedAssetFilePath(string originalFilePath)
        {
            if (resolvedFilesPathsCache.TryGetValue(originalFilePath, out var cachedResolvedFilePath))
            {
                return cachedResolvedFilePath;
            }

            return null;
        }

        public void AddResolvedAssetFilePath(string originalFilePath, string resolvedFilePath)
        {
            resolvedFilesPathsCache[originalFilePath] = resolvedFilePath;
        }

        public bool ContainsUnresolvedAssetFilePath(string originalFilePath)
        {
            return unresolvedFilePathsCache.Contains(originalFilePath);
        }

        public void AddUnresolvedFilePath(string originalFilePath)
        {
            // Adding a path already present has no effect.
            unresolvedFilePathsCache.Add(originalFilePath);
        }

        public void ClearAssetFilePathsCache()
        {
            // Drops both caches so every path is checked again on its next use.
            resolvedFilesPathsCache.Clear();
            unresolvedFilePathsCache.Clear();
        }
    }
}
