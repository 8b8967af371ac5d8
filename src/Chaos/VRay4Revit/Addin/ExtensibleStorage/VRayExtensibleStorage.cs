// Settings and material plugins kept in the host document.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models.Sharing;

namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// Keeps a project's settings in the document's extensible storage: one DataStorage element per
    /// property, one per material plugin, and one marking that the settings were migrated from
    /// the legacy .vprops files. Reads are immediate. Writes are queued and done in one host
    /// transaction by an external event (the host allows document changes only there); while a
    /// batch transaction is open they wait for its CommitAsync.
    /// </summary>
    public class VRayExtensibleStorage : IDisposable
    {
        public interface IBatchTransaction
        {
            /// <summary>
            /// Closes the batch and queues its writes as one host transaction.
            /// </summary>
            void CommitAsync();
        }

        private class Batch : IBatchTransaction
        {
            private readonly VRayExtensibleStorage storage;
            public readonly string Name;

            public Batch(VRayExtensibleStorage storage, string name)
            {
                this.storage = storage;
                Name = name;
            }

            public void CommitAsync()
            {
                if (storage.BatchTransaction == this)
                    storage.BatchTransaction = null;
                storage.Flush(Name);
            }
        }

        private static readonly Guid PropertySchemaGuid = new Guid("{6C1E0E64-3B8D-4E55-9A52-2F7C1A0B9E11}");
        private static readonly Guid MaterialPluginSchemaGuid = new Guid("{0E4B7D2A-91C3-4F6E-8B15-5D2A6C7E3F42}");
        private static readonly Guid ProjectSchemaGuid = new Guid("{A3F5C8B1-27D4-4C9A-B6E0-8D1F4E2A7C63}");
        private static readonly Guid SettingsRepositorySchemaGuid = new Guid("{5B9E2C4D-6A1F-4D83-9E27-C0F3B8A1D574}");

        private readonly Document document;
        private readonly ActionExternalEventHandler eventHandler = new ActionExternalEventHandler();
        private readonly string eventKey = Guid.NewGuid().ToString();
        // Writes waiting for the next transaction, by key; a later write of a key replaces the earlier one.
        private readonly OrderedDictionary pendingWrites = new OrderedDictionary();
        // Ids of the DataStorage elements this storage has read, written or deleted.
        private readonly HashSet<int> dataStorageIds = new HashSet<int>();
        private bool disposed;

        public VRayExtensibleStorage(Document document)
        {
            this.document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public IBatchTransaction BatchTransaction { get; private set; }

        /// <summary>
        /// True once the project's settings live in the document: as marked by SaveMigratedAsync,
        /// or, without a mark, when the document holds settings.
        /// </summary>
        public bool Migrated
        {
            get
            {
                var element = Find(ProjectSchema).FirstOrDefault();
                if (element == null)
                    return Find(PropertySchema).Count > 0;
                return bool.TryParse(element.GetEntity(ProjectSchema).Get<string>("Migrated"), out var migrated) && migrated;
            }
        }

        public bool ReadAccessGranted => PropertySchema.ReadAccessGranted();

        /// <summary>
        /// The settings stored in the document.
        /// </summary>
        public IEnumerable<PropertyData> Properties => Find(PropertySchema).Select(e => ReadProperty(e.GetEntity(PropertySchema))).ToList();

        /// <summary>
        /// The material plugins stored in the document (top-level plugins and their children).
        /// </summary>
        public IEnumerable<VRayPlugin> MaterialPlugins =>
            Find(MaterialPluginSchema).SelectMany(e => VPropsSerializer.PluginsFromXml(e.GetEntity(MaterialPluginSchema).Get<string>("Plugin"))).ToList();

        /// <summary>
        /// The stored setting of this name, or null. A setting that is not optional is logged when missing.
        /// </summary>
        public PropertyData LoadProperty(string uniqueName, bool optional)
        {
            var element = FindProperty(uniqueName);
            if (element == null)
            {
                if (!optional)
                    VRayForRevitLog.Warning("VRayExtensibleStorage has no property " + uniqueName);
                return null;
            }

            return ReadProperty(element.GetEntity(PropertySchema));
        }

        /// <summary>
        /// Writes the property unless the document already holds the same value for it.
        /// </summary>
        public void SavePropertyAsync(IMProp property)
        {
            var data = new PropertyData
            {
                Name = property.UniqueName,
                ReadableName = property.ReadableName,
                Scope = property.Scope,
                Factory = property.Factory,
                Value = property.ToSerializableString() ?? string.Empty
            };
            Write("Property:" + data.Name, () =>
            {
                var element = FindProperty(data.Name);
                if (element != null && data.Equals(ReadProperty(element.GetEntity(PropertySchema))) &&
                    element.GetEntity(PropertySchema).Get<string>("ReadableName") == data.ReadableName)
                    return;

                var entity = new Entity(PropertySchema);
                entity.Set("UniqueName", data.Name);
                entity.Set("ReadableName", data.ReadableName ?? string.Empty);
                entity.Set("Scope", data.Scope.ToString());
                entity.Set("Factory", data.Factory.ToString());
                entity.Set("Value", data.Value);
                (element ?? CreateDataStorage()).SetEntity(entity);
            });
        }

        public void SaveMigratedAsync(bool migrated)
        {
            Write("Migrated", () =>
            {
                var entity = new Entity(ProjectSchema);
                entity.Set("Migrated", migrated.ToString());
                (Find(ProjectSchema).FirstOrDefault() ?? CreateDataStorage()).SetEntity(entity);
            });
        }

        /// <summary>
        /// Reads the stored material plugins in the host's API context and hands them to the callback.
        /// </summary>
        public void LoadMaterialPluginsAsync(Action<IEnumerable<VRayPlugin>> callback)
        {
            ReadAsync("LoadMaterialPlugins", () => callback(MaterialPlugins));
        }

        public void SaveMaterialPluginAsync(string key, VRayPlugin plugin)
        {
            // Copied now, so later edits of the plugin before the write are saved by their own call.
            var xml = VPropsSerializer.PluginsToXml(new[] { plugin });
            Write("Plugin:" + key, () =>
            {
                var entity = new Entity(MaterialPluginSchema);
                entity.Set("Name", key);
                entity.Set("Plugin", xml);
                (FindMaterialPlugin(key) ?? CreateDataStorage()).SetEntity(entity);
            });
        }

        public void DeleteMaterialPluginAsync(string key)
        {
            Write("Plugin:" + key, () =>
            {
                var element = FindMaterialPlugin(key);
                if (element != null)
                    document.Delete(element.Id);
            });
        }

        public void ReplaceMaterialPluginKeyAsync(string oldKey, string newKey, VRayPlugin plugin)
        {
            DeleteMaterialPluginAsync(oldKey);
            SaveMaterialPluginAsync(newKey, plugin);
        }

        /// <summary>
        /// Later writes wait until the returned batch is committed, and are then done in one
        /// transaction of this name.
        /// </summary>
        public IBatchTransaction StartBatchTransaction(string name)
        {
            var batch = new Batch(this, name);
            BatchTransaction = batch;
            return batch;
        }

        /// <summary>
        /// True when every id is one of the DataStorage elements, so a change of only these is a
        /// change of stored settings and not of the model.
        /// </summary>
        public bool AreAllDataStorageElementIds(IEnumerable<ElementId> elementIds)
        {
            return elementIds.All(id => dataStorageIds.Contains(id.IntegerValue) || document.GetElement(id) is DataStorage);
        }

        /// <summary>
        /// The settings repositories stored in the document: guid, name and settings XML.
        /// </summary>
        internal IEnumerable<SettingsRepository> SettingsRepositories =>
            Find(SettingsRepositorySchema).Select(e => e.GetEntity(SettingsRepositorySchema))
                .Select(e => new SettingsRepository(e.Get<string>("Guid"), e.Get<string>("Name"), e.Get<string>("Settings"))).ToList();

        internal void SaveSettingsRepositoryAsync(SettingsRepository repository)
        {
            Write("Repository:" + repository.Guid, () =>
            {
                var entity = new Entity(SettingsRepositorySchema);
                entity.Set("Guid", repository.Guid);
                entity.Set("Name", repository.Name);
                entity.Set("Settings", repository.Settings);
                var element = Find(SettingsRepositorySchema).FirstOrDefault(e => e.GetEntity(SettingsRepositorySchema).Get<string>("Guid") == repository.Guid);
                (element ?? CreateDataStorage()).SetEntity(entity);
            });
        }

        /// <summary>
        /// Runs the callback in the host's API context.
        /// </summary>
        internal void ReadAsync(string key, Action read)
        {
            eventHandler.Raise(eventKey + ":" + key, () =>
            {
                try
                {
                    if (!disposed)
                        read();
                }
                catch (Exception ex)
                {
                    VRayForRevitLog.Error($"VRayExtensibleStorage could not read ({key}): {ex}");
                }
            });
        }

        public void Dispose()
        {
            disposed = true;
            pendingWrites.Clear();
        }

        private void Write(string key, Action write)
        {
            if (disposed)
                return;

            lock (pendingWrites)
            {
                pendingWrites.Remove(key);
                pendingWrites[key] = write;
            }

            if (BatchTransaction == null)
                Flush("VRayExtensibleStorage");
        }

        private void Flush(string transactionName)
        {
            eventHandler.Raise(eventKey + ":Write", () => WritePending(transactionName));
        }

        private void WritePending(string transactionName)
        {
            List<Action> writes;
            lock (pendingWrites)
            {
                writes = pendingWrites.Values.Cast<Action>().ToList();
                pendingWrites.Clear();
            }

            if (disposed || writes.Count == 0)
                return;

            try
            {
                if (document.IsModifiable)
                {
                    writes.ForEach(w => w());
                    return;
                }

                using (var transaction = new Transaction(document, transactionName))
                {
                    transaction.Start();
                    writes.ForEach(w => w());
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                VRayForRevitLog.Error($"VRayExtensibleStorage could not save ({transactionName}): {ex}");
            }
        }

        private static PropertyData ReadProperty(Entity entity)
        {
            return new PropertyData
            {
                Name = entity.Get<string>("UniqueName"),
                ReadableName = entity.Get<string>("ReadableName"),
                Scope = entity.GetEnum<PropertyScope>("Scope"),
                Factory = entity.GetEnum<PropertyFactoryType>("Factory"),
                Value = entity.Get<string>("Value")
            };
        }

        private Element FindProperty(string uniqueName) =>
            Find(PropertySchema).FirstOrDefault(e => e.GetEntity(PropertySchema).Get<string>("UniqueName") == uniqueName);

        private Element FindMaterialPlugin(string key) =>
            Find(MaterialPluginSchema).FirstOrDefault(e => e.GetEntity(MaterialPluginSchema).Get<string>("Name") == key);

        private List<Element> Find(Schema schema)
        {
            var elements = new FilteredElementCollector(document).OfClass(typeof(DataStorage))
                .WherePasses(new ExtensibleStorageFilter(schema.GUID)).ToList();
            elements.ForEach(e => dataStorageIds.Add(e.Id.IntegerValue));
            return elements;
        }

        private DataStorage CreateDataStorage()
        {
            var element = DataStorage.Create(document);
            dataStorageIds.Add(element.Id.IntegerValue);
            return element;
        }

        private static Schema PropertySchema => GetSchema(PropertySchemaGuid, "VRayProperty", "UniqueName", "ReadableName", "Scope", "Factory", "Value");

        private static Schema MaterialPluginSchema => GetSchema(MaterialPluginSchemaGuid, "VRayMaterialPlugin", "Name", "Plugin");

        private static Schema ProjectSchema => GetSchema(ProjectSchemaGuid, "VRayProject", "Migrated");

        private static Schema SettingsRepositorySchema => GetSchema(SettingsRepositorySchemaGuid, "VRaySettingsRepository", "Guid", "Name", "Settings");

        /// <summary>
        /// The registered schema, or a new one of string fields.
        /// </summary>
        private static Schema GetSchema(Guid guid, string name, params string[] fields)
        {
            var schema = Schema.Lookup(guid);
            if (schema != null)
                return schema;

            var builder = new SchemaBuilder(guid);
            builder.SetSchemaName(name);
            foreach (var field in fields)
                builder.AddSimpleField(field, typeof(string));
            return builder.Finish();
        }
    }
}
