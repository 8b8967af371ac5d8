namespace Chaos.VRay4Revit.Addin.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using Chaos.VRay4Revit.Addin.DataContainers;
    using Chaos.VRay4Revit.Addin.Materials;
    using Chaos.VRay4Revit.Addin.VRayOptions;
    using Interfaces;
    using MaterialGeneration;
    using VRay.Plugins;

    /// <summary>
    /// The IHaveKey key is UniqueName, so lookups by key match on the same "usermat_" name the
    /// constructor parses.
    /// </summary>
    public sealed class MaterialMapModel : MaterialSelectorModelBase, IMProp, IHaveKey<string>
    {
        /// <summary>
        /// Written as the first field by ToSerializableString; when reading, a first field without
        /// a "version" prefix is treated as the untagged "version0" layout.
        /// </summary>
        private const string SchemaVersion = "version1";
        /// <summary>
        /// The constructor strips this prefix and everything from the first '|' to recover the
        /// Revit material id.
        /// </summary>
        public const string UniqueNamePrefix = "usermat_";

        private string revitMaterialName;
        private Material currentMaterial;
        private readonly AutoGenMaterial autoGenMaterial;
        private readonly VRayMaterial vRayMaterial;
        /// <summary>
        /// Set only by ToPlugin and cleared in Dispose; while it is null, ApplyMaterial and the
        /// AreDecalsHidden setter queue nothing, and OnVRayPluginRemoved returns early.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;
        private bool areDecalsHidden;
        /// <summary>
        /// Keyed by node name, and filled only through AddNodeName, so every key was also added to
        /// NodeNames; UpdateAllNodesWithDecals walks only these keys.
        /// </summary>
        private readonly Dictionary<string, DecalMaterialGenerator> nodesWithDecals = new Dictionary<string, DecalMaterialGenerator>();

        /// <summary>
        /// Names of renderer Node plugins that receive this material; UpdateAllNodes looks each one
        /// up by name and skips names that don't resolve to a Node.
        /// </summary>
        public HashSet<string> NodeNames { get; } = new HashSet<string>();

        public MaterialMapModel(RevitMProject project, MaterialMapModelInfo materialMapModelInfo, AutoGenMaterial autoGenMaterial, VRayMaterial vRayMaterial):
            base(project)
        {
            DocumentInfo = materialMapModelInfo.DocumentInfo;
            UniqueName = materialMapModelInfo.UniqueName;
            // For example, the unique name "usermat_abc|def" splits to "usermat_abc", and removing
            // the 8-character prefix leaves "abc".
            RevitMaterialUniqueId = UniqueName.Split('|')[0].Remove(0, UniqueNamePrefix.Length);
            this.revitMaterialName = materialMapModelInfo.RevitMaterialName;
            this.autoGenMaterial = autoGenMaterial;
            this.vRayMaterial = vRayMaterial;
            // The stored IsAutoGen flag only chooses which of the two supplied materials starts as
            // current; both stay subscribed and alive for the model's lifetime.
            currentMaterial = materialMapModelInfo.IsAutoGen ? (Material)this.autoGenMaterial : this.vRayMaterial;

            // Without MaterialPluginWrappers, plugin renames and removals are never observed;
            // Dispose performs the same null check before detaching.
            if (project.MaterialPluginWrappers != null)
            {
                project.MaterialPluginWrappers.VRayPluginRemoved += OnVRayPluginRemoved;
                project.MaterialPluginWrappers.VRayPluginRenamed += OnVRayPluginRenamed;
            }

            this.autoGenMaterial.TransparencyTypeChanged += OnTransparencyTypeChanged;
            this.autoGenMaterial.PropertyChanged += OnMaterialPropertyChanged;
            this.vRayMaterial.PropertyChanged += OnMaterialPropertyChanged;

            FurMapModel = new FurMapModel(this);
        }

        /// <summary>
        /// Renames the held V-Ray material only when it was the renamed plugin. The handler is
        /// detached around the assignment so that the rename does not go through
        /// OnMaterialPropertyChanged and queue a re-apply.
        /// </summary>
        private void OnVRayPluginRenamed(object sender, ValueChangedEventArgs<string> e)
        {
            if (vRayMaterial.Name == e.OldValue)
            {
                vRayMaterial.PropertyChanged -= OnMaterialPropertyChanged;
                vRayMaterial.Name = e.NewValue;
                vRayMaterial.PropertyChanged += OnMaterialPropertyChanged;
            }
        }

        /// <summary>
        /// Queues a re-apply only when the removed plugin is this map's V-Ray material and that
        /// material is actually shown. That means it is enabled, the mode is not Revit shading, and
        /// the override for its transparency class (opaque or transparent) is not enabled.
        /// </summary>
        private void OnVRayPluginRemoved(object sender, EventArgs<string> e)
        {
            AssetBrowserModel assetBrowserModel = interactiveUpdates?.Options.AssetBrowserModel;

            if (assetBrowserModel == null)
            {
                return;
            }

            if (IsEnabled && vRayMaterial.Name == e.Value &&
                assetBrowserModel.MaterialOverrideMode != MaterialOverrideMode.RevitShading &&
                ((autoGenMaterial.Transparency == TransparencyType.Opaque && !assetBrowserModel.OpaqueMaterialOverride.IsEnabled) ||
                 (autoGenMaterial.Transparency == TransparencyType.Transparent && !assetBrowserModel.TransparentMaterialOverride.IsEnabled)))
            {
                ApplyMaterial();
            }
        }

        /// <summary>
        /// Fires for edits to either material, even the one that is not current. The notification
        /// is named after the sender's runtime type rather than a property.
        /// </summary>
        private void OnMaterialPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(sender.GetType().Name);
            ApplyMaterial();
        }

        public DocumentInfo DocumentInfo { get; private set; }

        public override Material CurrentMaterial
        {
            get { return currentMaterial; }
            set
            {
                if (value == CurrentMaterial)
                {
                    return;
                }

                currentMaterial = value;
                OnPropertyChanged();
                OnPropertyChanged("IsEnabled");

                // If it's not in Revit shading then we need to update the material
                if (interactiveUpdates != null && interactiveUpdates.Options.AssetBrowserModel.MaterialOverrideMode != MaterialOverrideMode.RevitShading)
                {
                    ApplyMaterial();
                }
            }
        }

        public override VRayMaterial VRayMaterial
        {
            get { return vRayMaterial; }
        }

        public override AutoGenMaterial AutoGenMaterial
        {
            get { return autoGenMaterial; }
        }

        public override bool IsEnabled
        {
            get { return currentMaterial == vRayMaterial; }
        }

        public override bool CanBeDisabled
        {
            get { return true; }
        }

        public string RevitMaterialUniqueId { get; }

        public bool HasAutoGenMaterialGenerator
        {
            get { return autoGenMaterial != null && autoGenMaterial.HasAutoGenMaterialGenerator; }
        }

        public FurMapModel FurMapModel { get; private set; }

        public string UniqueName { get; }

        public override string ReadableName
        {
            get { return revitMaterialName; }
            set
            {
                if (Equals(value, revitMaterialName))
                {
                    return;
                }

                revitMaterialName = value;
                OnPropertyChanged();
            }
        }

        public PropertyScope Scope { get { return PropertyScope.Material; } }

        public PropertyFactoryType Factory { get { return PropertyFactoryType.MaterialMapModelFactory; } }

        public string ToSerializableString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{1}{0}{2}{0}{3}{0}{4}",
                "|?", SchemaVersion, CurrentMaterial.ToSerializableString(),
                DocumentInfo.ToSerializableString(), FurMapModel.ToSerializableString());
        }

        /// <summary>
        /// A null or empty value leaves everything unchanged. For "version1|?M|?D|?F", fields 1 to
        /// 3 hold the material, document info and fur. For an untagged string "M|?D|?F", fields 0
        /// to 2 do. A tag other than those two matches neither branch, and nothing is read.
        /// </summary>
        public void DeserializeImportedProperty(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            string[] properties = value.Split(new[] { "|?" }, StringSplitOptions.None);
            string version = "version0";
            if (properties[0].StartsWith("version", StringComparison.Ordinal))
            {
                version = properties[0];
            }

            if (version == "version0")
            {
                DeserializePreVersion4Material(properties[0]);
                DeserializeDocumentInfo(properties[1]);
                FurMapModel.DeserializeImportedString(properties[2]);
            }
            else if (version == SchemaVersion)
            {
                DeserializeCurrentVersionMaterial(properties[1]);
                DeserializeDocumentInfo(properties[2]);
                FurMapModel.DeserializeImportedString(properties[3]);
            }
        }

        private void DeserializePreVersion4Material(string materialPart)
        {
            string[] vrProperties = materialPart.Split('|');
            MappingMode mode;
            if (!Enum.TryParse(vrProperties[0], out mode))
            {
                mode = MappingMode.AutoGen;
            }

            if (mode == MappingMode.AutoGen)
            {
                autoGenMaterial.DeserializeImportedString(materialPart);
                CurrentMaterial = AutoGenMaterial;
            }
            else
            {
                // Other modes go through the legacy factory; the project then builds a V-Ray
                // material from the result, and its returned name is stored on VRayMaterial.
                Material material = LegacyMaterialFactory.Create(materialPart, UniqueName, Project.RenderLog, out mode);

                if (material is LegacyVRayMaterial legacyVRayMaterial)
                {
                    VRayMaterial.Name = Project.LoadVRMat(legacyVRayMaterial);
                }
                if (material is ColorMaterial colorMaterial)
                {
                    VRayMaterial.Name = Project.CreateGenericColorMaterial(colorMaterial);
                }
                if (material is TextureMaterial textureMaterial)
                {
                    VRayMaterial.Name = Project.CreateGenericTextureMaterial(textureMaterial);
                }

                // Assigning through the property raises change notifications and queues an update
                // when rendering interactively.
                CurrentMaterial = VRayMaterial;
            }
        }

        /// <summary>
        /// Only the AutoGen and VRayMaterial modes are accepted here; any other mode that parses
        /// throws InvalidEnumArgumentException, while an unparsable mode falls back to AutoGen.
        /// </summary>
        private void DeserializeCurrentVersionMaterial(string materialPart)
        {
            string[] vrProperties = materialPart.Split('|');
            MappingMode mode;
            if (!Enum.TryParse(vrProperties[0], out mode))
            {
                mode = MappingMode.AutoGen;
            }

            switch (mode)
            {
                case MappingMode.AutoGen:
                    AutoGenMaterial.DeserializeImportedString(materialPart);
                    CurrentMaterial = AutoGenMaterial;
                    break;
                case MappingMode.VRayMaterial:
                    VRayMaterial.DeserializeImportedString(materialPart);
                    CurrentMaterial = VRayMaterial;
                    break;
                default:
                    throw new InvalidEnumArgumentException(string.Format(CultureInfo.InvariantCulture, "{0} mode is no longer supported", mode));
            }
        }

        /// <summary>
        /// A part that fails to parse is taken to refer to the active Revit document, so
        /// DocumentInfo is never left null by this method.
        /// </summary>
        private void DeserializeDocumentInfo(string documentInfoPart)
        {
            Chaos.VRay4Revit.Addin.DocumentInfo docInfo;
            if (!Chaos.VRay4Revit.Addin.DocumentInfo.TryParse(documentInfoPart, out docInfo))
            {
                // Forces null after a failed TryParse, so the fallback below runs on any parse
                // failure.
                docInfo = null;
            }

            if (docInfo == null)
            {
                // Assume it's the current document.
                docInfo = new Chaos.VRay4Revit.Addin.DocumentInfo(AppGlobals.Instance.ActiveRevitDocument);
            }
            DocumentInfo = docInfo;
        }

        string IHaveKey<string>.Key
        {
            get { return UniqueName; }
        }

        /// <summary>
        /// Changing the flag queues UpdateAllNodesWithDecals, which touches only nodes that have a
        /// decal generator; setting the same value queues nothing.
        /// </summary>
        public bool AreDecalsHidden
        {
            get { return areDecalsHidden; }
            set
            {
                if (areDecalsHidden == value)
                {
                    return;
                }

                areDecalsHidden = value;
                // Under its own key, separate from "ApplyMaterial", and only once ToPlugin has
                // supplied an interactive instance.
                interactiveUpdates?.Push(this, "ApplyMaterialWithDecals", UpdateAllNodesWithDecals);
            }
        }

        public void ResetAutoGenMaterial(Autodesk.Revit.DB.Material material, IDictionary<string, Autodesk.Revit.Utility.Asset> allAppearances, RenderLog renderLog)
        {
            autoGenMaterial.ResetMaterialGenerator(material, allAppearances, renderLog);
        }

        public void MarkAutoGenMaterialAsDirty()
        {
            autoGenMaterial.MarkAsDirty();
        }

        /// <summary>
        /// Registers a node for material updates and passes it on to the fur model. Passing a null
        /// generator removes any earlier decal registration for the same node name, so a node
        /// re-added without decals loses its entry.
        /// </summary>
        public void AddNodeName(string nodeName, DecalMaterialGenerator decalMaterialGenerator, InteractiveUpdates interactiveUpdates)
        {
            NodeNames.Add(nodeName);
            if (decalMaterialGenerator != null)
            {
                nodesWithDecals[nodeName] = decalMaterialGenerator;
            }
            else if (nodesWithDecals.ContainsKey(nodeName))
            {
                nodesWithDecals.Remove(nodeName);
            }
            
            FurMapModel.ToNode(nodeName, interactiveUpdates);
        }

        /// <summary>
        /// Only NodeNames is emptied; entries in nodesWithDecals remain until AddNodeName replaces
        /// or removes them.
        /// </summary>
        public void ClearNodeNames()
        {
            NodeNames.Clear();
        }

        /// <summary>
        /// Swaps the stored instance. When the previous instance was interactive and differs from
        /// the new one, the handlers on its asset browser are detached first. A new interactive
        /// instance subscribes once, and repeated calls with the same instance do not subscribe
        /// again. Passing null detaches and returns null.
        /// </summary>
        public Plugin ToPlugin(InteractiveUpdates interactiveUpdates)
        {
            InteractiveUpdates old = this.interactiveUpdates;
            this.interactiveUpdates = interactiveUpdates;

            if (old != null &&
                (interactiveUpdates == null || old != interactiveUpdates) &&
                old.Options.RenderEngineMode == VRayRenderEngineMode.Interactive)
            {
                // Detaches from the override that matches the current transparency, the same one
                // OnTransparencyTypeChanged last subscribed to.
                if (autoGenMaterial.Transparency == TransparencyType.Opaque)
                {
                    old.Options.AssetBrowserModel.OpaqueMaterialOverride.CurrentMaterialChanged -= OnGlobalOverrideCurrentMaterialChanged;
                }
                else
                {
                    old.Options.AssetBrowserModel.TransparentMaterialOverride.CurrentMaterialChanged -= OnGlobalOverrideCurrentMaterialChanged;
                }
                old.Options.AssetBrowserModel.PropertyChanged -= OnAssetBrowserModelPropertyChanged;
            }

            if (interactiveUpdates == null)
            {
                return null;
            }

            RenderOptions options = interactiveUpdates.Options;
            if (options.RenderEngineMode == VRayRenderEngineMode.Interactive &&
                (old == null || old != interactiveUpdates)) // only once
            {
                // Watch the Material Override's current material
                if (autoGenMaterial.Transparency == TransparencyType.Opaque)
                {
                    options.AssetBrowserModel.OpaqueMaterialOverride.CurrentMaterialChanged += OnGlobalOverrideCurrentMaterialChanged;
                }
                else
                {
                    options.AssetBrowserModel.TransparentMaterialOverride.CurrentMaterialChanged += OnGlobalOverrideCurrentMaterialChanged;
                }
                options.AssetBrowserModel.PropertyChanged += OnAssetBrowserModelPropertyChanged;
            }

            return GetMaterialPlugin(interactiveUpdates.Options);
        }

        private Plugin GetMaterialPlugin(RenderOptions options)
        {
            Material materialOverride = autoGenMaterial.Transparency == TransparencyType.Opaque ? options.AssetBrowserModel.OpaqueMaterialOverride.CurrentMaterial : options.AssetBrowserModel.TransparentMaterialOverride.CurrentMaterial;
            if (options.AssetBrowserModel.MaterialOverrideMode == MaterialOverrideMode.RevitShading ||
                (materialOverride != null && options.AssetBrowserModel.KeepReliefPattern))
            {
                return autoGenMaterial.ToPlugin(options.InteractiveUpdates);
            }

            return materialOverride != null
                       ? materialOverride.ToPlugin(options.InteractiveUpdates)
                       : CurrentMaterial.ToPlugin(options.InteractiveUpdates);
        }

        private void OnAssetBrowserModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "KeepReliefPattern":
                    //if an active override is shown, the relief pattern changes the generated material so we mark it as Dirty
                    if (sender is AssetBrowserModel abMod && 
                        abMod.MaterialOverrideMode != MaterialOverrideMode.RevitShading &&
                        ((AutoGenMaterial.Transparency == TransparencyType.Opaque && abMod.OpaqueMaterialOverride.IsEnabled) ||
                         (AutoGenMaterial.Transparency == TransparencyType.Transparent && abMod.TransparentMaterialOverride.IsEnabled)))
                    {
                        autoGenMaterial.MarkAsDirty();
                        ApplyMaterial();
                    }
                    break;

                case "MaterialOverrideMode":
                    //the shading mode has changed so we apply the material
                    ApplyMaterial();
                    break;
            }
        }

        /// <summary>
        /// Does nothing outside interactive mode. Otherwise it moves the override subscription to
        /// the new transparency class, so only one override event stays attached, and re-applies
        /// unless the mode is Revit shading.
        /// </summary>
        private void OnTransparencyTypeChanged(object sender, TransparencyType args)
        {
            if (interactiveUpdates == null || interactiveUpdates.Options.RenderEngineMode != VRayRenderEngineMode.Interactive)
            {
                return;
            }

            AssetBrowserModel assetBrowser = interactiveUpdates.Options.AssetBrowserModel;
            if (assetBrowser.MaterialOverrideMode != MaterialOverrideMode.RevitShading)
            {
                // The global override follows the transparency; in Revit shading the asset is always the same
                ApplyMaterial();
            }

            // Watch the Material Override's current material, if we're still interested for the current mode
            if (args == TransparencyType.Opaque)
            {
                assetBrowser.TransparentMaterialOverride.CurrentMaterialChanged -= OnGlobalOverrideCurrentMaterialChanged;
                assetBrowser.OpaqueMaterialOverride.CurrentMaterialChanged += OnGlobalOverrideCurrentMaterialChanged;
            }
            else
            {
                assetBrowser.OpaqueMaterialOverride.CurrentMaterialChanged -= OnGlobalOverrideCurrentMaterialChanged;
                assetBrowser.TransparentMaterialOverride.CurrentMaterialChanged += OnGlobalOverrideCurrentMaterialChanged;
            }
        }

        private void OnGlobalOverrideCurrentMaterialChanged(object sender, ValueChangedEventArgs<Material> args)
        {
            if (interactiveUpdates == null || interactiveUpdates.Options.AssetBrowserModel.MaterialOverrideMode == MaterialOverrideMode.RevitShading)
            {
                return;
            }
            if (interactiveUpdates.Options.AssetBrowserModel.KeepReliefPattern)
            {
                autoGenMaterial.MarkAsDirty();
            }
            ApplyMaterial();
        }

        /// <summary>
        /// Every interactive change goes through here. It does nothing until ToPlugin has stored an
        /// instance.
        /// </summary>
        private void ApplyMaterial()
        {
            interactiveUpdates?.Push(this, "ApplyMaterial", UpdateAllNodes);
        }

        /// <summary>
        /// Builds one plugin and shares it across all nodes, except that each decal node gets its
        /// own wrapper unless decals are hidden.
        /// </summary>
        private void UpdateAllNodes(VRay.VRayRenderer renderer, RenderOptions options)
        {
            Plugin matPlugin = GetMaterialPlugin(options);
            foreach (string nodeName in NodeNames)
            {
                if (renderer.GetPlugin(nodeName) is Node node)
                {
                    node.Material = !areDecalsHidden && nodesWithDecals.ContainsKey(nodeName) ? 
                                    nodesWithDecals[nodeName].ToPlugin(matPlugin, renderer, options) : 
                                    matPlugin;
                    node.Transform = node.Transform; // Hack: do node update (because renderer.RT_UpdatePlugin(node) doesn't work for standard Node)
                }
            }

            // The same base plugin is passed to the fur model, which gets it without any decal
            // wrapper.
            if (FurMapModel.HasFur)
            {
                FurMapModel.UpdateFurMaterial(renderer, options, matPlugin);
            }
        }

        /// <summary>
        /// Repeats GetMaterialPlugin's choice at the Material level, then falls back to
        /// currentMaterial when no override applies. Only decal nodes are updated: with decals
        /// hidden they get the plain plugin, otherwise their generator's wrapper.
        /// </summary>
        private void UpdateAllNodesWithDecals(VRay.VRayRenderer renderer, RenderOptions options)
        {
            Material mat = null;
            if (options.AssetBrowserModel.MaterialOverrideMode == MaterialOverrideMode.RevitShading)
            {
                mat = autoGenMaterial;
            }
            else
            {
                mat = autoGenMaterial.Transparency == TransparencyType.Opaque ? options.AssetBrowserModel.OpaqueMaterialOverride.CurrentMaterial : options.AssetBrowserModel.TransparentMaterialOverride.CurrentMaterial;
                if (mat != null && options.AssetBrowserModel.KeepReliefPattern)
                {
                    mat = autoGenMaterial;
                }
            }
            if (mat == null)
            {
                mat = currentMaterial;
            }
            Plugin matPlugin = mat.ToPlugin(options.InteractiveUpdates);

            foreach (var nodeName in nodesWithDecals.Keys)
            {
                if (renderer.GetPlugin(nodeName) is Node node)
                {
                    node.Material = areDecalsHidden ? matPlugin : nodesWithDecals[nodeName].ToPlugin(matPlugin, renderer, options);
                    node.Transform = node.Transform; // Hack: do node update (because renderer.RT_UpdatePlugin(node) doesn't work for standard Node)
                }
            }
        }

        /// <summary>
        /// A blank or whitespace link id gives "usermat_&lt;id&gt;"; otherwise the result is
        /// "usermat_&lt;id&gt;|&lt;link id&gt;", which the constructor splits on '|'.
        /// </summary>
        private static string GetMaterialMapUniqueName(string materialUniqueId, string linkTypeUniqueId)
        {
            if (string.IsNullOrWhiteSpace(linkTypeUniqueId))
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}{1}", UniqueNamePrefix, materialUniqueId);
            }

            return string.Format(CultureInfo.InvariantCulture, "{0}{1}|{2}", UniqueNamePrefix, materialUniqueId, linkTypeUniqueId);
        }

        /// <summary>
        /// Only linked documents add the link type id, so one material seen through two link types
        /// gets two distinct names.
        /// </summary>
        public static string GetMaterialMapUniqueName(Autodesk.Revit.DB.Material material, DocumentInfo documentInfo)
        {
            return GetMaterialMapUniqueName(material.UniqueId,
                                            documentInfo.IsLinked
                                                ? documentInfo.LinkTypeUniqueId
                                                : null);
        }

        /// <summary>
        /// Detaches exactly the handlers that the constructor and ToPlugin attached, choosing the
        /// override by the current transparency, then disposes both materials and the fur model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (interactiveUpdates != null)
                {
                    if (interactiveUpdates.Options.RenderEngineMode == VRayRenderEngineMode.Interactive)
                    {
                        if (autoGenMaterial.Transparency == TransparencyType.Opaque)
                        {
                            interactiveUpdates.Options.AssetBrowserModel.OpaqueMaterialOverride.CurrentMaterialChanged -= OnGlobalOverrideCurrentMaterialChanged;
                        }
                        else
                        {
                            interactiveUpdates.Options.AssetBrowserModel.TransparentMaterialOverride.CurrentMaterialChanged -= OnGlobalOverrideCurrentMaterialChanged;
                        }
                        interactiveUpdates.Options.AssetBrowserModel.PropertyChanged -= OnAssetBrowserModelPropertyChanged;
                    }

                    interactiveUpdates = null;
                }

                if (Project.MaterialPluginWrappers != null)
                {
                    Project.MaterialPluginWrappers.VRayPluginRemoved -= OnVRayPluginRemoved;
                    Project.MaterialPluginWrappers.VRayPluginRenamed -= OnVRayPluginRenamed;
                }

                autoGenMaterial.TransparencyTypeChanged -= OnTransparencyTypeChanged;
                autoGenMaterial.PropertyChanged -= OnMaterialPropertyChanged;
                vRayMaterial.PropertyChanged -= OnMaterialPropertyChanged;
                autoGenMaterial.Dispose();
                vRayMaterial.Dispose();

                // The property is cleared before disposal, so nothing reads a disposed fur model
                // through it.
                FurMapModel furMapModel = FurMapModel;
                FurMapModel = null;
                furMapModel.Dispose();
            }


            base.Dispose(disposing);
        }
    }
}
