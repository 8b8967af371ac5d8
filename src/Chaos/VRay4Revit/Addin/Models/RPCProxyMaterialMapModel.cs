/*
 * Models the V-Ray material bound to one numbered material slot of an RPC proxy, so a material
 * selector can show it and the project can store it as a named property. Each instance holds one
 * VRayMaterial and listens to that material's Name changes and to the project's plugin removed and
 * renamed events. It re-raises these as CurrentMaterial changes so bound views refresh. Unique
 * names have the form owner_Material_id, which TryParseUniqueName splits back so the factory can
 * rebuild a model from stored text. The factory attaches the rebuilt model to its owner proxy when
 * one is found. Dispose detaches the handlers before disposing the material.
 */
using System;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.DataContainers;
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class RPCProxyMaterialMapModel : MaterialSelectorModelBase, IMProp, INotifyPropertyChanged
    {
        /// <summary>
        /// Prefix that ToSerializableString writes; DeserializeImportedProperty reads this layout
        /// and also an unversioned legacy layout.
        /// </summary>
        private const string SchemaVersion = "version1";
        /// <summary>
        /// Set only by the constructor that takes an owner name; UniqueName uses it when Owner is
        /// null.
        /// </summary>
        private readonly string ownerUniqueName;
        private VRayMaterial vRayMaterial;

        /// <summary>
        /// Wraps an existing material for a known owner proxy; the handlers subscribed here are the
        /// ones Dispose removes.
        /// </summary>
        public RPCProxyMaterialMapModel(RevitMProject project, RPCProxyModel ownerProxy,int vrayProxyMaterialId, VRayMaterial vRayMaterial)
            : base(project)
        {
            VRayProxyMaterialId = vrayProxyMaterialId;
            this.vRayMaterial = vRayMaterial;
            this.vRayMaterial.PropertyChanged += OnVRayMaterialPropertyChanged;

            if (Project.MaterialPluginWrappers != null)
            {
                Project.MaterialPluginWrappers.VRayPluginRemoved += OnVRayPluginRemoved;
                Project.MaterialPluginWrappers.VRayPluginRenamed += OnVRayPluginRenamed;
            }

            Owner = ownerProxy;
        }

        /// <summary>
        /// Used when the owner proxy could not be resolved, so Owner stays null, ReadableName is
        /// empty and UniqueName falls back to the stored owner name.
        /// </summary>
        public RPCProxyMaterialMapModel(RevitMProject project, string ownerUniqueName, int vrayProxyMaterialId, VRayMaterial vRayMaterial)
            : base(project)
        {
            this.ownerUniqueName = ownerUniqueName;
            VRayProxyMaterialId = vrayProxyMaterialId;
            this.vRayMaterial = vRayMaterial;
            this.vRayMaterial.PropertyChanged += OnVRayMaterialPropertyChanged;

            if (Project.MaterialPluginWrappers != null)
            {
                Project.MaterialPluginWrappers.VRayPluginRemoved += OnVRayPluginRemoved;
                Project.MaterialPluginWrappers.VRayPluginRenamed += OnVRayPluginRenamed;
            }
        }

        /// <summary>
        /// Builds a default slot material: a generic colour material with a random colour and alpha
        /// 1, named after the slot's unique name, wrapped with the name the project returns for it.
        /// </summary>
        public RPCProxyMaterialMapModel(RevitMProject project, RPCProxyModel ownerProxy, int vrayProxyMaterialId)
            : base(project)
        {
            VRayProxyMaterialId = vrayProxyMaterialId;

            string uniqueName = GetRPCProxyMaterialUniqueName(ownerProxy, vrayProxyMaterialId);

            var material = new ColorMaterial(uniqueName, new VRay.AColor(ColorUtilities.GetRandomColor(), 1.0f));
            string vrmatName = Project.CreateGenericColorMaterial(material);
            vRayMaterial = new VRayMaterial(uniqueName, vrmatName, Project.RenderLog);
            vRayMaterial.PropertyChanged += OnVRayMaterialPropertyChanged;

            if (Project.MaterialPluginWrappers != null)
            {
                Project.MaterialPluginWrappers.VRayPluginRemoved += OnVRayPluginRemoved;
                Project.MaterialPluginWrappers.VRayPluginRenamed += OnVRayPluginRenamed;
            }

            Owner = ownerProxy;
        }

        public override Material CurrentMaterial
        {
            get
            {
                return VRayMaterial;
            }
            set
            {
                // Assigning the same material raises no event; anything other than a VRayMaterial
                // throws.
                if (value == CurrentMaterial) return;
                if (value is VRayMaterial vrmat) vRayMaterial = vrmat;
                else throw new Exception("Proxy material can only be a VRayMaterial");
                OnPropertyChanged("CurrentMaterial");
            }
        }

        public override VRayMaterial VRayMaterial => vRayMaterial;

        public override AutoGenMaterial AutoGenMaterial => null;

        public override bool IsEnabled => true;

        public override bool CanBeDisabled => false;

        private void OnVRayMaterialPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Name change is forwarded, and it is raised as a CurrentMaterial change.
            if(e.PropertyName == "Name")
            {
                OnPropertyChanged("CurrentMaterial");
            }
        }

        private void OnVRayPluginRemoved(object sender, EventArgs<string> e)
        {
            // Raised for every removal, whichever plugin was removed.
            OnPropertyChanged("CurrentMaterial");
        }

        private void OnVRayPluginRenamed(object sender, ValueChangedEventArgs<string> e)
        {
            if (VRayMaterial.Name == e.OldValue)
            {
                // Detaching first keeps the rename from raising a second CurrentMaterial change
                // through OnVRayMaterialPropertyChanged.
                VRayMaterial.PropertyChanged -= OnVRayMaterialPropertyChanged;
                VRayMaterial.Name = e.NewValue;
                VRayMaterial.PropertyChanged += OnVRayMaterialPropertyChanged;
            }
        }

        public RPCProxyModel Owner { get; set; }
        public int VRayProxyMaterialId { get; }

        public PropertyFactoryType Factory => PropertyFactoryType.RPCProxyMaterialMapModelFactory;

        public override string ReadableName
        {
            // For an owner named Chair with slot 2 this gives "Chair: Material 2"; the setter
            // ignores assignments.
            get=> Owner == null ? string.Empty : $"{Owner.ReadableName}: Material {VRayProxyMaterialId}";
            set { }
        }
        public PropertyScope Scope => PropertyScope.Material;

        /// <summary>
        /// Owner Chair01 with slot 3 gives "Chair01_Material_3", which is the format
        /// TryParseUniqueName expects.
        /// </summary>
        public string UniqueName => GetRPCProxyMaterialUniqueName(Owner, VRayProxyMaterialId) ?? $"{ownerUniqueName}_Material_{VRayProxyMaterialId}";

        public string ToSerializableString()
        {
            // Produces "version1|?" followed by the material's own serialized text.
            return $"{SchemaVersion}|?{CurrentMaterial.ToSerializableString()}";
        }

        public void DeserializeImportedProperty(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            // Splits on the separator that ToSerializableString writes.
            var propValues = value.Split(new string[] { "|?" }, StringSplitOptions.None);

            var schemaVersion = "version0";
            // A first segment without the "version" prefix is treated as legacy material text. A
            // versioned string other than version1 matches neither branch and changes nothing.
            if (propValues[0].StartsWith("version", StringComparison.Ordinal))
            {
                schemaVersion = propValues[0];
            }

            if (schemaVersion == "version0")
            {
                // The legacy text becomes either a colour material, which is registered as a
                // generic colour material, or a legacy V-Ray material, which is loaded; the
                // resulting name is then assigned to the wrapped material.
                var material = LegacyMaterialFactory.Create(propValues[0], UniqueName, Project.RenderLog, out MappingMode mappingMode);
                if (material is ColorMaterial colorMaterial) VRayMaterial.Name = Project.CreateGenericColorMaterial(colorMaterial);
                if (material is LegacyVRayMaterial vray) VRayMaterial.Name = Project.LoadVRMat(vray);
            }
            else if (schemaVersion == SchemaVersion)
            {
                // The version1 layout carries the material text in the segment after the
                // separator.
                VRayMaterial.DeserializeImportedString(propValues[1]);
            }
        }

        public static string GetRPCProxyMaterialUniqueName(RPCProxyModel ownerProxy, int vrayProxyMaterialId)
        {
            if (ownerProxy == null) return null;
            return $"{ownerProxy.UniqueName}_Material_{vrayProxyMaterialId}";
        }

        /// <summary>
        /// "Chair01_Material_3" yields owner Chair01 and slot 3. A blank name, or a name with zero
        /// or several separators, returns false. A suffix that is not an integer also returns
        /// false, with the owner already set and the slot 0.
        /// </summary>
        public static bool TryParseUniqueName(string uniqueName, out string ownerUniqueName, out int vrayProxyMaterialId)
        {
            ownerUniqueName = null;
            vrayProxyMaterialId = -1;
            if (string.IsNullOrWhiteSpace(uniqueName)) return false;
            string[] items = uniqueName.Split(new string[] { "_Material_" }, StringSplitOptions.None);
            if (items.Length != 2) return false;
            ownerUniqueName = items[0];
            if (!int.TryParse(items[1], out vrayProxyMaterialId)) return false;
            return true;
        }

        /// <summary>
        /// Handlers are removed before the material is disposed and before the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Project.MaterialPluginWrappers != null)
            {
                Project.MaterialPluginWrappers.VRayPluginRemoved -= OnVRayPluginRemoved;
                Project.MaterialPluginWrappers.VRayPluginRenamed -= OnVRayPluginRenamed;
            }
            VRayMaterial.PropertyChanged -= OnVRayMaterialPropertyChanged;
            VRayMaterial.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Rebuilds slot models from stored property text and supplies default models for proxy slots.
    /// </summary>
    public static class RPCProxyMaterialMapModelFactory
    {
        public static RPCProxyMaterialMapModel Create(RevitMProject project, string uniqueName, string value)
        {
            RPCProxyMaterialMapModel model = null;
            string ownerUniqueName = null;
            int vrayProxyMaterialId = -1;
            if (RPCProxyMaterialMapModel.TryParseUniqueName(uniqueName,out ownerUniqueName, out vrayProxyMaterialId))
            {
                var ownerProxy = GetOwnerProxy(project, ownerUniqueName);
                if(ownerProxy != null)
                {
                    // With the owner found, a fresh material named by the unique name is filled
                    // from the stored value. The model is then handed to the owner for that slot.
                    model = new RPCProxyMaterialMapModel(project, ownerProxy, vrayProxyMaterialId, new VRayMaterial(uniqueName, project.RenderLog));
                    model.DeserializeImportedProperty(value);
                    ownerProxy.ResetRPCProxyMaterialMapModel(vrayProxyMaterialId, model);
                }
                else
                {
                    // Without an owner, the model keeps only the owner's name and is not attached
                    // to any proxy.
                    model = new RPCProxyMaterialMapModel(project, ownerUniqueName, vrayProxyMaterialId, new VRayMaterial(uniqueName, project.RenderLog));
                    model.DeserializeImportedProperty(value);
                }
            }
            // Null when the unique name does not parse.
            return model;
        }

        private static RPCProxyModel GetOwnerProxy(RevitMProject project, string ownerUniqueName)
        {
            RPCProxyModel ownerProxy = null;
            // Yields null when no property has that name or when the property is not an RPC proxy.
            if(project.TryGetProperty(ownerUniqueName, out var iprop))
            {
                ownerProxy = iprop as RPCProxyModel;
            }
            return ownerProxy;
        }

        public static RPCProxyMaterialMapModel GetOrCreateDefault(RevitMProject project, RPCProxyModel ownerProxy, int vrayProxyMaterialId)
        {
            RPCProxyMaterialMapModel model = null;
            string uniqueName = RPCProxyMaterialMapModel.GetRPCProxyMaterialUniqueName(ownerProxy, vrayProxyMaterialId);
            // A slot model already in the project is reused and rebound to the given proxy.
            if (project.TryGetProperty(uniqueName, out var iprop))
            {
                model = iprop as RPCProxyMaterialMapModel;
                if (model.Owner == null || model.Owner != ownerProxy) model.Owner = ownerProxy;
            }
            else
            {
                PropertyData data = null;
                // Extensible storage is consulted only when it exists and read access is granted.
                if (project.ExtensibleStorage != null && project.ExtensibleStorage.ReadAccessGranted)
                {
                    data = project.ExtensibleStorage.LoadProperty(uniqueName, true);
                }

                if (data != null)
                {
                    var property = PropertyFactory.CreateProperty(data, project);
                    // The model is the created property's source, or null if that source is of
                    // another type.
                    model = property.Source as RPCProxyMaterialMapModel;
                }
                else
                {
                    // When nothing is found in the project or in storage, a random-colour default
                    // is created and registered as a new property.
                    model = new RPCProxyMaterialMapModel(project, ownerProxy, vrayProxyMaterialId);
                    PropertyFactory.CreateProperty(project, model);
                }
            }

            return model;
        }
    }
}
