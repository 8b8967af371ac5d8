/*
 * Keeps the renderer's catalog of Revit-to-V-Ray material maps, the four override materials, the
 * two fallback materials for unmapped materials, and the RPC proxy models, and hands out V-Ray
 * plugins for them during rendering. The constructor loads maps for the host document and its
 * linked documents and restores persisted settings from the project's document properties. Revit
 * document-change events go through OnDocumentChanged, which adds or deletes proxies and then
 * loads or drops the maps of linked documents. The nested RPCHelper builds RPC and non-RPC nodes
 * and uses RPCProxies as a lookup cache. Setters write their values back to document properties so
 * they survive reloading, and Dispose detaches the handler attached to the parent RenderOptions.
 */
using Chaos.VRay4Revit.Addin.Utility;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility.Logging;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using ElementExtensions = Chaos.VRay4Revit.Addin.Extensions.RevitExtensions;
using Tuple2 = System.Tuple<Chaos.VRay4Revit.Addin.Export.Polymesh.VRayTexturedPolymesh, Autodesk.Revit.DB.Transform>;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Export.Polymesh;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    /// Holds state for one RevitMProject; the parent RenderOptions supplies the render log and
    /// rendering status.
    /// </summary>
    public class AssetBrowserModel : ModelBase
    {
        /// <summary>
        /// Each prefix/label pair is passed to MaterialOverrideModelFactory.GetOrCreateDefault and
        /// yields one of the four override models built in the constructor.
        /// </summary>
        public const string OpaqueOverrideMaterialPrefix = "OpaqueOverride";
        private const string OpaqueOverrideMaterialLabel = "Opaque Material Override";
        public const string TransparentOverrideMaterialPrefix = "TransparentOverride";
        private const string TransparentOverrideMaterialLabel = "Transparent Material Override";
        private const string RPCOverrideMaterialPrefix = "RPCOverride";
        private const string RPCOverrideMaterialLabel = "RPC Material Override";

        /// <summary>
        /// Unique names, readable names and default colors passed to UnmappedMaterialModelFactory
        /// for the V-Ray-side and Revit-side fallback models.
        /// </summary>
        private const string MissingVRayMaterialUniqueName = "unmappedMaterialColor";
        private const string MissingVRayMaterialReadableName = "Missing V-Ray Material Color";
        private readonly AColor MissingVRayMaterialDefaultColor = AColor.Magenta;
        private const string MissingRevitMaterialUniqueName = "unmappedRevitMaterialColor";
        private const string MissingRevitMaterialReadableName = "Missing Revit Material Color";
        /// <summary>
        /// Equal color channels just below 0.5 with full alpha, so the Revit-side fallback renders
        /// as a neutral gray rather than the magenta used for the V-Ray side.
        /// </summary>
        private readonly AColor MissingRevitMaterialDefaultColor = new AColor(0.498039246f, 0.498039246f, 0.498039246f, 1.0f);

        private const string VRaySceneOverrideMaterialPrefix = "VRaySceneOverride";
        private const string VRaySceneOverrideMaterialLabel = "VRayScene Material Override";

        /// <summary>
        /// The key also serves as the PropertyChanged name raised by the MaterialOverrideMode
        /// setter, so it must stay equal to that property's name.
        /// </summary>
        private const string MaterialOverrideModePropertyKey = "MaterialOverrideMode";
        private const string MaterialOverrideModePropertyLabel = "Material Override Mode";
        /// <summary>
        /// Names of parent properties that feed IsNotRenderingInteractive; OnParentPropertyChanged
        /// ignores changes to any other parent property.
        /// </summary>
        private readonly string[] parentDependencyParameters =
        {
            "IsRendering",
            "RenderEngineMode"
        };

        private readonly RevitMProject project;
        private readonly RenderOptions parent;

        /// <summary>
        /// Keyed by each map's unique name, which GetMap uses for lookup.
        /// </summary>
        private readonly ObservableCollectionWithKey<string, MaterialMapModel> materialMaps;
        /// <summary>
        /// Only stored and announced here; the set is supplied from outside through
        /// LastExportMaterials.
        /// </summary>
        private HashSet<string> lastExportMaterials;
        /// <summary>
        /// Keeps default(MaterialOverrideMode) when the persisted text does not parse in the
        /// constructor.
        /// </summary>
        private MaterialOverrideMode materialOverrideMode;
        private const string hideRPCsPropName = "HideRPCs";
        private const string hideRPCsPropReadableName = "Hide RPCs";
        /// <summary>
        /// These backing fields start as false, and the constructor assigns them through the
        /// property setters. A persisted "False" therefore hits the equality guard and changes
        /// nothing. A persisted "True" is written back and pushed to the proxies or maps.
        /// </summary>
        private bool hideRPCs;
        private const string hideDecalsPropName = "HideDecals";
        private const string hideDecalsPropReadableName = "Hide Decals";
        private bool hideDecals;
        private const string keepReliefPatternPropName = "KeepReliefPattern";
        private const string keepReliefPatternPropReadableName = "Keep Relief Pattern";
        private bool keepReliefPattern;

        public ArtificialLightsOverrideModel ArtificialLightsOverrideModel { get; private set; }


        /// <summary>
        /// The order of steps matters. Maps are loaded before HideDecals is assigned, and
        /// RPCProxies is filled before HideRPCs is assigned, so those setters reach the existing
        /// maps and proxies. A null document leaves both collections empty.
        /// </summary>
        public AssetBrowserModel(Document document, RevitMProject project, RenderOptions parent)
        {
            this.project = project;
            this.parent = parent;
            ArtificialLightsOverrideModel = new ArtificialLightsOverrideModel(project);
            // The parent's event keeps a reference to this model until Dispose removes the
            // handler.
            this.parent.PropertyChanged += OnParentPropertyChanged;

            materialMaps = new ObservableCollectionWithKey<string, MaterialMapModel>();

            // document can be null when the RPC Proxy tip/help text should be displayed
            if (document != null)
            {
                // With no link id set, LoadMaterials reads the host document and every linked
                // document.
                LoadMaterials(document);
            }

            UnmappedMaterialFromVRay = UnmappedMaterialModelFactory.GetOrCreateDefault(project, MissingVRayMaterialUniqueName, MissingVRayMaterialReadableName, MissingVRayMaterialDefaultColor);
            UnmappedMaterialFromRevit = UnmappedMaterialModelFactory.GetOrCreateDefault(project, MissingRevitMaterialUniqueName, MissingRevitMaterialReadableName, MissingRevitMaterialDefaultColor);

            OpaqueMaterialOverride = MaterialOverrideModelFactory.GetOrCreateDefault(project, OpaqueOverrideMaterialPrefix, OpaqueOverrideMaterialLabel);
            TransparentMaterialOverride = MaterialOverrideModelFactory.GetOrCreateDefault(project, TransparentOverrideMaterialPrefix, TransparentOverrideMaterialLabel);

            RPCMaterialOverride = MaterialOverrideModelFactory.GetOrCreateDefault(project, RPCOverrideMaterialPrefix, RPCOverrideMaterialLabel);

            VRaySceneMaterialOverride = MaterialOverrideModelFactory.GetOrCreateDefault(project, VRaySceneOverrideMaterialPrefix, VRaySceneOverrideMaterialLabel);

            if (document != null)
            {
                // Builds one proxy model per RPC family symbol found in the document, using the
                // factory's GetOrCreateDefault.
                RPCProxies = new ObservableCollection<RPCProxyModel>(document.GetAllRPCFamilySymbols().Select(familySymbol => RPCProxyModelFactory.GetOrCreateDefault(this.project, familySymbol)));
            }
            else
            {
                // there are no proxies, set to empty
                RPCProxies = new ObservableCollection<RPCProxyModel>();
            }

            // "VRay" is the default value when the property does not exist yet. TryParse ignores
            // case, so a stored "vray" also restores MaterialOverrideMode.VRay.
            MProp overrideModeProp = this.project.GetDocProperty(MaterialOverrideModePropertyKey, MaterialOverrideModePropertyLabel, MaterialOverrideMode.VRay.ToString(), PropertyScope.Material);
            MaterialOverrideMode overrideMode;
            if (Enum.TryParse(overrideModeProp.Value, true, out overrideMode))
            {
                materialOverrideMode = overrideMode;
            }

            MProp hideRPCsMProp = this.project.GetDocProperty(hideRPCsPropName, hideRPCsPropReadableName, bool.FalseString, PropertyScope.Material);
            // Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
            // on any other text.
            HideRPCs = Convert.ToBoolean(hideRPCsMProp.Value, CultureInfo.InvariantCulture);

            MProp hideDecalsMProp = this.project.GetDocProperty(hideDecalsPropName, hideDecalsPropReadableName, bool.FalseString, PropertyScope.Material);
            HideDecals = Convert.ToBoolean(hideDecalsMProp.Value, CultureInfo.InvariantCulture);

            MProp keepBumpPatternMProp = this.project.GetDocProperty(keepReliefPatternPropName, keepReliefPatternPropReadableName, bool.FalseString, PropertyScope.Material);
            KeepReliefPattern = Convert.ToBoolean(keepBumpPatternMProp.Value, CultureInfo.InvariantCulture);

            ArtificialLightsOverrideModel.Init();
        }

        private void OnParentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // whenever a property gets changed, which can lock/unlock widgets, uses dependency parameters to
            // trigger the event in widgets that use custom logic to change lock status
            if (parentDependencyParameters.Contains(e.PropertyName))
            {
                // The computed property has no setter, so relaying the parent's change here is how
                // bound widgets learn that their lock state may have changed.
                OnPropertyChanged(nameof(IsNotRenderingInteractive));
            }
        }

        /// <summary>
        /// False only while the parent is rendering in Interactive mode. For example, a production
        /// render in progress gives true, and an idle Interactive engine gives true.
        /// </summary>
        public bool IsNotRenderingInteractive => !parent.IsRendering || parent.RenderEngineMode != VRayRenderEngineMode.Interactive;

        public UnmappedMaterialModel UnmappedMaterialFromVRay { get; private set; }
        public UnmappedMaterialModel UnmappedMaterialFromRevit { get; private set; }

        public MaterialOverrideModel OpaqueMaterialOverride { get; private set; }
        public MaterialOverrideModel TransparentMaterialOverride { get; private set; }

        public MaterialOverrideModel RPCMaterialOverride { get; private set; }
        public MaterialOverrideModel VRaySceneMaterialOverride { get; private set; }

        /// <summary>
        /// RemoveMap also removes the map's project property and disposes it, so removal should go
        /// through RemoveMap rather than this collection.
        /// </summary>
        public ObservableCollection<MaterialMapModel> MaterialMaps => materialMaps;
        /// <summary>
        /// The reference never changes. AddProxies, DeleteProxies, ReloadRPCProxies and the
        /// RPCHelper cache change its contents.
        /// </summary>
        public ObservableCollection<RPCProxyModel> RPCProxies { get; }

        public HashSet<string> LastExportMaterials
        {
            get => lastExportMaterials;
            set
            {
                // Raises PropertyChanged on every set, even when the same set instance is assigned
                // again.
                lastExportMaterials = value;
                OnPropertyChanged(nameof(LastExportMaterials));
            }
        }

        public MaterialOverrideMode MaterialOverrideMode
        {
            get => materialOverrideMode;
            set
            {
                // Returning on an equal value skips both the notification and the write to the
                // document property.
                if (materialOverrideMode == value) return;

                materialOverrideMode = value;
                OnPropertyChanged(MaterialOverrideModePropertyKey);

                // The enum name written here is the text the constructor parses back with
                // Enum.TryParse.
                MProp overrideModeProp = project.GetDocProperty(MaterialOverrideModePropertyKey, MaterialOverrideModePropertyLabel, MaterialOverrideMode.VRay.ToString(), PropertyScope.Material);
                overrideModeProp.Value = value.ToString();
            }
        }

        /// <summary>
        /// GetOrCreateMap treats a null result from this lookup as "no map yet".
        /// </summary>
        public MaterialMapModel GetMap(string uniqueName) => materialMaps[uniqueName];

        /// <summary>
        /// Returns false for null or for a map that is not in the collection. Only after a
        /// successful removal are the project property deleted and the map disposed, so an outside
        /// map is left untouched.
        /// </summary>
        public bool RemoveMap(MaterialMapModel map)
        {
            if (map == null)
                return false;

            if (MaterialMaps.Remove(map))
            {
                project.RemoveProperty(map);
                map.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Passes the lookup result straight through, so an unknown name ends in the null check and
        /// returns false.
        /// </summary>
        public bool RemoveMap(string uniqueName) => RemoveMap(GetMap(uniqueName));

        public MaterialMapModel GetOrCreateMap(DocumentInfo documentInfo, Autodesk.Revit.DB.Material material, IDictionary<string, Autodesk.Revit.Utility.Asset> allAppearances, bool createAutoGenMaterialGenerator)
        {
            string name = MaterialMapModel.GetMaterialMapUniqueName(material, documentInfo);

            MaterialMapModel map = GetMap(name);
            if (map != null)
            {
                if (createAutoGenMaterialGenerator && !map.HasAutoGenMaterialGenerator)
                {
                    map.ResetAutoGenMaterial(material, allAppearances, parent.RenderLog);
                }

                // Refreshed on every call so the map follows a renamed Revit material.
                map.ReadableName = material.Name;
            }
            else
            {
                map = MaterialMapModelFactory.GetOrCreateDefault(project, documentInfo, material, allAppearances, createAutoGenMaterialGenerator);
                MaterialMaps.Add(map);
            }

            return map;
        }

        /// <summary>
        /// The element id is resolved in materialInfo.Document. When it is not a Material, the
        /// Revit-side fallback is used and mappingKey is empty. Otherwise the map is fetched or
        /// created with a generator, and its UniqueName becomes the key. The base plugin is wrapped
        /// by the decal generator only when decals are shown and a generator exists.
        /// </summary>
        public VRay.Plugins.Plugin GetMaterial(InteractiveUpdates interactiveUpdates, MaterialInfo materialInfo, IDictionary<string, Autodesk.Revit.Utility.Asset> allAppearanceAssets, out string mappingKey)
        {
            VRay.Plugins.Plugin basePlugin;
            Autodesk.Revit.DB.Material material = materialInfo.Document.GetElement(materialInfo.MaterialId) as Autodesk.Revit.DB.Material;
            if (material == null)
            {
                mappingKey = string.Empty;
                basePlugin = UnmappedMaterialFromRevit.ToPlugin(interactiveUpdates);
            }
            else
            {
                // see if there is a mapping, if one is found
                MaterialMapModel materialObject = GetOrCreateMap(materialInfo.DocumentInfo, material, allAppearanceAssets, true);
                mappingKey = materialObject.UniqueName;
                basePlugin = materialObject.ToPlugin(interactiveUpdates);
            }

            // With HideDecals true, decal materials render as their plain base material.
            if (hideDecals || materialInfo.DecalMaterialGenerator == null)
                return basePlugin;

            return materialInfo.DecalMaterialGenerator.ToPlugin(basePlugin, interactiveUpdates.Renderer, interactiveUpdates.Options);
        }

        /// <summary>
        /// RPCProxies is passed as the cache, so proxies first met during rendering are added to
        /// it.
        /// </summary>
        internal Tuple<RPCProxyModel, string> CreateRPC(InteractiveUpdates interactiveUpdates, RPCInfo rpcInfo, XYZ viewDirection)
            => RPCHelper.CreateRPC(project, interactiveUpdates, rpcInfo, viewDirection, RPCProxies);

        internal Tuple<RPCProxyModel, string> CreateNonRPC(InteractiveUpdates interactiveUpdates, NonRPCAutoGenNode nonRPCAutoGenNode)
            => RPCHelper.CreateNonRPC(project, interactiveUpdates, nonRPCAutoGenNode, RPCProxies);

        /// <summary>
        /// The set removes duplicate paths when several maps point at the same file. Only
        /// file-based materials with a non-empty resolved path count, and the two fallback models
        /// are not consulted.
        /// </summary>
        public HashSet<string> GetActiveAssetsPath()
        {
            HashSet<string> materialPaths = new HashSet<string>();

            AddFileBasedMaterial(OpaqueMaterialOverride.CurrentMaterial, materialPaths);
            AddFileBasedMaterial(TransparentMaterialOverride.CurrentMaterial, materialPaths);

            AddFileBasedMaterial(RPCMaterialOverride.CurrentMaterial, materialPaths);
            AddFileBasedMaterial(VRaySceneMaterialOverride.CurrentMaterial, materialPaths);

            foreach (MaterialMapModel materialMapModel in MaterialMaps)
            {
                AddFileBasedMaterial(materialMapModel.CurrentMaterial, materialPaths);
            }

            foreach (RPCProxyMaterialMapModel materialModel in RPCProxies.SelectMany(rpcProxy => rpcProxy.Materials))
            {
                AddFileBasedMaterial(materialModel.CurrentMaterial, materialPaths);
            }

            return materialPaths;
        }

        /// <summary>
        /// The pattern test also rejects a null material, so overrides with no current material are
        /// skipped.
        /// </summary>
        private static void AddFileBasedMaterial(Chaos.VRay4Revit.Addin.Materials.Material material, HashSet<string> materialPaths)
        {
            if (material is FileBasedMaterial fileBasedMaterial)
            {
                string path = fileBasedMaterial.ResolvedFilePath;
                if (!string.IsNullOrEmpty(path))
                {
                    materialPaths.Add(path);
                }
            }
        }

        // Export reset
        public void Clear()
        {
            // Clears only per-export state; maps and proxies stay in their collections.
            foreach (MaterialMapModel materialMapModel in MaterialMaps)
            {
                materialMapModel.ClearNodeNames();
            }

            // clear the invalidation state of the rpcs which are passed as missing
            foreach (RPCProxyModel proxy in RPCProxies)
            {
                proxy.InvalidateServicedNodes();
                proxy.ClearResolvedFilePath();
            }
        }

        // Interactive rendering disposal
        public void UnsubscribeInteractiveUpdates()
        {
            // Each model's ToPlugin is called with null interactive updates. This is the same
            // detaching pattern that the comment below describes for proxies.
            foreach (MaterialMapModel materialMapModel in materialMaps)
            {
                materialMapModel.ToPlugin(null);
            }

            OpaqueMaterialOverride.VRayMaterial.ToPlugin(null);

            TransparentMaterialOverride.VRayMaterial.ToPlugin(null);

            RPCMaterialOverride.VRayMaterial.ToPlugin(null);

            VRaySceneMaterialOverride.VRayMaterial.ToPlugin(null);

            UnmappedMaterialFromRevit.ToPlugin(null);
            UnmappedMaterialFromVRay.ToPlugin(null);

            // unsubscribe interactive for all rpcs
            foreach (RPCProxyModel proxy in RPCProxies)
            {
                // create rpc node with the interactive updates that's meant to be unsubscribed
                // this will unsubscribe it, after which the proxy will keep a reference to an object which is not interactive
                proxy.CreateRPCNode(null, null);
                proxy.CreateNonRPCNode(null, null);
            }
        }

        /// <summary>
        /// Raised only when at least one link type was loaded, unloaded or deleted in a change
        /// event.
        /// </summary>
        public event EventHandler RevitLinksChanged;

        /// <summary>
        /// Each id returned by GetRPCFamilySymbolIds is cast to FamilySymbol, so the cast throws
        /// InvalidCastException for any other element.
        /// </summary>
        private void AddProxies(Document document, ICollection<ElementId> addedElementIds)
        {
            if (addedElementIds.Count > 0)
            {
                RPCProxies.AddRange(
                    document.GetRPCFamilySymbolIds(addedElementIds).Select(
                        id => RPCProxyModelFactory.GetOrCreateDefault(project, (FamilySymbol)document.GetElement(id))));
            }
        }

        /// <summary>
        /// Deleted elements can no longer be fetched from the document, so proxies are matched by
        /// their stored FamilySymbolId. SingleOrDefault throws if two proxies share one id.
        /// </summary>
        private void DeleteProxies(Document document, ICollection<ElementId> deletedElementIds)
        {
            if (deletedElementIds.Count > 0)
            {
                foreach (ElementId elementId in deletedElementIds)
                {
                    RPCProxyModel existingRPCProxyModel = RPCProxies.SingleOrDefault(p => p.FamilySymbolId == elementId);
                    if (existingRPCProxyModel != null)
                    {
                        // Follows the same remove, delete property, dispose order as RemoveMap.
                        RPCProxies.Remove(existingRPCProxyModel);
                        project.RemoveProperty(existingRPCProxyModel);
                        existingRPCProxyModel.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// With no id set, maps are created for the host and every linked document. With a set,
        /// only the link types whose ids are in it are read. Existing maps only get their names
        /// refreshed, so reloading the same link creates no duplicates.
        /// </summary>
        private void LoadMaterials(Document document, HashSet<ElementId> addedOrLoadedRevitLinkTypeIds = null)
        {
            // The appearance asset set is fetched once per call and shared by every map created
            // below.
            IDictionary<string, Autodesk.Revit.Utility.Asset> allAppearances = RevitAssetPropertyParser.GetAppearanceAssetSet(document.Application);

            if (addedOrLoadedRevitLinkTypeIds == null)
            {
                DocumentInfo documentInfo = new DocumentInfo(document);
                foreach (Autodesk.Revit.DB.Material material in document.GetMaterials())
                {
                    MaterialMapModel _ = GetOrCreateMap(documentInfo, material, allAppearances, false);
                }

                foreach (Tuple<RevitLinkType, Document> revitLinkTypeWithDocument in document.GetRevitLinkTypesWithDocument())
                {
                    documentInfo = new DocumentInfo(revitLinkTypeWithDocument.Item2, revitLinkTypeWithDocument.Item1);
                    foreach (Autodesk.Revit.DB.Material material in revitLinkTypeWithDocument.Item2.GetMaterials())
                    {
                        GetOrCreateMap(documentInfo, material, allAppearances, false);
                    }
                }
            }
            else
            {
                foreach (Tuple<RevitLinkType, Document> revitLinkTypeWithDocument in document.GetRevitLinkTypesWithDocument().Where(l => addedOrLoadedRevitLinkTypeIds.Contains(l.Item1.Id)))
                {
                    DocumentInfo documentInfo = new DocumentInfo(revitLinkTypeWithDocument.Item2, revitLinkTypeWithDocument.Item1);
                    foreach (Autodesk.Revit.DB.Material material in revitLinkTypeWithDocument.Item2.GetMaterials())
                    {
                        GetOrCreateMap(documentInfo, material, allAppearances, false);
                    }
                }
            }
        }

        /// <summary>
        /// A loaded link type counts whether it was added or modified, so a link reloaded after
        /// being unloaded gets its maps again.
        /// </summary>
        private void LoadMaterialsFromLinks(Document document, ICollection<ElementId> addedElementIds, ICollection<ElementId> modifiedElementIds)
        {
            HashSet<ElementId> addedOrLoadedRevitLinkTypeIds = new HashSet<ElementId>();

            foreach (ElementId id in addedElementIds.Concat(modifiedElementIds))
            {
                Element element = document.GetElement(id);
                if (element is RevitLinkType && RevitLinkType.IsLoaded(document, id))
                {
                    addedOrLoadedRevitLinkTypeIds.Add(id);

                    // The integer id is stored in the project because a deleted link type can no
                    // longer be inspected. UnloadMaterialsFromLinks uses this list to recognize
                    // deleted link types.
                    if (!project.RevitLinkTypeIds.Contains(id.IntegerValue))
                        project.RevitLinkTypeIds.Add(id.IntegerValue);
                }
            }

            if (addedOrLoadedRevitLinkTypeIds.Count > 0)
            {
                LoadMaterials(document, addedOrLoadedRevitLinkTypeIds);
                RevitLinksChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null set turns off its test. A linked map is removed when its link type is among the
        /// unloaded ones, or, if anything was deleted, when its link type no longer exists. For
        /// example, with links A and B, deleting B leaves {A}, so B's maps are removed.
        /// </summary>
        private void UnloadMaterials(Document document, HashSet<RevitLinkType> unloadedRevitLinkTypes, HashSet<ElementId> deletedRevitLinkTypeIds)
        {
            IList<string> unloadedRevitLinkTypeDocumentUniqueIds = null;
            if (unloadedRevitLinkTypes.Count > 0)
            {
                unloadedRevitLinkTypeDocumentUniqueIds =
                    unloadedRevitLinkTypes.Select(rlt => rlt.UniqueId).ToList();
            }

            HashSet<string> remainingRevitLinkTypeDocumentUniqueIds = null;
            if (deletedRevitLinkTypeIds.Count > 0)
            {
                remainingRevitLinkTypeDocumentUniqueIds =
                    new HashSet<string>(
                        document.GetRevitLinkTypesWithDocument().Select(i => i.Item1.UniqueId));
            }

            // The copied list lets RemoveMap change MaterialMaps while this loop runs.
            List<MaterialMapModel> linkedMaps = MaterialMaps.Where(m => m.DocumentInfo.IsLinked).ToList();
            foreach (MaterialMapModel map in linkedMaps.ToList())
            {
                if (unloadedRevitLinkTypeDocumentUniqueIds != null && unloadedRevitLinkTypeDocumentUniqueIds.Contains(map.DocumentInfo.LinkTypeUniqueId))
                {
                    RemoveMap(map);
                }
                else if (remainingRevitLinkTypeDocumentUniqueIds != null && !remainingRevitLinkTypeDocumentUniqueIds.Contains(map.DocumentInfo.LinkTypeUniqueId))
                {
                    RemoveMap(map);
                }
            }
        }

        /// <summary>
        /// Unloading shows up as a modified link type that is no longer loaded. Deletion is
        /// recognized only for ids recorded in project.RevitLinkTypeIds, and each such id is
        /// dropped from that list.
        /// </summary>
        private void UnloadMaterialsFromLinks(Document document, ICollection<ElementId> modifiedElementIds, ICollection<ElementId> deletedElementIds)
        {
            HashSet<RevitLinkType> unloadedRevitLinkTypes = new HashSet<RevitLinkType>();

            foreach (ElementId id in modifiedElementIds)
            {
                Element element = document.GetElement(id);
                if (element is RevitLinkType && !RevitLinkType.IsLoaded(document, id))
                {
                    unloadedRevitLinkTypes.Add((RevitLinkType)element);
                }
            }

            HashSet<ElementId> deletedRevitLinkTypeIds = new HashSet<ElementId>();
            foreach (ElementId id in deletedElementIds)
            {
                if (project.RevitLinkTypeIds.Contains(id.IntegerValue))
                {
                    project.RevitLinkTypeIds.Remove(id.IntegerValue);
                    deletedRevitLinkTypeIds.Add(id);
                }
            }

            if (unloadedRevitLinkTypes.Count > 0 || deletedRevitLinkTypeIds.Count > 0)
            {
                UnloadMaterials(document, unloadedRevitLinkTypes, deletedRevitLinkTypeIds);
                RevitLinksChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Proxies are added before deletions are handled, and links are loaded before unloads are
        /// processed. A modified link type passes only one of the IsLoaded tests, so the two link
        /// steps never both act on the same id.
        /// </summary>
        public void OnDocumentChanged(DocumentChangedEventArgs e)
        {
            Document document = e.GetDocument();

            ICollection<ElementId> addedElementIds = e.GetAddedElementIds();
            ICollection<ElementId> modifiedElementIds = e.GetModifiedElementIds();
            ICollection<ElementId> deletedElementIds = e.GetDeletedElementIds();

            AddProxies(document, addedElementIds);
            DeleteProxies(document, deletedElementIds);
            LoadMaterialsFromLinks(document, addedElementIds, modifiedElementIds);
            UnloadMaterialsFromLinks(document, modifiedElementIds, deletedElementIds);
        }

        /// <summary>
        /// Rebuilds the list from every RPC family symbol. Unlike DeleteProxies, it does not remove
        /// project properties or dispose the old models.
        /// </summary>
        public void ReloadRPCProxies(Document document)
        {
            RPCProxies.Clear();
            RPCProxies.AddRange(
                document.GetAllRPCFamilySymbols().Select(
                    familySymbol => RPCProxyModelFactory.GetOrCreateDefault(project, familySymbol)));
        }

        public bool HideRPCs
        {
            get => hideRPCs;
            set
            {
                if (hideRPCs == value) return;

                hideRPCs = value;
                OnPropertyChanged(hideRPCsPropName);
                MProp hideRPCsMProp = project.GetDocProperty(hideRPCsPropName, hideRPCsPropReadableName, bool.FalseString, PropertyScope.Material);
                // The invariant "True"/"False" text is what the constructor's Convert.ToBoolean
                // reads back.
                hideRPCsMProp.Value = value.ToString(CultureInfo.InvariantCulture);

                // Only proxies whose category id is in RPCProxyCategoriesIntArray are hidden or
                // shown, so proxies of other categories keep their own IsHidden.
                foreach (RPCProxyModel rpcProxy in RPCProxies.Where(m => ElementExtensions.RPCProxyCategoriesIntArray.Contains(m.Category.Id.IntegerValue)))
                {
                    rpcProxy.IsHidden = value;
                }
            }
        }

        public bool HideDecals
        {
            get => hideDecals;
            set
            {
                if (hideDecals == value) return;

                hideDecals = value;
                OnPropertyChanged(hideDecalsPropName);
                MProp hideDecalsMProp = project.GetDocProperty(hideDecalsPropName, hideDecalsPropReadableName, bool.FalseString, PropertyScope.Material);
                hideDecalsMProp.Value = value.ToString(CultureInfo.InvariantCulture);

                foreach (MaterialMapModel map in MaterialMaps)
                {
                    // GetMaterial also reads the hideDecals field directly, so this flag and the
                    // maps' flags work side by side.
                    map.AreDecalsHidden = value;
                }
            }
        }

        public bool KeepReliefPattern
        {
            get => keepReliefPattern;
            set
            {
                if (keepReliefPattern == value) return;

                keepReliefPattern = value;
                OnPropertyChanged(keepReliefPatternPropName);
                MProp keepReliefPatternMProp = project.GetDocProperty(keepReliefPatternPropName, keepReliefPatternPropReadableName, bool.FalseString, PropertyScope.Material);
                // This value is only persisted and announced here; nothing else in this class
                // reads it.
                keepReliefPatternMProp.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Maps are disposed only on the disposing path, but the parent handler below is
                // detached in both cases.
                materialMaps.Dispose(); // Materials dispose other resources
            }

            parent.PropertyChanged -= OnParentPropertyChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Looks up the proxy in the passed collection by FamilySymbolUniqueId and adds any proxy
        /// it has to create. SingleOrDefault throws if two proxies share one unique id.
        /// </summary>
        private static class RPCHelper
        {
            internal static Tuple<RPCProxyModel, string> CreateRPC(RevitMProject project, InteractiveUpdates interactiveUpdates, RPCInfo rpcInfo, XYZ viewDirection, ICollection<RPCProxyModel> rpcObjectModels)
            {
                // Returns null without interactive updates, so callers must check the tuple before
                // using it.
                if(interactiveUpdates == null)
                    return null;

                RPCProxyModel rpc = rpcObjectModels.SingleOrDefault(p => p.FamilySymbolUniqueId == rpcInfo.FamilySymbol.UniqueId);
                if(rpc == null)
                {
                    rpc = RPCProxyModelFactory.GetOrCreateDefault(project, rpcInfo.FamilySymbol);
                    rpcObjectModels.Add(rpc); // cache new instances, RPC mappings does not change in the UI
                }

                // The proxy turns the mesh and world transform into a node, and the key it returns
                // goes back with the proxy.
                Tuple2 vrayMeshInfo = CreateVRayTexturedPolymesh(project, interactiveUpdates, rpcInfo, viewDirection, rpc.IsMapped);
                string mappingKey = rpc.CreateRPCNode(interactiveUpdates, new RpcAutoGenNode(rpcInfo.PluginsPrefix, vrayMeshInfo.Item1, vrayMeshInfo.Item2.ToVRayTransform()));

                return new Tuple<RPCProxyModel, string>(rpc, mappingKey);
            }

            private static Tuple2 CreateVRayTexturedPolymesh(RevitMProject project, InteractiveUpdates interactiveUpdates, RPCInfo rpcInfo, XYZ viewDirection, bool isMapped)
            {
                VRayTexturedPolymesh vrayTexturedPolymesh = VRayTexturedPolymesh.EmptyTexturedPolymesh;
                // Combines the instance's transform with the RPC node's own transform into one
                // transform for the node geometry.
                Autodesk.Revit.DB.Transform transform = rpcInfo.CurrentTransform.Multiply(rpcInfo.RPCNode.GetTransform());

                // create mesh data
                // processing the mesh data is a lengthy process, and we only need to do it once for a family
                if (!isMapped || interactiveUpdates.Options.RenderEngineMode == VRayRenderEngineMode.Interactive)
                {
                    try
                    {
                        // we need to send the direction in the local coordinates
                        XYZ localViewDirection = transform.Inverse.OfVector(viewDirection);
                        RpcNodeConverter rpcNodeConverter = new RpcNodeConverter(rpcInfo.RPCNode, rpcInfo.ElementId, localViewDirection, project.RenderLog.Warn, interactiveUpdates.InvalidRPCs);
                        vrayTexturedPolymesh = rpcNodeConverter.ToVRayTexturedPolymesh();
                    }
                    catch (Exception ex)
                    {
                        Journal.Log(ex);
                        project.RenderLog.Error(ex.Message);
                    }
                }

                return new Tuple2(vrayTexturedPolymesh, transform);
            }

            /// <summary>
            /// Uses the same proxy lookup and caching as CreateRPC, but builds no mesh because the
            /// caller supplies the node.
            /// </summary>
            internal static Tuple<RPCProxyModel, string> CreateNonRPC(RevitMProject project, InteractiveUpdates interactiveUpdates, NonRPCAutoGenNode nonRPCAutoGenNode, ICollection<RPCProxyModel> rpcObjectModels)
            {
                if (interactiveUpdates == null)
                    return null;

                RPCProxyModel rpc = rpcObjectModels.SingleOrDefault(p => p.FamilySymbolUniqueId == nonRPCAutoGenNode.FamilySymbol.UniqueId);
                if (rpc == null)
                {
                    rpc = RPCProxyModelFactory.GetOrCreateDefault(project, nonRPCAutoGenNode.FamilySymbol);
                    rpcObjectModels.Add(rpc); // cache new instances, RPC mappings does not change in the UI
                }

                string mappingKey = rpc.CreateNonRPCNode(interactiveUpdates, nonRPCAutoGenNode);
                return new Tuple<RPCProxyModel, string>(rpc, mappingKey);
            }
        }
    }
}
