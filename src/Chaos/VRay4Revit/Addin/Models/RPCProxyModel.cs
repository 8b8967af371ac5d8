// The proxy settings of one RPC or content family.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Utility.Logging;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    /// Settings of one family symbol in the RPC proxies tab, kept as a project property with
    /// PropertyScope.Proxy under "RPC_Proxy_" plus the symbol's UniqueId. At export every placed
    /// instance of the symbol becomes either the generated mesh (RPC content, or the family's own
    /// geometry) or, when mapped to a file, a proxy node: a GeomMeshFile for .vrmesh/.abc files or
    /// a VRayScene plugin for .vrscene files, placed with the instance transform, the rotation and
    /// the scale kept here.
    /// </summary>
    public class RPCProxyModel : ModelBase, IMProp
    {
        public const string UniqueNamePrefix = "RPC_Proxy_";
        private const string SchemaVersion = "version1";
        private static readonly string[] ProxyExtensions = { ".vrmesh", ".abc" };
        private static readonly string[] SceneExtensions = { ".vrscene" };

        /// <summary>
        /// Material ids per proxy file, shared by all proxies; disposed at shutdown.
        /// </summary>
        public static ProxyMaterialIdsCache ProxyMaterialIdsCache { get; } = new ProxyMaterialIdsCache();

        private readonly RevitMProject project;
        private string readableName;
        private string filePath;
        private string resolvedFilePath;
        private bool isMapped;
        private bool isHidden;
        private float scale = 1.0f;
        private float maxScale = 1.0f;
        private int rotation;
        private int maxRotation;
        private bool randomize;
        private int familyRandomSeed;
        private bool flipAxis;
        private bool lightsEnabled = true;
        private InteractiveUpdates interactiveUpdates;

        public RPCProxyModel(RevitMProject project, string uniqueName, string readableName)
        {
            this.project = project;
            UniqueName = uniqueName;
            this.readableName = readableName;
            FamilySymbolUniqueId = uniqueName.StartsWith(UniqueNamePrefix, StringComparison.Ordinal)
                ? uniqueName.Substring(UniqueNamePrefix.Length)
                : uniqueName;
        }

        public static string GetUniqueName(FamilySymbol familySymbol) => UniqueNamePrefix + familySymbol.UniqueId;

        public static string GetReadableName(FamilySymbol familySymbol) => $"{familySymbol.FamilyName}: {familySymbol.Name}";

        /// <summary>
        /// Valid proxy paths end in .vrmesh, .abc or .vrscene (any case).
        /// </summary>
        public static bool IsValidPath(string path)
        {
            string extension = GetExtension(path);
            return ProxyExtensions.Contains(extension) || SceneExtensions.Contains(extension);
        }

        private static string GetExtension(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return string.Empty;
            try
            {
                return Path.GetExtension(path).ToLowerInvariant();
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Binds the model to its family symbol in the open document; a model read from storage
        /// knows only the symbol's UniqueId until then.
        /// </summary>
        public void SetFamilySymbol(FamilySymbol familySymbol)
        {
            FamilySymbolId = familySymbol.Id;
            FamilySymbolName = familySymbol.Name;
            FamilySymbolUniqueId = familySymbol.UniqueId;
            Category = familySymbol.Category;
            ReadableName = GetReadableName(familySymbol);
            UpdateMaterials();
        }

        public ElementId FamilySymbolId { get; private set; }
        public string FamilySymbolName { get; private set; }
        public string FamilySymbolUniqueId { get; private set; }
        public Category Category { get; private set; }
        public string CategoryName => Category?.Name ?? string.Empty;

        /// <summary>
        /// One entry per material id found in the proxy file (empty for scenes and meshes).
        /// </summary>
        public ObservableCollection<RPCProxyMaterialMapModel> Materials { get; } = new ObservableCollection<RPCProxyMaterialMapModel>();

        /// <summary>
        /// RPC instances exported since the last reset, with the plugins made for them.
        /// </summary>
        public List<RpcAutoGenNode> RPCNodes { get; } = new List<RpcAutoGenNode>();

        /// <summary>
        /// Non-RPC instances exported as proxies since the last reset.
        /// </summary>
        public List<NonRPCAutoGenNode> NonRPCNodes { get; } = new List<NonRPCAutoGenNode>();

        public bool IsProxy => ProxyExtensions.Contains(GetExtension(FilePath));

        public bool IsVRScene => SceneExtensions.Contains(GetExtension(FilePath));

        public string FilePath
        {
            get => filePath;
            set
            {
                if (filePath == value) return;
                filePath = value;
                ClearResolvedFilePath();
                UpdateMaterials();
                OnPropertyChanged();
                PushUpdate();
            }
        }

        /// <summary>
        /// The file path as found on this machine, resolved once and cached until
        /// ClearResolvedFilePath; empty when the file cannot be found.
        /// </summary>
        public string ResolvedFilePath
        {
            get
            {
                if (resolvedFilePath == null)
                {
                    resolvedFilePath = string.IsNullOrEmpty(filePath) ? string.Empty : (Utilities.TryResolvePath(filePath) ?? string.Empty);
                    if (!string.IsNullOrEmpty(filePath) && resolvedFilePath.Length == 0)
                    {
                        project.RenderLog?.Error($"Failed to resolve {filePath}");
                    }
                }

                return resolvedFilePath;
            }
        }

        public void ClearResolvedFilePath()
        {
            resolvedFilePath = null;
        }

        public bool IsMapped
        {
            get => isMapped;
            set
            {
                if (isMapped == value) return;
                isMapped = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Hidden proxies export nothing. Not stored: the asset browser's HideRPCs sets it.
        /// </summary>
        public bool IsHidden
        {
            get => isHidden;
            set
            {
                if (isHidden == value) return;
                isHidden = value;
                PushUpdate();
            }
        }

        public float Scale { get => scale; set => SetAndUpdate(ref scale, value); }

        public float MaxScale { get => maxScale; set => SetAndUpdate(ref maxScale, value); }

        /// <summary>
        /// Rotation about the up axis, in degrees.
        /// </summary>
        public int Rotation { get => rotation; set => SetAndUpdate(ref rotation, value); }

        public int MaxRotation { get => maxRotation; set => SetAndUpdate(ref maxRotation, value); }

        /// <summary>
        /// When set, each instance gets a scale in [Scale, MaxScale] and a rotation in
        /// [Rotation, MaxRotation], drawn from FamilyRandomSeed and the instance's node name.
        /// </summary>
        public bool Randomize { get => randomize; set => SetAndUpdate(ref randomize, value); }

        public int FamilyRandomSeed { get => familyRandomSeed; set => SetAndUpdate(ref familyRandomSeed, value); }

        /// <summary>
        /// Swaps the file's Y-up axes to the host's Z-up.
        /// </summary>
        public bool FlipAxis { get => flipAxis; set => SetAndUpdate(ref flipAxis, value); }

        /// <summary>
        /// Whether the lights of a .vrscene file are rendered.
        /// </summary>
        public bool LightsEnabled { get => lightsEnabled; set => SetAndUpdate(ref lightsEnabled, value); }

        private void SetAndUpdate<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged(propertyName);
            PushUpdate();
        }

        #region IMProp

        public string UniqueName { get; }

        public string ReadableName
        {
            get => readableName;
            private set
            {
                if (readableName == value) return;
                readableName = value;
                OnPropertyChanged();
            }
        }

        public PropertyScope Scope => PropertyScope.Proxy;

        public PropertyFactoryType Factory => PropertyFactoryType.RPCProxyModelFactory;

        /// <summary>
        /// "version1|path|mapped|scale|maxScale|rotation|maxRotation|randomize|seed|flipAxis|lights".
        /// </summary>
        public string ToSerializableString()
        {
            return string.Join("|", SchemaVersion, filePath ?? string.Empty,
                isMapped.ToString(CultureInfo.InvariantCulture),
                scale.ToString("R", CultureInfo.InvariantCulture),
                maxScale.ToString("R", CultureInfo.InvariantCulture),
                rotation.ToString(CultureInfo.InvariantCulture),
                maxRotation.ToString(CultureInfo.InvariantCulture),
                randomize.ToString(CultureInfo.InvariantCulture),
                familyRandomSeed.ToString(CultureInfo.InvariantCulture),
                flipAxis.ToString(CultureInfo.InvariantCulture),
                lightsEnabled.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Fields that are missing or do not parse keep their current values.
        /// </summary>
        public void DeserializeImportedProperty(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            string[] fields = value.Split('|');
            if (fields[0] != SchemaVersion) return;

            string Field(int i) => i < fields.Length ? fields[i] : null;
            if (Field(1) != null) FilePath = Field(1).Length == 0 ? null : Field(1);
            if (bool.TryParse(Field(2), out bool mapped)) IsMapped = mapped;
            if (float.TryParse(Field(3), NumberStyles.Float, CultureInfo.InvariantCulture, out float s)) Scale = s;
            if (float.TryParse(Field(4), NumberStyles.Float, CultureInfo.InvariantCulture, out float ms)) MaxScale = ms;
            if (int.TryParse(Field(5), NumberStyles.Integer, CultureInfo.InvariantCulture, out int r)) Rotation = r;
            if (int.TryParse(Field(6), NumberStyles.Integer, CultureInfo.InvariantCulture, out int mr)) MaxRotation = mr;
            if (bool.TryParse(Field(7), out bool rnd)) Randomize = rnd;
            if (int.TryParse(Field(8), NumberStyles.Integer, CultureInfo.InvariantCulture, out int seed)) FamilyRandomSeed = seed;
            if (bool.TryParse(Field(9), out bool flip)) FlipAxis = flip;
            if (bool.TryParse(Field(10), out bool lights)) LightsEnabled = lights;
        }

        #endregion

        /// <summary>
        /// Rebuilds the material slots from the material ids of the proxy file. Slots are project
        /// properties, so a slot of the same id keeps its material when the file changes back.
        /// </summary>
        private void UpdateMaterials()
        {
            Materials.Clear();
            if (!IsProxy || string.IsNullOrEmpty(ResolvedFilePath)) return;

            foreach (int id in ProxyMaterialIdsCache.GetOrReadMaterialIds(ResolvedFilePath))
            {
                Materials.Add(RPCProxyMaterialMapModelFactory.GetOrCreateDefault(project, this, id));
            }
        }

        /// <summary>
        /// Puts a slot restored from settings in place of the slot with the same id.
        /// </summary>
        public void ResetRPCProxyMaterialMapModel(int vrayProxyMaterialId, RPCProxyMaterialMapModel model)
        {
            for (int i = 0; i < Materials.Count; i++)
            {
                if (Materials[i].VRayProxyMaterialId == vrayProxyMaterialId)
                {
                    Materials[i] = model;
                    return;
                }
            }

            Materials.Add(model);
        }

        private bool ExportsAsProxy => IsMapped && IsValidPath(FilePath) && !string.IsNullOrEmpty(ResolvedFilePath);

        /// <summary>
        /// Creates the plugins of one RPC instance: a proxy when mapped to a file that exists,
        /// otherwise the converted RPC mesh. Returns the name of the created node, or null when
        /// nothing was created. Called with nulls it only forgets the interactive session.
        /// </summary>
        public string CreateRPCNode(InteractiveUpdates interactiveUpdates, RpcAutoGenNode rpcNode)
        {
            this.interactiveUpdates = interactiveUpdates;
            if (interactiveUpdates == null || rpcNode == null || IsHidden) return null;

            VRayRenderer renderer = interactiveUpdates.Renderer;
            if (ExportsAsProxy)
            {
                CreateProxyNode(renderer, interactiveUpdates, rpcNode.PluginName, rpcNode.OriginalTransform);
            }
            else
            {
                AssetBrowserModel assetBrowser = interactiveUpdates.Options.AssetBrowserModel;
                rpcNode.CreateMeshNode(renderer,
                    assetBrowser.RPCMaterialOverride.CurrentMaterial?.ToPlugin(interactiveUpdates),
                    assetBrowser.UnmappedMaterialFromRevit.ToPlugin(interactiveUpdates));
            }

            RPCNodes.Add(rpcNode);
            return rpcNode.PluginName;
        }

        /// <summary>
        /// For a family mapped to a proxy file, hides the family's generated nodes and places a
        /// proxy in their stead; returns the proxy's name. Unmapped families keep their meshes and
        /// get null. Called with nulls it only forgets the interactive session.
        /// </summary>
        public string CreateNonRPCNode(InteractiveUpdates interactiveUpdates, NonRPCAutoGenNode nonRPCNode)
        {
            this.interactiveUpdates = interactiveUpdates;
            if (interactiveUpdates == null || nonRPCNode == null || !ExportsAsProxy) return null;

            VRayRenderer renderer = interactiveUpdates.Renderer;
            foreach (string nodeName in nonRPCNode.OriginalElementNodeNames)
            {
                Node elementNode = renderer.GetPlugin<Node>(nodeName);
                if (elementNode != null) elementNode.Visible = false;
            }

            if (IsHidden) return null;

            CreateProxyNode(renderer, interactiveUpdates, nonRPCNode.PluginName, nonRPCNode.OriginalTransform);
            NonRPCNodes.Add(nonRPCNode);
            return nonRPCNode.PluginName;
        }

        private void CreateProxyNode(VRayRenderer renderer, InteractiveUpdates interactiveUpdates, string pluginName, VRay.Transform originalTransform)
        {
            AssetBrowserModel assetBrowser = interactiveUpdates.Options.AssetBrowserModel;
            if (IsVRScene)
            {
                Plugin scene = renderer.NewPlugin<VRayScene>(pluginName);
                UpdateScene(scene, originalTransform);
                Plugin overrideMaterial = assetBrowser.VRaySceneMaterialOverride.CurrentMaterial?.ToPlugin(interactiveUpdates);
                if (overrideMaterial != null) scene.SetValue("material_override", overrideMaterial);
                return;
            }

            Node node = renderer.NewPlugin<Node>(pluginName);
            node.Geometry = GetOrCreateProxyGeometry(renderer);
            node.Material = GetProxyMaterial(renderer, interactiveUpdates);
            ApplyProxyTransform(node, originalTransform);
        }

        private void UpdateScene(Plugin scene, VRay.Transform originalTransform)
        {
            scene.SetValue("filepath", ResolvedFilePath);
            scene.SetValue("flip_axis", FlipAxis ? 1 : 0);
            scene.SetValue("add_lights", LightsEnabled);
            scene.SetValue("transform", GetProxyTransform(scene.GetName(), originalTransform));
        }

        /// <summary>
        /// One mesh file plugin serves every instance of the family.
        /// </summary>
        private GeomMeshFile GetOrCreateProxyGeometry(VRayRenderer renderer)
        {
            GeomMeshFile geometry = renderer.GetOrCreatePlugin<GeomMeshFile>(UniqueName + "_GeomMeshFile");
            geometry.File = ResolvedFilePath;
            geometry.SetValue("flip_axis", FlipAxis ? 1 : 0);
            return geometry;
        }

        /// <summary>
        /// The slots' materials combined by material id; the missing-material colour when the file
        /// has no slots.
        /// </summary>
        private Plugin GetProxyMaterial(VRayRenderer renderer, InteractiveUpdates interactiveUpdates)
        {
            if (Materials.Count == 0)
            {
                return interactiveUpdates.Options.AssetBrowserModel.UnmappedMaterialFromVRay.ToPlugin(interactiveUpdates);
            }

            Plugin multi = renderer.GetOrCreatePlugin("MtlMulti", UniqueName + "_MtlMulti");
            multi.SetValue("mtls_list", Materials.Select(m => (IPluginRef)m.CurrentMaterial.ToPlugin(interactiveUpdates)).ToList());
            multi.SetValue("ids_list", Materials.Select(m => m.VRayProxyMaterialId).ToArray());
            return multi;
        }

        /// <summary>
        /// Places a proxy node: the instance transform, then the rotation about the up axis, then
        /// the scale.
        /// </summary>
        public void ApplyProxyTransform(Node node, VRay.Transform originalTransform)
        {
            node.Transform = GetProxyTransform(node.GetName(), originalTransform);
        }

        private VRay.Transform GetProxyTransform(string nodeName, VRay.Transform originalTransform)
        {
            float s = Scale;
            double degrees = Rotation;
            if (Randomize)
            {
                var random = new Random(FamilyRandomSeed ^ StableHash(nodeName));
                s = Scale + (float)random.NextDouble() * Math.Max(0.0f, MaxScale - Scale);
                degrees = Rotation + random.NextDouble() * Math.Max(0, MaxRotation - Rotation);
            }

            double radians = degrees * Math.PI / 180.0;
            float cos = (float)Math.Cos(radians) * s;
            float sin = (float)Math.Sin(radians) * s;
            var rotationAndScale = new Matrix(new Vector(cos, sin, 0.0f), new Vector(-sin, cos, 0.0f), new Vector(0.0f, 0.0f, s));
            return new VRay.Transform(originalTransform.Matrix * rotationAndScale, originalTransform.Offset);
        }

        private static int StableHash(string text)
        {
            int hash = 17;
            foreach (char c in text ?? string.Empty)
            {
                hash = unchecked(hash * 31 + c);
            }
            return hash;
        }

        /// <summary>
        /// Forgets the instances of the previous export.
        /// </summary>
        public void InvalidateServicedNodes()
        {
            RPCNodes.Clear();
            NonRPCNodes.Clear();
        }

        private void PushUpdate()
        {
            interactiveUpdates?.Push(this, "UpdateProxyNodes", (renderer, options) => UpdateServicedNodes(renderer));
        }

        /// <summary>
        /// Carries placement, file and visibility changes to the proxies already in the renderer.
        /// Switching between proxy and mesh needs a new export.
        /// </summary>
        private void UpdateServicedNodes(VRayRenderer renderer)
        {
            foreach (RpcAutoGenNode rpcNode in RPCNodes)
            {
                UpdateServicedNode(renderer, rpcNode.PluginName, rpcNode.OriginalTransform);
            }

            foreach (NonRPCAutoGenNode nonRPCNode in NonRPCNodes)
            {
                UpdateServicedNode(renderer, nonRPCNode.PluginName, nonRPCNode.OriginalTransform);
            }
        }

        private void UpdateServicedNode(VRayRenderer renderer, string pluginName, VRay.Transform originalTransform)
        {
            Plugin plugin = renderer.GetPlugin(pluginName);
            if (plugin is Node node)
            {
                node.Visible = !IsHidden;
                if (ExportsAsProxy && node.Geometry is GeomMeshFile)
                {
                    GetOrCreateProxyGeometry(renderer);
                    ApplyProxyTransform(node, originalTransform);
                }
            }
            else if (plugin != null && ExportsAsProxy && IsVRScene)
            {
                UpdateScene(plugin, originalTransform);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                InvalidateServicedNodes();
                Materials.Clear();
                interactiveUpdates = null;
            }

            base.Dispose(disposing);
        }
    }
}
