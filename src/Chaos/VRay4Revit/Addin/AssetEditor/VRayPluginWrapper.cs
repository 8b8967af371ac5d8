/*
 * Wraps a stored VRayPlugin definition and materializes it as a live plugin in a VRayRenderer,
 * together with its children and any plugins it references. Wrappers form two-level trees because
 * each child adds itself to its top-level wrapper in the constructor. ToRendererPlugin creates
 * every plugin of a tree before setting any parameter, so name references inside the tree resolve;
 * references to other collection entries are built recursively through parentCollection. Parameter
 * names are checked against per-class property sets cached statically, and file-related values are
 * replaced by resolved paths using the collection's caches.
 */
using System.Collections.Generic;
using System.IO;
using VRay;
using VRay.Plugins;
using Plugins = VRay.Plugins;


namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    public class VRayPluginWrapper
    {
        private readonly VRayPlugin vRayPlugin;
        private readonly VRayPluginCollection parentCollection;
        private readonly IList<VRayPluginWrapper> children = new List<VRayPluginWrapper>();
        /// <summary>
        /// Static, so shared by all wrappers and renderers; keyed by plugin class name.
        /// </summary>
        private static readonly Dictionary<string, HashSet<string>> ValidPropertyNamesCache = new Dictionary<string, HashSet<string>>();


        public VRayPluginWrapper(VRayPlugin vRayPlugin, VRayPluginWrapper topLevelPluginWrapper, VRayPluginCollection parentCollection)
        {
            this.vRayPlugin = vRayPlugin;
            // This is how Children gets filled; a null top-level wrapper makes this a root.
            topLevelPluginWrapper?.children.Add(this);
            this.parentCollection = parentCollection;
        }


        public VRayPlugin VRayPlugin => vRayPlugin;

        public IEnumerable<VRayPluginWrapper> Children => children;

        public override string ToString()
        {
            return VRayPlugin.Name;
        }

        public Plugins.Plugin ToRendererPlugin(VRayRenderer renderer, RenderLog renderLog)
        {
            // An existing renderer plugin is returned as is without reapplying parameters, which
            // also ends recursion when plugins reference each other.
            var plugin = renderer.GetPlugin(VRayPlugin.Name);
            if (plugin != null)
            {
                return plugin;
            }

            // All plugins of the tree are created before any parameters are set, so PluginRef
            // values pointing at siblings find them by name.
            renderer.GetOrCreatePlugin(VRayPlugin.Class, VRayPlugin.Name);
            foreach (var child in Children)
            {
                renderer.GetOrCreatePlugin(child.VRayPlugin.Class, child.VRayPlugin.Name);
            }

            plugin = SetRendererPluginParameters(renderer, renderLog);

            foreach (var child in Children)
            {
                child.SetRendererPluginParameters(renderer, renderLog);
            }

            return plugin;
        }

        public Plugins.Plugin SetRendererPluginParameters(VRayRenderer renderer, RenderLog renderLog)
        {
            // Returns null when the plugin or its class metadata is missing; otherwise applies
            // every stored parameter, logging and skipping invalid names.
            if (!GetPlugin(renderer, VRayPlugin.Name, renderLog, out var plugin, out var validPropertyNames))
            {
                return null;
            }

            foreach (var keyValuePair in VRayPlugin.Parameters)
            {
                SetPluginParameter(renderer, plugin, validPropertyNames, keyValuePair.Key, keyValuePair.Value, renderLog);
            }

            return plugin;
        }

        public void SetRendererPluginParameter(VRayRenderer renderer, VRayPluginParameter parameter, RenderLog renderLog)
        {
            // Uses parameter.PluginName rather than this wrapper's name, so one edited parameter
            // can target any plugin already in the renderer.
            if (!GetPlugin(renderer, parameter.PluginName, renderLog, out var plugin, out var validPropertyNames))
            {
                return;
            }

            SetPluginParameter(renderer, plugin, validPropertyNames, parameter.ParameterName, parameter.ParameterValue, renderLog);
        }

        private void SetPluginParameter(VRayRenderer renderer, Plugins.Plugin plugin, HashSet<string> validPropertyNames, string name, string value, RenderLog renderLog)
        {
            // An unknown name is logged as an error and a warning and then skipped, so one bad
            // parameter does not stop the others.
            if (!validPropertyNames.Contains(name))
            {
                string logWarning = string.Format("Invalid parameter {0} for plugin {1}", name, plugin.Gettype());
                VRayForRevitLog.Error(logWarning);
                renderLog.Warn(logWarning);
                return;
            }

            var paramType = plugin.GetPropertyRuntimeMeta(name).Type;
            switch (paramType)
            {
                case VRayParameterType.TransformHex:
                case VRayParameterType.VectorREF_LIST:
                    // Skip TransformHex and VectorREF_LIST
                    break;

                case VRayParameterType.PluginRef:
                    // An empty name, or one found neither in the renderer nor the collection, sets
                    // a null reference.
                    plugin.SetValue(name, GetOrCreatePluginRef(renderer, value, renderLog));
                    break;

                case VRayParameterType.ListPluginRef:
                    var pluginsList = new List<Plugins.Plugin>();
                    // The list string is decoded by VRMatLoader; each entry is resolved separately
                    // and null results are kept in the list.
                    var pluginNames = VRMatLoader.FromAssetEditorList(value);
                    foreach (var pluginRefName in pluginNames)
                    {
                        pluginsList.Add(GetOrCreatePluginRef(renderer, pluginRefName, renderLog));
                    }

                    plugin.SetValue(name, pluginsList);
                    break;

                default:
                    // Other types are set from the raw string, except that file-related parameters
                    // get their resolved path.
                    if (VRMatLoader.IsFileRelatedParameter(name))
                    {
                        value = ResolveFilePath(value, renderLog);
                    }

                    plugin.SetValue(name, value);
                    break;
            }
        }

        private Plugins.Plugin GetOrCreatePluginRef(VRayRenderer renderer, string pluginName, RenderLog renderLog)
        {
            if (string.IsNullOrEmpty(pluginName))
            {
                return null;
            }

            // Renderer first, then the collection, whose entry may be built recursively with its
            // own tree.
            var plugin = renderer.GetPlugin(pluginName);
            if (plugin == null && parentCollection.ContainsKey(pluginName))
            {
                var vRayPluginRef = parentCollection[pluginName];
                plugin = vRayPluginRef.ToRendererPlugin(renderer, renderLog);
            }

            return plugin;
        }

        private static bool GetPlugin(VRayRenderer renderer, string name, RenderLog renderLog, out Plugins.Plugin plugin, out HashSet<string> validPropertyNames)
        {
            plugin = renderer.GetPlugin(name);
            validPropertyNames = null;

            if (plugin == null)
            {
                var logWarning = string.Format("Could not find plugin with name {0}", name);
                VRayForRevitLog.Warning(logWarning);
                renderLog.Warn(logWarning);
                return false;
            }

            var @class = plugin.Gettype();
            // The cache is filled only when metadata lists property names, so a class without them
            // is queried again on each call.
            if (!ValidPropertyNamesCache.TryGetValue(@class, out validPropertyNames))
            {
                PluginMeta pluginMeta = renderer.GetPluginMeta(@class);

                if (pluginMeta.PropertyNames == null)
                {
                    var logWarning = string.Format("Could not find meta PropertyNames for plugin of class {0}", @class);
                    VRayForRevitLog.Warning(logWarning);
                    renderLog.Warn(logWarning);
                    return false;
                }

                validPropertyNames = new HashSet<string>(pluginMeta.PropertyNames);
                ValidPropertyNamesCache[@class] = validPropertyNames;
            }

            return true;
        }

        /// <summary>
        /// Resolve given file path and cache the result for future lookups
        /// </summary>
        private string ResolveFilePath(string originalFilePath, RenderLog renderLog)
        {
            // Checks in order: resolved cache, unresolved cache, the disk, then
            // Utilities.TryResolvePath. A failed path is logged once; later calls hit the
            // unresolved cache and return it silently.
            var resolvedFilePath = parentCollection.GetResolvedAssetFilePath(originalFilePath);
            if (!string.IsNullOrEmpty(resolvedFilePath))
            {
                return resolvedFilePath;
            }

            if (parentCollection.ContainsUnresolvedAssetFilePath(originalFilePath))
            {
                return originalFilePath;
            }

            if (File.Exists(originalFilePath))
            {
                // Existing files are cached as mapping to themselves, so the disk is checked once
                // per path.
                parentCollection.AddResolvedAssetFilePath(originalFilePath, originalFilePath);
                return originalFilePath;
            }

            resolvedFilePath = Utilities.TryResolvePath(originalFilePath);

            if (string.IsNullOrEmpty(resolvedFilePath))
            {
                renderLog.Error(string.Format("Failed to resolve {0}", originalFilePath));
                parentCollection.AddUnresolvedFilePath(originalFilePath);
                resolvedFilePath = originalFilePath;
            }

            // Only a changed path is logged and cached; if TryResolvePath returns the input
            // unchanged, neither cache gets an entry and the next call repeats the lookup.
            if (resolvedFilePath != originalFilePath)
            {
                renderLog.Log(string.Format("Resolved {0} to {1}", originalFilePath, resolvedFilePath));
                parentCollection.AddResolvedAssetFilePath(originalFilePath, resolvedFilePath);
            }

            return resolvedFilePath;
        }


        /// <summary>
        /// Yields children first and this plugin last.
        /// </summary>
        public IEnumerable<VRayPlugin> AllVRayPlugins 
        {
            get
            {
                foreach (var vRayPluginWrapper in children)
                {
                    yield return vRayPluginWrapper.VRayPlugin;
                }

                yield return VRayPlugin;
            }
        }
    }
}
