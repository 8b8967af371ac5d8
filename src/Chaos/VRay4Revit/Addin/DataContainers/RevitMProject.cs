/*
 * Keeps the per-document V-Ray state for a Revit project: an observable keyed collection of
 * settings properties plus the material plugin wrappers that are backed by the document's
 * extensible storage. On load, DeserializeProjectProperties reads settings from migrated
 * extensible storage, or else from the first .vprops file found among the hashed name, the legacy
 * name and the defaults file. When loading from XML it migrates the settings into storage. Import
 * builds PropertyImportOption lists by diffing incoming PropertyData against existing properties;
 * ImportSettings then applies them inside one batch transaction with change events suppressed. The
 * .vrmat loaders rename incoming plugins so they don't collide with loaded ones, rewrite the
 * cross-references to the new names, and register parent and child wrappers. Every add to or
 * removal from the properties collection raises ProjectChanged unless an import is running.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Models.Sharing;
using Google.Protobuf.Collections;
using VRay;

namespace Chaos.VRay4Revit.Addin.DataContainers
{
    /// <summary>
    /// Owns the property collection, the extensible storage wrapper and the event subscription;
    /// Dispose releases all three.
    /// </summary>
    public class RevitMProject : IDisposable
    {
        public delegate void ProjectChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised through RaiseProjectChanged whenever the properties collection changes, and once
        /// at the end of ImportSettings; it is held back while preventProjectChanged is set.
        /// </summary>
        public event ProjectChangedEventHandler ProjectChanged;
        public RenderLog RenderLog { get; private set; }

        /// <summary>
        /// Properties are looked up by their Source.UniqueName. AddProperty enforces that each name
        /// appears once, and lookups use SingleOrDefault, which relies on that uniqueness.
        /// </summary>
        private readonly ObservableCollectionWithKey<string, Property> properties = new ObservableCollectionWithKey<string, Property>();

        /// <summary>
        /// This GUID was generated for us, that's why it's not common to the others; this GUID is only used for Schema/Model deciding (old naming: OurSha/ProjectMarker/->FakeElement)";
        /// </summary>
        private static readonly Guid LegacySchemaGuid = new Guid("{D73E8E3D-EA41-401E-A05E-A461D72DCC7C}");

        /// <summary>
        /// While true, RaiseProjectChanged does nothing, so a bulk import fires one event at the
        /// end instead of one event per property change.
        /// </summary>
        private bool preventProjectChanged;
        /// <summary>
        /// Read from the legacy schema entity and mixed into the settings file names; it falls back
        /// to the empty GUID's string form when the document has none.
        /// </summary>
        private readonly string legacyProjectGuid;
        private readonly VRayExtensibleStorage extensibleStorage;
        /// <summary>
        /// Integer element ids of the link types returned by GetRevitLinkTypesWithDocument; it
        /// stays null when the project was built without a document.
        /// </summary>
        private readonly HashSet<int> revitLinkTypeIds;
        /// <summary>
        /// Maps original material names to their renamed forms during a single ImportSettings call;
        /// it is null until the first import and is cleared at the end of each import.
        /// </summary>
        private Dictionary<string, string> materialNamesChangedDuringImport;

        /// <summary>
        /// With a null document, ExtensibleStorage, MaterialPluginWrappers and RevitLinkTypeIds all
        /// stay null, and the title and legacy id take the empty GUID's string, so the file-name
        /// properties still produce usable paths.
        /// </summary>
        public RevitMProject(Document document, RenderLog renderLog)
        {
            if (document != null)
            {
                RevitDocumentTitle = document.Title;
                legacyProjectGuid = GetLegacyProjectUniqueID(document);
                extensibleStorage = new VRayExtensibleStorage(document);
                MaterialPluginWrappers = new VRayPluginCollection(extensibleStorage);
                // Item1 of each returned tuple is the link type element, and only its integer id
                // is kept for quick membership tests.
                revitLinkTypeIds = new HashSet<int>(document.GetRevitLinkTypesWithDocument().Select(i => i.Item1.Id.IntegerValue));
            }

            if (string.IsNullOrEmpty(legacyProjectGuid))
                legacyProjectGuid = Guid.Empty.ToString();

            if (string.IsNullOrEmpty(RevitDocumentTitle))
                RevitDocumentTitle = Guid.Empty.ToString();

            this.RenderLog = renderLog;

            // Hooked last, so nothing done in the constructor raises ProjectChanged.
            properties.CollectionChanged += ProjectPropertyChanged;
        }

        public string RevitDocumentTitle { get; private set; }
        public VRayExtensibleStorage ExtensibleStorage => extensibleStorage;
        public HashSet<int> RevitLinkTypeIds => revitLinkTypeIds;

        /// <summary>
        /// Builds the per-project settings path from the first eight characters of the title plus a
        /// hash of the full title joined with the legacy id. For example, the title "OfficeTowerA"
        /// gives the folder "OfficeTo" and a file named "OfficeTo-&lt;hash&gt;.vprops", so two
        /// projects that share a title prefix still get different files.
        /// </summary>
        public string PropStorageFileName
        {
            get
            {
                var filenameSub = RevitDocumentTitle;
                if (filenameSub.Length > 8) filenameSub = filenameSub.Substring(0, 8);

                return Path.Combine(RevitPaths.ProjectSettingsDir, filenameSub, filenameSub + '-' + Utilities.AsciiHash32(RevitDocumentTitle + legacyProjectGuid) + ".vprops");
            }
        }

        /// <summary>
        /// Uses the same truncated-title-plus-hash naming as PropStorageFileName, but as a
        /// directory under the temporary render history folder.
        /// </summary>
        public string ProjectTempOutputPath
        {
            get
            {
                var filenameSub = RevitDocumentTitle;
                if (filenameSub.Length > 8) filenameSub = filenameSub.Substring(0, 8);

                return Path.Combine(RevitPaths.TempRenderHistoryDir, filenameSub + '-' + Utilities.AsciiHash32(RevitDocumentTitle + legacyProjectGuid));
            }
        }



        /// <summary>
        /// Only replaces the title, so PropStorageFileName, ProjectTempOutputPath and
        /// LegacyPropStorageFileName all change with it; nothing is written here.
        /// </summary>
        public void SaveAs(string revProjFile)
        {
            RevitDocumentTitle = revProjFile;
        }

        public void SaveDefaults(List<PropertyImportOption> properties)
        {
            DefaultSettingsProvider.Instance.Save(properties);
        }

        /// <summary>
        /// A null scope list means export everything. Material plugins are included only when the
        /// scope is null or contains VRayMaterial, and only their top-level plugins are passed, so
        /// the serializer receives each material through its top-level plugin.
        /// </summary>
        public void ExportSettings(string fileName, List<PropertyScope> includedScope = null)
        {
            var exportedMaterialPlugins = (includedScope == null || includedScope.Contains(PropertyScope.VRayMaterial)) ? MaterialPluginWrappers.Values.Where(w => w.VRayPlugin.IsTopLevelPlugin()) : Enumerable.Empty<VRayPluginWrapper>();
            VPropsSerializer.SerializePropsToXML(fileName, properties, exportedMaterialPlugins, includedScope);
        }

        /// <summary>
        /// Applies chosen import options in one batch transaction with ProjectChanged suppressed,
        /// fixes material names that were renamed during the import, reinitialises render options
        /// when any MProp data came in, and then raises one ProjectChanged.
        /// </summary>
        public void ImportSettings(IEnumerable<PropertyImportOption> importOptions, RenderOptions renderOptions)
        {
            try
            {
                VRayForRevitLog.Log("Importing settings...");

                //When we import a lot of data we probably don't want to update the project every time a change is made,
                //we want to force an update when all of the importing is done.
                //Setting this flag and then raising the event later kicks off the document update.
                preventProjectChanged = true;

                // Groups all storage writes made by the option imports into one transaction, which
                // is committed after the map models are renamed.
                var batchTransaction = this.ExtensibleStorage.StartBatchTransaction("VRayExtensibleStorage.ImportSettings()");

                // Has to exist before the options run, because importing a material plugin can
                // call AddMaterialNameChangedDuringImport.
                materialNamesChangedDuringImport = new Dictionary<string, string>();
                foreach (var option in importOptions)
                {
                    option.Import();
                }

                // Runs after every option is imported, so each renamed material is already in the
                // map before the map models that reference it are rewritten.
                UpdateChangedMaterialNamesInMapModels(importOptions);

                batchTransaction.CommitAsync();

                //If there's MProp data we need to update options.
                if (importOptions.Any(o => o.PropertyFactoryType == PropertyFactoryType.MPropFactory))
                {
                    //This is a big deal. Updating Options is intense.
                    //It sets up all of the Properties.
                    //Maybe we should consider smarter ways of doing it that don't invoke dozens of events.
                    renderOptions.Init();
                }

                // Cleared before RaiseProjectChanged; otherwise that call would be swallowed as
                // well.
                preventProjectChanged = false;

                RaiseProjectChanged();

                VRayForRevitLog.Log("Settings imported");
            }
            catch(Exception ex)
            {
                // Resets the suppression flag so later property changes still raise events; the
                // exception is then logged and rethrown.
                preventProjectChanged = false;
                VRayForRevitLog.Error(ex.ToString());
                //Rethrow the exception to maintain the original call stact
                throw;
            }
        }

        /// <summary>
        /// Only valid during ImportSettings, when the map exists. Dictionary.Add throws if the same
        /// original name is reported twice in one import.
        /// </summary>
        public void AddMaterialNameChangedDuringImport(string originalName, string newName)
        {
            materialNamesChangedDuringImport.Add(originalName, newName);
        }

        /// <summary>
        /// For every non-material-plugin option whose property is a MaterialMapModel or an
        /// RPCProxyMaterialMapModel, points its VRayMaterial at the renamed material. For example,
        /// if "Brick" was imported as "Brick1", a map model naming "Brick" is switched to "Brick1".
        /// </summary>
        private void UpdateChangedMaterialNamesInMapModels(IEnumerable<PropertyImportOption> importOptions)
        {
            foreach (var option in importOptions.Where(o => !(o is MaterialPluginImportOption)))
            {
                if (option.Property is MaterialMapModel mapModel &&
                    mapModel.VRayMaterial != null &&
                    materialNamesChangedDuringImport.ContainsKey(mapModel.VRayMaterial.Name))
                {
                    mapModel.VRayMaterial.Name = materialNamesChangedDuringImport[mapModel.VRayMaterial.Name];
                    // An option holds only one property, so once the MaterialMapModel case
                    // matches, the RPC proxy check is skipped.
                    continue;
                }

                if (option.Property is RPCProxyMaterialMapModel rpcMapModel &&
                    rpcMapModel.VRayMaterial != null &&
                    materialNamesChangedDuringImport.ContainsKey(rpcMapModel.VRayMaterial.Name))
                {
                    rpcMapModel.VRayMaterial.Name = materialNamesChangedDuringImport[rpcMapModel.VRayMaterial.Name];
                }
            }

            // Emptied so the next import starts with no stale renames.
            materialNamesChangedDuringImport.Clear();
        }

        public List<PropertyImportOption> GetSharingImportOptions(string path, IEnumerable<PropertyScope> includedScope)
        {
            return GetImportOptions(VPropsSerializer.DeserializePropertyData(path), includedScope);
        }

        /// <summary>
        /// Diffs the stored default settings against the project. The autoSavePath option gets
        /// special handling because its current value is a full path, while the imported value is
        /// compared as a directory.
        /// </summary>
        public List<PropertyImportOption> GetDefaultImportOptions(IEnumerable<PropertyScope> includedScope)
        {
            var importOptions = GetImportOptions(DefaultSettingsProvider.Instance.DefaultProps, includedScope);

            // SingleOrDefault throws if more than one option has this name, so the options are
            // assumed to be unique by UniqueName.
            var autosavePathOption = importOptions.SingleOrDefault(option => option.UniqueName == "autoSavePath");
            if (autosavePathOption != null)
            {
                var importValue = autosavePathOption.ImportedValue;
                var currentValue = Path.GetDirectoryName(autosavePathOption.CurrentValue);
                // Example: the current value "C:\Renders\auto.png" gives the directory
                // "C:\Renders"; if the imported value is also "C:\Renders", the option is dropped
                // as a no-op.
                if(currentValue == importValue)
                {
                    //if the import path is auto-save path, and the current path is auto-save path, just discard them
                    //since no change will occur.
                    importOptions.Remove(autosavePathOption);
                }
                else
                {
                    //or revert back to showing just the directory
                    autosavePathOption.DisplayValue = currentValue;
                }
            }

            return importOptions;
        }

        /// <summary>
        /// Returns options only for properties whose imported value differs from the current one.
        /// Names that no existing property knows are collected as legacy options and turned into
        /// new-style options by ParseLegacyImportOptions.
        /// </summary>
        public List<PropertyImportOption> GetImportOptions(IEnumerable<PropertyData> importProps, IEnumerable<PropertyScope> includedScope)
        {
            var defaultImportOptions = new List<PropertyImportOption>();
            var legacyImportOptions = new List<PropertyImportOption>();

            //Parse Imported MPropFactory Properties
            foreach (var importProp in importProps.Where(ip => includedScope.Contains(ip.Scope)))
            {
                // Material plugin entries are never diffed; each one always becomes a
                // MaterialPluginImportOption built from the serialized plugin value.
                if (importProp.Scope == PropertyScope.VRayMaterial)
                {
                    defaultImportOptions.Add(new MaterialPluginImportOption(this, importProp.Name, importProp.Value));
                    continue;
                }

                // For an RPC proxy material entry, the map model for that proxy and material index
                // is fetched or created first, so the TryGetProperty call below can find it
                // instead of treating the name as legacy.
                if (importProp.Name.StartsWith("RPC_Proxy_") && importProp.Name.Contains("_Material_"))
                {
                    string proxyName = null;
                    int materialIndex = -1;
                    if (RPCProxyMaterialMapModel.TryParseUniqueName(importProp.Name, out proxyName, out materialIndex))
                    {
                        RPCProxyModel proxy = null;
                        IMProp proxyProp;
                        if (TryGetProperty(proxyName, out proxyProp))
                        {
                            proxy = proxyProp as RPCProxyModel;
                            if (proxy != null)
                                RPCProxyMaterialMapModelFactory.GetOrCreateDefault(this, proxy, materialIndex);
                        }
                    }
                }

                // Anything still unknown goes to the legacy list with a null target property; it
                // is handled only by ParseLegacyImportOptions.
                if (!TryGetProperty(importProp.Name, out var savedProp))
                {
                    legacyImportOptions.Add(new PropertyImportOption(importProp.Name, importProp.ReadableName, importProp.Scope, importProp.Value, null));
                    continue;
                }

                // Skips the entry when the existing property's scope is excluded (it may differ
                // from the scope recorded in the file) or when the values match ignoring case,
                // such as "True" against "true".
                if (!includedScope.Contains(savedProp.Scope)
                    || importProp.Value.ToLower().Equals(savedProp.ToSerializableString().ToLower()))
                    continue;

                var importOption = new PropertyImportOption(importProp.Name, importProp.ReadableName, savedProp.Scope, importProp.Value, savedProp);

                defaultImportOptions.Add(importOption);
            }

            //Parse Imported Legacy Properties
            if (legacyImportOptions.Count > 0)
            {
                defaultImportOptions.AddRange(ParseLegacyImportOptions(legacyImportOptions));
            }

            return defaultImportOptions;
        }

        /// <summary>
        /// Property loading order: extensible storage when it has been migrated, otherwise the
        /// first file that exists among PropStorageFileName, LegacyPropStorageFileName and the
        /// default settings file. If none of these exist, no properties are created here.
        /// </summary>
        public void DeserializeProjectProperties()
        {
            if (extensibleStorage != null && extensibleStorage.Migrated)
            {
                int loadedPropCount = 0;

                // Ordered by scope so that properties in lower scopes are created before
                // properties that come later in the enum order. A name that already exists throws,
                // which stops the load.
                foreach (var prop in extensibleStorage.Properties.OrderBy(p => p.Scope))
                {
                    loadedPropCount++;
                    if(!TryGetProperty(prop.Name, out var existing))
                    {
                        PropertyFactory.CreateProperty(prop, this);
                    }
                    else
                    {
                        throw new InvalidOperationException(prop.Name + " was already created in project!");
                    }
                }
                VRayForRevitLog.Log(FormattableString.Invariant($"Loaded {loadedPropCount} V-Ray Settings from VRayExtensibleStorage"));
                return;
            }

            //Props ported over from earlier or copied to new machines use the Project Title/ImpStr naming
            //Since this project didn't get the new settings saved in it yet, rely on the other props and fallback to defaults
            string propFilename = PropStorageFileName;
            // The hashed file name is tried first, then the older title-and-guid name, then the
            // shared defaults.
            if (!File.Exists(propFilename))
            {
                propFilename = LegacyPropStorageFileName;
            }
            if (!File.Exists(propFilename))
            {
                propFilename = DefaultSettingsProvider.DefaultSettingsFileName;
            }

            if (File.Exists(propFilename))
            {
                LoadPropsFromXml(propFilename);
            }
        }

        /// <summary>
        /// Creates properties from a .vprops file and, when the project has storage, saves them
        /// there as migrated. A missing file or malformed XML clears all properties instead of
        /// throwing; every path returns true.
        /// </summary>
        private bool LoadPropsFromXml(string path)
        {
            try
            {
                // Loading the defaults file is treated quietly: no per-property log lines and no
                // message box.
                var isDefaultSettings = path == DefaultSettingsProvider.DefaultSettingsFileName;
                if (ExtensibleStorage != null)
                {
                    VRayForRevitLog.Log("Migrating V-Ray settings from " + path + " to Revit's Model (Extensible Storage)...");
                }
                foreach (var prop in VPropsSerializer.DeserializePropertyData(path).OrderBy(p => p.Scope))
                {
                    if (!TryGetProperty(prop.Name, out var existing))
                    {
                        PropertyFactory.CreateProperty(prop, this);
                    }
                    else
                    {
                        throw new InvalidOperationException(prop.Name + " was already created in project!");
                    }
                    if (!isDefaultSettings)
                        VRayForRevitLog.Log("Migrated " + prop);
                }

                if (ExtensibleStorage != null)
                {
                    // Marks the storage as migrated, so the next DeserializeProjectProperties
                    // reads from storage and no longer reads the file.
                    ExtensibleStorage.SaveMigratedAsync(true);
                    if (!isDefaultSettings)
                    {
                        // properties.Count counts every property in the project at this point, not
                        // only the ones read from this file.
                        var message = $"Migrated {properties.Count} V-Ray settings from {path} to Revit project file {RevitDocumentTitle}. {Path.GetFileName(path)} will no longer be used.";
                        VRayForRevitLog.Log(message);
                        System.Windows.Forms.MessageBox.Show(message, "Settings Migration", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
            }
            catch (FileNotFoundException)
            {
                // Clearing the collection raises ProjectChanged unless an import is suppressing
                // it.
                BadPropertyInitialization("Path does not exist for file " + path);
            }
            catch (System.Xml.XmlException ex)
            {
                Journal.Log(ex, "Warning, VRay property info is invalid, resetting all project and material settings to defaults:");
                BadPropertyInitialization(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Drops every loaded property, so any partially loaded state is discarded and properties
        /// created later start from their defaults.
        /// </summary>
        private void BadPropertyInitialization(string additionalMessage)
        {
            VRayForRevitLog.Warning("Warning, VRay property info is invalid, resetting all project and material settings to defaults: " + additionalMessage);
            properties.Clear();
        }

        /// <summary>
        /// Returns the existing MProp with this key, or builds MPropFactory data from the label,
        /// scope and default value and creates it through PropertyFactory with this project. Either
        /// result is cast with as, so it is null when the source is not an MProp.
        /// </summary>
        public MProp GetDocProperty(string key, string label, string defaultValue, PropertyScope scope)
        {
            var property = properties.SingleOrDefault(p => p.Source.UniqueName == key);
            if (property != null)
            {
                return property.Source as MProp;
            }

            var propertyData = new PropertyData()
            {
                Factory = PropertyFactoryType.MPropFactory,
                Name = key,
                ReadableName = label,
                Scope = scope,
                Value = defaultValue,
            };

            return PropertyFactory.CreateProperty(propertyData, this).Source as MProp;
        }

        /// <summary>
        /// Exact lookup by unique name. SingleOrDefault throws if the collection somehow holds two
        /// properties with the same name.
        /// </summary>
        public bool TryGetProperty(string uniqueName, out IMProp property)
        {
            var matchedProperty = properties.SingleOrDefault(p => p.Source.UniqueName == uniqueName);
            if (matchedProperty != null)
            {
                property = matchedProperty.Source;
                return true;
            }

            property = null;
            return false;
        }

        /// <summary>
        /// Looks up by readable name within one scope and returns the first match, so the list
        /// holds zero or one item. ParseLegacyImportOptions uses this to match legacy user material
        /// entries.
        /// </summary>
        private bool TryGetProperty(string readableName, PropertyScope scope, out List<IMProp> props)
        {
            props = new List<IMProp>();
            // Readable names are compared case-sensitively with Equals.
            var matchedProperty = properties.FirstOrDefault(v => v.Source.Scope == scope && v.Source.ReadableName.Equals(readableName));
            if (matchedProperty != null)
            {
                props.Add(matchedProperty.Source);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rejects a second property with the same unique name. A successful add raises
        /// ProjectChanged through the collection's CollectionChanged handler.
        /// </summary>
        public void AddProperty(Property property)
        {
            if (properties.Any(p => p.Source.UniqueName == property.Source.UniqueName))
                throw new InvalidOperationException($"Property with unique name {property.Source.UniqueName} has already been added to the project.");

            properties.Add(property);
        }

        /// <summary>
        /// Removes only when the stored property is the very same instance passed in; a different
        /// object that shares the unique name is left in place. A null argument is ignored.
        /// </summary>
        public void RemoveProperty(IMProp property)
        {
            if (property == null)
                return;

            var matchedProperty = properties.SingleOrDefault(p => p.Source.UniqueName == property.UniqueName);
            if (matchedProperty != null && property == matchedProperty.Source)
                properties.Remove(matchedProperty);
        }

        /// <summary>
        /// Copies the delegate to a local first, so a handler that unsubscribes between the null
        /// check and the call can't cause a null invocation.
        /// </summary>
        private void RaiseProjectChanged()
        {
            var handler = ProjectChanged;
            if (handler != null && !preventProjectChanged)
            {
                handler(this, new EventArgs());
            }
        }

        private void ProjectPropertyChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseProjectChanged();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Detaches the change handler before disposing the collection, then disposes the storage
        /// when there is one; the disposing flag follows the standard dispose pattern.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.CollectionChanged -= ProjectPropertyChanged;
                properties.Dispose();

                if (extensibleStorage != null)
                    extensibleStorage.Dispose();
            }
        }

        public VRayPluginCollection MaterialPluginWrappers { get; private set; }

        private const string GenericColorMaterialBaseName = "/GenericColorMaterial";
        /// <summary>
        /// Returns an unused plugin name for a generic color material; no plugin is added here.
        /// Without a document it returns the bare base name.
        /// </summary>
        public string CreateGenericColorMaterial(ColorMaterial legacyColorMaterial)
        {
            if (MaterialPluginWrappers == null) return GenericColorMaterialBaseName;

            var existingNames = MaterialPluginWrappers.Keys;
            // The helper picks a suffix so that base name plus suffix does not clash with any
            // existing wrapper key.
            string availableBaseNameSuffix = VRayPluginCollection.GetBaseMaterialNameSuffix(
                new[] { GenericColorMaterialBaseName },
                existingNames);

            //Don't bother trying to set the color from the legacy color
            //The Asset Editor UI parameters likely will not be properly initialized

            return GenericColorMaterialBaseName + availableBaseNameSuffix;
        }

        private const string GenericTextureMaterialBaseName = "/GenericTextureMaterial";
        /// <summary>
        /// Same naming rule as CreateGenericColorMaterial, but for the texture material base name.
        /// Only a name is returned, and the legacy texture is not read.
        /// </summary>
        public string CreateGenericTextureMaterial(TextureMaterial legacyTextureMaterial)
        {
            if (MaterialPluginWrappers == null) return GenericTextureMaterialBaseName;

            var existingNames = MaterialPluginWrappers.Keys;
            string availableBaseNameSuffix = VRayPluginCollection.GetBaseMaterialNameSuffix(
                new[] { GenericTextureMaterialBaseName },
                existingNames);

            //Don't bother trying to set the texture from the legacy texture
            //The Asset Editor UI parameters likely will not be properly initialized

            return GenericTextureMaterialBaseName + availableBaseNameSuffix;
        }

        /// <summary>
        /// Mutates the plugin names of the passed collection of plugins - both the
        /// top-level Plugin IDs, and the Plugin name property of the embedded plugin parameters - 
        /// so that they don't have the numbered suffix that they were last saved with.
        /// 
        /// Once the plugin names are adjusted, there may be a collision with material plugins
        /// already loaded into the project.  Ensure that they don't collide with existing plugin IDs,
        /// by appending a number (for non-embedded vray plugins), or a string to identify parameters
        /// as part of a member of a list (to identify them as embedded parameters).
        /// </summary>
        /// <param name="allPlugins">List of plugins from an exported material file</param>
        /// <returns>A map from original plugin name (from the exported material file), 
        /// to the plugin name in the new project</returns>
        private Dictionary<string, string> AdjustPluginNamesWithSuffix(IEnumerable<VRayPlugin> allPlugins)
        {
            VRayForRevitLog.Log("Adjusting plugin names with suffix...");
            // Only names changed by the suffix step are recorded here. Stripping a saved numeric
            // suffix renames the plugin in place but does not add an entry.
            Dictionary<string, string> nameChangeMap = new Dictionary<string, string>();

            var topLevelPlugins = allPlugins.Where(p => p.IsTopLevelPlugin());
            foreach (var topLevelPlugin in topLevelPlugins)
            {
                // Each top-level plugin is handled together with its children, so one suffix is
                // shared by the whole material tree.
                IEnumerable<VRayPlugin> children = topLevelPlugin.Children(allPlugins);
                var topLevelAndChildPlugins = Enumerable.Repeat(topLevelPlugin, 1).Concat(children).ToList();
                IEnumerable<string> existingPluginNames = MaterialPluginWrappers.Keys;

                foreach (var plugin in topLevelAndChildPlugins)
                {
                    // Removes the numbered suffix the name was saved with, so the suffix chosen
                    // below starts from the plain base name.
                    var newPluginName = VRayPluginCollection.RemoveNumberSignAndDigitsAfterIt(plugin.Name);
                    if (newPluginName != plugin.Name)
                    {
                        VRayForRevitLog.Log($"\t`{plugin.Name}` ===> `{newPluginName}`");
                        plugin.Name = newPluginName;
                    }
                }

                // Picks one suffix that keeps every name in this tree clear of the names already
                // loaded in the project. An empty result means no clash, and the names stay as
                // they are.
                string availableBaseNameSuffix = VRayPluginCollection.GetBaseMaterialNameSuffix(
                    topLevelAndChildPlugins.Select(p => p.Name),
                    existingPluginNames);
                if (!string.IsNullOrEmpty(availableBaseNameSuffix))
                {
                    foreach (var plugin in topLevelAndChildPlugins)
                    {
                        string newPluginName = VRayPluginCollection.GetSuffixAdjustedPluginName(
                            plugin.Name, availableBaseNameSuffix);

                        // Keyed by the name after stripping, because that is the name the
                        // references are compared against when they are rewritten below.
                        nameChangeMap[plugin.Name] = newPluginName;
                        VRayForRevitLog.Log($"\t`{plugin.Name}` ===> `{newPluginName}`");
                        plugin.Name = newPluginName;
                    }
                }
            }

            if (nameChangeMap.Count > 0)
            {
                //Now update references in all plugins
                foreach (var plugin in allPlugins)
                {
                    // Rewrites references in both parameter and user-data maps, so references from
                    // any plugin to a renamed plugin, including references across trees, follow
                    // the rename.
                    UpdateChangedPluginNames(plugin.Parameters, nameChangeMap);
                    UpdateChangedPluginNames(plugin.UserData, nameChangeMap);
                }
            }

            return nameChangeMap;
        }

        /// <summary>
        /// Registers each top-level plugin with no parent, then fetches its new wrapper by name to
        /// use as the parent of each of its children. It must run after renaming so that the
        /// wrapper keys hold the final names.
        /// </summary>
        private void CreateMaterialPluginWrappers(IEnumerable<VRayPlugin> allPlugins)
        {
            var topLevelPlugins = allPlugins.Where(p => p.IsTopLevelPlugin());
            foreach (var topLevelPlugin in topLevelPlugins)
            {
                MaterialPluginWrappers.AddPlugin(topLevelPlugin, null);
                var parentPlugin = MaterialPluginWrappers[topLevelPlugin.Name];
                foreach (var plugin in topLevelPlugin.Children(allPlugins))
                {
                    MaterialPluginWrappers.AddPlugin(plugin, parentPlugin);
                }
            }
        }

        /// <summary>
        /// Renames the plugins, then registers them as wrappers, and returns the map of suffix
        /// renames. It requires ExtensibleStorage to be non-null.
        /// </summary>
        public Dictionary<string, string> LoadVRMat(IEnumerable<VRayPlugin> allPlugins, string fileName = "")
        {
            VRayExtensibleStorage.IBatchTransaction batchTransaction = null;

            //If migrating a lot of materials from legacy filesyste, there is an outer BatchTransaction involved
            //But in cases of loading a single new material, there may not be, so initiate a
            // new one just for this method.
            if (ExtensibleStorage.BatchTransaction == null)
            {
                // A transaction is opened, and committed below, only when no outer batch
                // transaction is running; an outer transaction is left for its owner to commit.
                string transactionName = $"VRayExtensibleStorage.LoadVRMat({fileName})";
                batchTransaction = ExtensibleStorage.StartBatchTransaction(transactionName);
            }

            //Adjust the plugin name, so that if two materials
            //were exported from a single Revit project (e.g. TestMaterial and TestMaterial1) but the 
            //names were chosen independently (e.g. TestMaterial2, TestMaterial2), then Plugin Names
            //are adjusted so they don't match existing plugins in this project.
            //Also adjust names of embedded plugins to match the actual hierachical structure
            //(embedded plugins are in the plugin list with internal references, as opposed to plugin element trees)
            var nameChangeMap = AdjustPluginNamesWithSuffix(allPlugins);

            CreateMaterialPluginWrappers(allPlugins);

            if (null != batchTransaction)
            {
                //Now commit the transaction
                batchTransaction.CommitAsync();
            }

            return nameChangeMap;
        }

        public string LoadVRMat(LegacyVRayMaterial legacyVRayMaterial)
        {
            VRay.Transform texXfm = legacyVRayMaterial.GetTransform();
            // An identity transform is passed as null, so the loader receives a transform only
            // when there is a real texture transform to apply.
            if (texXfm != VRay.Transform.Identity)
            {
                return LoadVRMat(legacyVRayMaterial.ResolvedFilePath, texXfm);
            }

            return LoadVRMat(legacyVRayMaterial.ResolvedFilePath, null);
        }

        /// <summary>
        /// Load the .vrmat file and add top-level materials to the list of MaterialPluginWrappers
        /// with parent and child references.
        /// </summary>
        /// <param name="fileName">.vrmat file path</param>
        /// <param name="texTransform">Texture transform, in internal units</param>
        /// <returns>The name of the top-level plugin in the .vrmat that was loaded.  Or "" on error.</returns>
        public string LoadVRMat(string fileName, VRay.Transform? texTransform = null)
        {
            // Returns an empty string, rather than throwing, for a missing file, a null load
            // result, or any exception during loading.
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return string.Empty;

            try
            {
                var vrmatResult = VRMatLoader.LoadVRMat(fileName, texTransform);
                if (vrmatResult == null) return string.Empty;

                //Now import plugins into the MaterialPluginWrappers list
                var nameChangeMap = LoadVRMat(vrmatResult.AllPlugins, fileName);

                // Takes the first top-level plugin as the material's name. First() throws when
                // there is none, and that exception is caught below and turns into an empty
                // string.
                var topLevelPluginName = vrmatResult.TopLevelPlugins.First().Name;
                // If the suffix step renamed it, for example "Wood" to "Wood1", the new name is
                // returned so callers refer to the registered wrapper.
                if (nameChangeMap.ContainsKey(topLevelPluginName))
                    topLevelPluginName = nameChangeMap[topLevelPluginName];

                VRayForRevitLog.Log(string.Format(CultureInfo.InvariantCulture,
                    "Loaded V-Ray Material Plugin {0} from {1}", topLevelPluginName, fileName));

                return topLevelPluginName;
            }
            catch (Exception ex)
            {
                VRayForRevitLog.Error(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Each map value is either a single plugin name or an Asset Editor list of names. A single
        /// name is replaced when it was renamed; in a list, each element is mapped separately and
        /// the list is rebuilt.
        /// </summary>
        private static void UpdateChangedPluginNames(MapField<string, string> collection, Dictionary<string, string> changedPluginNames)
        {
            foreach (var keyVal in collection)
            {
                var k = keyVal.Key; var v = keyVal.Value;
                if (changedPluginNames.ContainsKey(v))
                {
                    collection[k] = changedPluginNames[v];
                }
                else if (VRMatLoader.IsAssetEditorList(v))
                {
                    // Elements that were not renamed are kept as they are, so the rebuilt list
                    // keeps its length and order.
                    var values = new List<string>();

                    foreach (var val in VRMatLoader.FromAssetEditorList(v))
                    {
                        //Set this to potentially changed value or original value if not present
                        string mappedName = val;
                        if (changedPluginNames.ContainsKey(val))
                            mappedName = changedPluginNames[val];

                        values.Add(mappedName);
                    }
                    collection[k] = VRMatLoader.ToAssetEditorList(values);
                }
            }

        }

        private static string GetLegacyProjectUniqueID(Document document)
        {
            // Get the schema.
            Schema schema = Schema.Lookup(LegacySchemaGuid);
            // Returns null when the legacy schema is not registered in this session, when no
            // DataStorage element carries it, or when the entity is invalid; the constructor then
            // substitutes the empty GUID string.
            if (schema == null || !schema.IsValidObject)
            {
                return null;
            }

            // Get the first element in the project that has data stored with our schema
            Element element = new FilteredElementCollector(document).OfClass(typeof(DataStorage)).WherePasses(new ExtensibleStorageFilter(schema.GUID)).SingleOrDefault();
            // SingleOrDefault expects at most one DataStorage element with this schema and throws
            // if there are more.
            if (element == null)
            {
                return null;
            }

            // Get the entity from the element
            Entity entity = element.GetEntity(schema);
            if (!entity.IsValid())
            {
                return null;
            }

            return entity.Get<string>("ProjectUniqueID");
        }

        private string LegacyPropStorageFileName
        {
            get
            {
                // The older naming: the full title used both as folder and as file prefix, with
                // the raw legacy id appended and no hash.
                return Path.Combine(RevitPaths.ProjectSettingsDir, RevitDocumentTitle, RevitDocumentTitle + '-' + legacyProjectGuid + ".vprops");
            }
        }

        /// <summary>
        /// Turns unmatched imported entries into options for current models: usermat_ material
        /// entries become MaterialMapModel values, and all the legacy entries together feed the
        /// opaque and transparent override values.
        /// </summary>
        private IEnumerable<PropertyImportOption> ParseLegacyImportOptions(List<PropertyImportOption> legacyImportOptions)
        {
            var parsedImportOptions = new List<PropertyImportOption>();
            // Only Material-scope legacy entries can map onto user material map models.
            foreach (var legacyImportOption in legacyImportOptions.Where(o => o.Scope == PropertyScope.Material))
            {
                List<IMProp> props; //UserMat Property
                //If this is a material property, we need to upgrade or migrate it to the new context system
                if (legacyImportOption.UniqueName.StartsWith("usermat_") &&
                    TryGetProperty(legacyImportOption.ReadableName, legacyImportOption.Scope, out props) &&
                    props.Count > 0)
                {
                    MappingMode mode;
                    string context;
                    // Splits the legacy value into the material value plus a mapping mode and a
                    // context. The context is compared with a model's document path to choose the
                    // matching model.
                    string importValue = MaterialMapModelFactory.ConvertLegacyContextValue(legacyImportOption.ImportedValue, out mode, out context);
                    MaterialMapModel materialMapModel = null;
                    bool foundContextMatch = false;
                    // TryGetProperty by readable name gives at most one candidate, so this loop
                    // either matches its document path or falls through to props[0].
                    foreach (var prop in props)
                    {
                        materialMapModel = prop as MaterialMapModel;
                        if (materialMapModel != null && materialMapModel.DocumentInfo.PathName.Equals(context))
                        {
                            foundContextMatch = true;
                            break;
                        }
                    }
                    if (!foundContextMatch)
                        materialMapModel = props[0] as MaterialMapModel;

                    // Composes the model's serialized form by joining the imported value, the
                    // document info and the fur map model with "|?". For example, "A", "D" and "F"
                    // give "A|?D|?F". An option is added only when this differs from the current
                    // serialization.
                    string modelValue = string.Format("{1}{0}{2}{0}{3}", "|?", importValue,
                        materialMapModel.DocumentInfo.ToSerializableString(),
                        materialMapModel.FurMapModel.ToSerializableString());

                    if (!modelValue.Equals(materialMapModel.ToSerializableString()))
                    {
                        parsedImportOptions.Add(new PropertyImportOption(
                            materialMapModel.UniqueName, materialMapModel.ReadableName, materialMapModel.Scope, modelValue, materialMapModel));
                    }
                }
            }

            IMProp overrideProp;
            // The whole legacy list, not only its Material-scope entries, is passed to build the
            // combined opaque override value. An option is added only when that value is
            // non-empty, the OpaqueOverride property exists, and the value differs from the
            // current one.
            var opaqueOptionValue = MaterialOverrideModelFactory.ConvertLegacyContextValuesByTransparencyType(TransparencyType.Opaque, legacyImportOptions);
            if (!string.IsNullOrEmpty(opaqueOptionValue) && TryGetProperty("OpaqueOverride", out overrideProp) && !object.Equals(opaqueOptionValue, overrideProp.ToSerializableString()))
            {
                parsedImportOptions.Add(new PropertyImportOption(
                    overrideProp.UniqueName, overrideProp.ReadableName, overrideProp.Scope, opaqueOptionValue, overrideProp));
            }

            // Same rule for the transparent override, compared against the TransparentOverride
            // property.
            var transparentOptionValue = MaterialOverrideModelFactory.ConvertLegacyContextValuesByTransparencyType(TransparencyType.Transparent, legacyImportOptions);
            if (!string.IsNullOrEmpty(transparentOptionValue) && TryGetProperty("TransparentOverride", out overrideProp) && !object.Equals(transparentOptionValue, overrideProp.ToSerializableString()))
            {
                parsedImportOptions.Add(new PropertyImportOption(
                    overrideProp.UniqueName, overrideProp.ReadableName, overrideProp.Scope, transparentOptionValue, overrideProp));
            }

            return parsedImportOptions;
        }
    }
}
