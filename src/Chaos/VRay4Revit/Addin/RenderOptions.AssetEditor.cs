/*
 * The asset editor's context interface is implemented here over the project's stored material
 * plugin collection. The editor creates, renames, edits, deletes, loads and saves plugins by name,
 * and each change is written straight into that collection. After any change that may add links,
 * AdoptLinkedPlugins moves plugins reached from a top-level plugin under it as children. While an
 * interactive render runs, parameter edits are also queued for the renderer. Applying a plugin to
 * the selection runs through an external event on the host's thread, and the replace and unused
 * queries scan the material maps plus the four overrides.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// The asset editor works on the project's material plugins, which are kept in the document.
    /// </summary>
    public partial class RenderOptions : IAssetEditorContext
    {
        /// <summary>
        /// Queues work to run on the host's API thread; ApplyPluginToSelection raises it.
        /// </summary>
        private readonly ActionExternalEventHandler assetEditorEvents = new ActionExternalEventHandler();

        private VRayPluginCollection MaterialPlugins => project.MaterialPluginWrappers;

        /// <summary>
        /// The editor identifies the scene by the document's path, or by its title while the
        /// document is unsaved.
        /// </summary>
        public string SceneID => PathName;

        public VRayPluginMap GetPlugins()
        {
            // The map is keyed by each plugin's own name; a later wrapper whose plugin has the
            // same name overwrites the earlier entry.
            var map = new VRayPluginMap();
            foreach (var wrapper in MaterialPlugins.Values)
                map.Values[wrapper.VRayPlugin.Name] = wrapper.VRayPlugin;
            return map;
        }

        public VRayPlugin GetPlugin(string name)
        {
            // An unknown name gives null rather than throwing.
            return MaterialPlugins.ContainsKey(name) ? MaterialPlugins[name].VRayPlugin : null;
        }

        public string CreatePlugin(VRayPlugin plugin)
        {
            // The editor gets back the name the collection returns. The plugin is added with no
            // parent, so adopting is needed to file it under any plugin that already links to it.
            var name = MaterialPlugins.AddPlugin(plugin, null);
            AdoptLinkedPlugins();
            return name;
        }

        public bool DeletePlugin(string name)
        {
            return MaterialPlugins.Remove(name);
        }

        /// <summary>
        /// An unknown plugin, or a taken name without generateUniqueName, keeps the old name, which
        /// the server reports as a failure (the collection would make the taken name unique).
        /// </summary>
        public string RenamePlugin(string oldName, string newName, bool generateUniqueName)
        {
            if (!MaterialPlugins.ContainsKey(oldName) || (!generateUniqueName && MaterialPlugins.ContainsKey(newName)))
                return oldName;
            return MaterialPlugins.RenamePlugin(oldName, newName, generateUniqueName);
        }

        public void SetParam(VRayPluginParameter parameter)
        {
            if (!MaterialPlugins.ContainsKey(parameter.PluginName))
                return;
            var wrapper = MaterialPlugins[parameter.PluginName];
            // The value is written into the stored plugin, and UpdatePlugin marks it changed.
            // Adopting runs next because the new value may link another plugin.
            wrapper.VRayPlugin.Parameters[parameter.ParameterName] = parameter.ParameterValue;
            MaterialPlugins.UpdatePlugin(parameter.PluginName);
            AdoptLinkedPlugins();
            // The wrapper is captured, so the queued action sets the parameter on the renderer
            // whenever the queue runs it.
            if (RTIsRunning)
                InteractiveUpdates.Push(this, "AssetEditor: " + parameter.PluginName, (r, o) => wrapper.SetRendererPluginParameter(r, parameter, RenderLog));
        }

        public void SetUserData(VRayPluginParameter parameter)
        {
            if (!MaterialPlugins.ContainsKey(parameter.PluginName))
                return;
            // Unlike SetParam, user data is neither pushed to a running render nor followed by
            // adopting.
            MaterialPlugins[parameter.PluginName].VRayPlugin.UserData[parameter.ParameterName] = parameter.ParameterValue;
            MaterialPlugins.UpdatePlugin(parameter.PluginName);
        }

        public string UpdatePlugin(VRayPlugin plugin)
        {
            // An unknown name is treated as a new plugin.
            if (!MaterialPlugins.ContainsKey(plugin.Name))
                return CreatePlugin(plugin);
            var stored = MaterialPlugins[plugin.Name].VRayPlugin;
            stored.Class = plugin.Class;
            stored.Type = plugin.Type;
            // The stored plugin object is kept and its four dictionaries are emptied and refilled.
            // Wrappers and parents that refer to that object therefore still see it.
            foreach (var pair in new[] { (stored.Parameters, plugin.Parameters), (stored.ParameterTypes, plugin.ParameterTypes), (stored.UserData, plugin.UserData), (stored.UserDataTypes, plugin.UserDataTypes) })
            {
                pair.Item1.Clear();
                pair.Item1.Add(pair.Item2);
            }
            MaterialPlugins.UpdatePlugin(plugin.Name);
            AdoptLinkedPlugins();
            return plugin.Name;
        }

        /// <summary>
        /// The editor adds each plugin without a parent. Once a top-level plugin links to one,
        /// directly or through its children, it is added again as that plugin's child, as the
        /// children of a loaded material are, so saving or rendering the material takes it along.
        /// </summary>
        private void AdoptLinkedPlugins()
        {
            // This is the pool that Children looks up links in.
            var allPlugins = MaterialPlugins.Values.Select(w => w.VRayPlugin).ToList();
            // Plugins already held as some wrapper's child. Add returning false also stops a
            // plugin reached from two roots being moved twice, so the first root visited keeps it.
            var children = new HashSet<VRayPlugin>(MaterialPlugins.Values.SelectMany(w => w.Children).Select(c => c.VRayPlugin));
            // ToList snapshots the roots, because the loop removes and re-adds entries in the
            // collection.
            foreach (var root in MaterialPlugins.Values.Where(w => w.VRayPlugin.IsTopLevelPlugin()).ToList())
            {
                foreach (var linked in root.VRayPlugin.Children(allPlugins))
                {
                    // Top-level plugins are never filed under another plugin.
                    if (linked.IsTopLevelPlugin() || !children.Add(linked))
                        continue;
                    // Removing and re-adding re-parents the plugin. For example, a texture the
                    // editor added alone and then linked from material A ends up as A's child.
                    MaterialPlugins.Remove(linked.Name);
                    MaterialPlugins.AddPlugin(linked, root);
                }
            }
        }

        public bool LoadVRAsset(string filePath, out string rootPluginName)
        {
            // The returned root name is empty or null when loading failed.
            rootPluginName = project.LoadVRMat(filePath);
            return !string.IsNullOrEmpty(rootPluginName);
        }

        /// <summary>
        /// Without a file name the user picks one.
        /// </summary>
        public void SaveVRAsset(string pluginName, string filePath, string preview)
        {
            if (!MaterialPlugins.ContainsKey(pluginName))
                return;
            // An empty path leaves the choice of file to the collection's own save.
            if (string.IsNullOrEmpty(filePath))
                MaterialPlugins.SaveToFile(pluginName);
            else
                VRMatSaver.SaveToFile(MaterialPlugins[pluginName], filePath);
        }

        /// <summary>
        /// Maps the materials of the selected elements to the plugin. The host's document may only
        /// be read from its own thread, so this runs as an external event.
        /// </summary>
        public void ApplyPluginToSelection(string pluginName)
        {
            assetEditorEvents.Raise(nameof(ApplyPluginToSelection), () =>
            {
                // This body runs later, on the host's thread, so it reads the selection as it is
                // then.
                var uiDocument = AppGlobals.Instance.Application.ActiveUIDocument;
                var document = uiDocument.Document;
                var documentInfo = new DocumentInfo(document);
                var allAppearances = RevitAssetPropertyParser.GetAppearanceAssetSet(document.Application);
                // Selected ids are turned into elements, skipping ids that no longer resolve.
                // Their non-paint material ids are then deduplicated, so a material shared by
                // several elements is mapped once.
                var materials = uiDocument.Selection.GetElementIds()
                    .Select(document.GetElement)
                    .Where(e => e != null)
                    .SelectMany(e => e.GetMaterialIds(false))
                    .Distinct()
                    .Select(id => document.GetElement(id) as Autodesk.Revit.DB.Material)
                    .Where(m => m != null);
                foreach (var material in materials)
                {
                    // The material's map is found or made first, and then given the plugin name.
                    var map = AssetBrowserModel.GetOrCreateMap(documentInfo, material, allAppearances, RTIsRunning);
                    SetVRayMaterial(map, pluginName);
                }
            });
        }

        public void ReplacePluginApplication(string pluginName, string newPluginName)
        {
            // Only enabled selectors are considered. ToList snapshots them before SetVRayMaterial
            // changes the names the filter tests.
            foreach (var selector in MaterialSelectors().Where(s => s.IsEnabled && s.VRayMaterial.Name == pluginName).ToList())
                SetVRayMaterial(selector, newPluginName);
        }

        /// <summary>
        /// Top-level plugins that no material map or override uses.
        /// </summary>
        public IEnumerable<string> GetUnusedPlugins()
        {
            // A plugin named only by a disabled selector counts as unused.
            var used = new HashSet<string>(MaterialSelectors().Where(s => s.IsEnabled).Select(s => s.VRayMaterial.Name));
            // Only top-level plugins are reported; child plugins belong to their parent.
            return MaterialPlugins.Values.Select(w => w.VRayPlugin).Where(p => p.IsTopLevelPlugin() && !used.Contains(p.Name)).Select(p => p.Name).ToList();
        }

        private IEnumerable<MaterialSelectorModelBase> MaterialSelectors()
        {
            // The material maps come first, then the four overrides.
            return AssetBrowserModel.MaterialMaps.Cast<MaterialSelectorModelBase>().Concat(new MaterialSelectorModelBase[]
            {
                AssetBrowserModel.OpaqueMaterialOverride,
                AssetBrowserModel.TransparentMaterialOverride,
                AssetBrowserModel.RPCMaterialOverride,
                AssetBrowserModel.VRaySceneMaterialOverride,
            });
        }

        private static void SetVRayMaterial(MaterialSelectorModelBase selector, string pluginName)
        {
            // Setting CurrentMaterial afterwards makes the V-Ray material the selector's choice,
            // even if another material was current.
            selector.VRayMaterial.Name = pluginName;
            selector.CurrentMaterial = selector.VRayMaterial;
        }
    }
}
