/*
 * Keeps one process-wide cached list of default render-setting properties, backed by an XML file
 * in the add-in's app-data folder. Reading DefaultProps loads the list lazily, and if the file is
 * missing it is first regenerated by exporting a fresh RenderOptions project. Save merges import
 * options over the cached defaults, writes the file and reloads, so the cache matches disk.
 * autoSavePath is reduced to its directory both when saving and when regenerating.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Chaos.VRay4Revit.Addin.Models.Sharing;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Utility;
using System;
using Chaos.VRay4Revit.Addin.UI;

namespace Chaos.VRay4Revit.Addin
{
    public sealed class DefaultSettingsProvider
    {
        /// <summary>
        /// Lazy&lt;T&gt; defaults to thread-safe creation, so only one instance is built even if
        /// Instance is first read on several threads.
        /// </summary>
        private static readonly Lazy<DefaultSettingsProvider> lazy = new Lazy<DefaultSettingsProvider>(() => new DefaultSettingsProvider());

        /// <summary>
        /// Null until the first Load; each later Load replaces the whole list.
        /// </summary>
        private List<PropertyData> defaultProps;

        public static DefaultSettingsProvider Instance => lazy.Value;

        public List<PropertyData> DefaultProps
        {
            get
            {
                if (defaultProps == null)
                {
                    Load();
                }

                return defaultProps;
            }
        }

        private DefaultSettingsProvider() { }

        public void Save(List<PropertyImportOption> importOptions)
        {
            var propsToSave = new List<PropertyData>();
            foreach (var prop in DefaultProps)
            {
                // Properties with no matching option keep their current default value;
                // SingleOrDefault throws if two options share one UniqueName.
                var propOption = importOptions.SingleOrDefault(io => io.UniqueName == prop.Name);
                var propValue = propOption != null ? propOption.CurrentValue : prop.Value;
                if (propOption != null && propOption.UniqueName == "autoSavePath")
                {
                    // Only the folder is stored, e.g. "C:\Renders\scene.png" becomes "C:\Renders",
                    // matching what RecreateDefaultSettingsFile writes.
                    propValue = Path.GetDirectoryName(propValue);
                }
                propsToSave.Add(new PropertyData
                {
                    Name = prop.Name,
                    ReadableName = prop.ReadableName,
                    Scope = prop.Scope,
                    Value = propValue,
                    Factory = prop.Factory
                });
            }

            VPropsSerializer.SerializePropsToXML(DefaultSettingsFileName, propsToSave, Enumerable.Empty<AssetEditor.VRayPluginWrapper>(), null);
            // Reloading replaces the cache with what was actually serialized rather than the
            // in-memory list.
            Load();
        }


        public static string DefaultSettingsFileName
        {
            get
            {
                // An empty or whitespace name is written back to config as "DefaultSettings.xml"
                // and reread, so later calls find it set.
                var fileName = Config.Get<string>("defaultSettingsFile");
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    Config.Set("defaultSettingsFile", "DefaultSettings.xml");
                    fileName = Config.Get<string>("defaultSettingsFile");
                }

                return Path.Combine(RevitPaths.AppDataDir, fileName);
            }
        }

        private void Load()
        {
            // The list is always read back from disk, even right after the file is regenerated.
            if (!File.Exists(DefaultSettingsFileName))
            {
                RecreateDefaultSettingsFile();
            }

            defaultProps = VPropsSerializer.DeserializePropertyData(DefaultSettingsFileName).ToList();
        }

        public void RecreateDefaultSettingsFile()
        {
            // Only these scopes go into the defaults file.
            var propScopes = new List<PropertyScope>
            {
                PropertyScope.Camera,
                PropertyScope.Channel,
                PropertyScope.Environment,
                PropertyScope.Swarm,
                PropertyScope.Local,
                PropertyScope.Global
            };

            using (var opts = new RenderOptions(null))
            {
                // Trims the exported autoSavePath to its directory, the same form Save stores.
                if (opts.project.TryGetProperty("autoSavePath", out IMProp prop))
                {
                    var autoSavePath = prop as MProp;
                    autoSavePath.Value = Path.GetDirectoryName(autoSavePath.Value);
                }

                opts.project.ExportSettings(DefaultSettingsFileName, propScopes);
            }
        }
    }
}
