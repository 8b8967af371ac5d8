using System.Collections.Generic;
using System.Linq;

namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    /// <summary>
    /// What the add-in adds to the generated plugin message: the top-level flag, kept in the user
    /// data (VRMatSaver leaves it out of saved files), and the plugins a plugin refers to.
    /// </summary>
    public sealed partial class VRayPlugin
    {
        private const string IsTopLevelPluginKey = "isTopLevelPlugin";

        public bool IsTopLevelPlugin()
        {
            return UserData.TryGetValue(IsTopLevelPluginKey, out var value) && value == bool.TrueString;
        }

        public void SetIsTopLevelPlugin()
        {
            UserData[IsTopLevelPluginKey] = bool.TrueString;
        }

        /// <summary>
        /// The plugins of <paramref name="allPlugins"/> that this plugin refers to through its
        /// parameters, directly or through other children, each once.
        /// </summary>
        public IEnumerable<VRayPlugin> Children(IEnumerable<VRayPlugin> allPlugins)
        {
            var byName = new Dictionary<string, VRayPlugin>();
            foreach (var plugin in allPlugins)
                byName[plugin.Name] = plugin;

            var found = new List<VRayPlugin>();
            var seen = new HashSet<string> { Name };
            var pending = new Stack<VRayPlugin>();
            pending.Push(this);
            while (pending.Count > 0)
            {
                foreach (var value in pending.Pop().Parameters.Values)
                {
                    var names = VRMatLoader.IsAssetEditorList(value) ? VRMatLoader.FromAssetEditorList(value) : Enumerable.Repeat(value, 1);
                    foreach (var name in names.Where(n => byName.ContainsKey(n) && seen.Add(n)))
                    {
                        found.Add(byName[name]);
                        pending.Push(byName[name]);
                    }
                }
            }

            return found;
        }
    }
}
