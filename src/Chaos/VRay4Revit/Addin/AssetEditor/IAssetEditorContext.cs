using System.Collections.Generic;
using System.Linq;

namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    /// <summary>
    /// Interface implemented by Revit classes and consumed by AssetEditorServer to fetch and update plugins.
    /// </summary>
    public interface IAssetEditorContext
    {
        /// <summary>
        /// Identifier representing a unique scene. Each AssetEditorServer instance lives for the lifecycle of a single scene.
        /// </summary>
        string SceneID { get; }

        /// <summary>
        /// Gets a list of plugins that are in the scene.
        /// </summary>
        VRayPluginMap GetPlugins();

        /// <summary>
        /// Gets the specified plugin.
        /// </summary>
        /// <param name="name">The name is the key used in the V-Ray spec and in the Plugins returned from GetPlugins.</param>
        VRayPlugin GetPlugin(string name);

        /// <summary>
        /// Creates a new plugin, optionally with the specified content.
        /// </summary>
        /// <param name="plugin">Plugin to be added.</param>
        /// <returns></returns>
        string CreatePlugin(VRayPlugin plugin);

        /// <summary>
        /// Removes a plugin from the context.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><code>true</code> if the plugin is deleted, otherwise <code>false</code>.</returns>
        bool DeletePlugin(string name);

        /// <summary>
        /// Renames a plugin.
        /// </summary>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        /// <param name="generateUniqueName">Whether to generate a unique name for the plugin if it already exists.</param>
        /// <returns>The old name or, if generateUniqueName is set to true, the generated unique name for the plugin.</returns>
        string RenamePlugin(string oldName, string newName, bool generateUniqueName);

        /// <summary>
        /// Sets a plugin parameter.
        /// </summary>
        /// <param name="parameter">The plugin parameter with updated value.</param>
        void SetParam(VRayPluginParameter parameter);

        /// <summary>
        /// Sets a plugin user data parameter.
        /// </summary>
        /// <param name="parameter">The user data parameter with updated value.</param>
        void SetUserData(VRayPluginParameter parameter);

        /// <summary>
        /// Called to update a plugin. Should remove all existing parameters and replace with the ones from the plugin's Parameters collection.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <returns>The new name of the plugin.</returns>
        string UpdatePlugin(VRayPlugin plugin);

        /// <summary>
        /// Loads a plugin to the scene from a .vrmat file. 
        /// </summary>
        /// <param name="filePath">Full path to the .vrmat file.</param>
        /// <param name="rootPluginName">The name of the root plugin created from the file.</param>
        bool LoadVRAsset(string filePath, out string rootPluginName);

        /// <summary>
        /// Saves a plugin to a .vrmat file.
        /// </summary>
        /// <param name="pluginName">The name of the plugin to save to the file.</param>
        /// <param name="filePath">Full path to the .vrmat file.</param>
        /// <param name="preview">The preview that is added to the file.</param>
        void SaveVRAsset(string pluginName, string filePath, string preview);

        /// <summary>
        /// Applies a plugin to all selected elements in a scene.
        /// </summary>
        /// <param name="pluginName">The name of the plugin to apply.</param>
        void ApplyPluginToSelection(string pluginName);

        /// <summary>
        /// Replaces all applications of a plugin with any other plugin.
        /// </summary>
        /// <param name="pluginName">The name of the plugin.</param>
        /// <param name="newPluginName">The name of the new plugin.</param>
        void ReplacePluginApplication(string pluginName, string newPluginName);

        /// <summary>
        /// Gets a list of unused plugins in a scene.
        /// </summary>
        /// <returns></returns>
        IEnumerable<string> GetUnusedPlugins();
    }
}
