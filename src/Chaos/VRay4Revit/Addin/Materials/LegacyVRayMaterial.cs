/*
 * Represents a material backed by a .vrmat or .vrscan file. It keeps that file's sub-material
 * names in sync and builds or patches the matching V-Ray plugins. TryParse decodes a
 * pipe-separated string into the protected constructor, which scans the file for sub-material
 * names and starts a file watcher. ToPlugin does the first build by extension. Later file edits,
 * path changes, index changes and transform changes are queued through ApplyUpdateAction as
 * UpdateFilePath, UpdateMaterialIndex or UpdateTransform, which edit live plugins. Plugins are
 * found again by names derived from PluginName: the bare name for MtlVRmat, "VRayScan_" and
 * "VRayScanBRDF_" prefixes for the scan BRDF and its wrapper, and an "UVWGenChannel" suffix for
 * the UV generator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB;
using TextBox = System.Windows.Controls.TextBox;

namespace Chaos.VRay4Revit.Addin.Materials
{
    /// <summary>
    /// Legacy .vrmat / .vrscans ActiveMaterial implementation.
    /// </summary>
    public class LegacyVRayMaterial : FileBasedMaterial
    {
        /// <summary>
        /// Sub-material names read from the .vrmat in file order without repeats. MaterialIndex
        /// indexes into this list, and it stays empty for .vrscan files.
        /// </summary>
        private readonly List<string> materialIndexStrings = new List<string>();
        private int materialIndex;

        /// The file watcher we used to get notified when we must reload the file.
        private FileSystemWatcher fileWatcher;

        private const string VRScansLicenseFailMessage =
            "Unable to obtain a VRScans Render License. Please update the License information.";

        /// <summary>
        /// Used by TryParse. An empty resolved path returns before any scan or watcher is set up. A
        /// requested index at or past the number of names found leaves the index at 0.
        /// </summary>
        protected LegacyVRayMaterial(string pluginsPrefix, RenderLog renderLog,
            LegacyFileBasedMaterialInfo legacyFileBasedMaterialInfo, int materialIndex)
            : base(pluginsPrefix, renderLog, legacyFileBasedMaterialInfo)
        {
            var filePath = ResolvedFilePath;
            if (string.IsNullOrEmpty(filePath)) return;

            FindSubMaterials(filePath, materialIndexStrings);

            if (materialIndex < materialIndexStrings.Count)
            {
                this.materialIndex = materialIndex;
            }

            // The filter is the bare file name inside the file's directory, so only that file's
            // Changed events arrive.
            fileWatcher = new FileSystemWatcher
            {
                Path = Path.GetDirectoryName(filePath),
                Filter = Path.GetFileName(filePath)
            };
            fileWatcher.Changed += OnFileWatcherChanged;

            fileWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Events are paused during the reload so the reload is not re-triggered by change events
        /// arriving while it runs, then re-enabled.
        /// </summary>
        private void OnFileWatcherChanged(object sender, FileSystemEventArgs e)
        {
            ((FileSystemWatcher) sender).EnableRaisingEvents = false;

            ReloadFile();

            ((FileSystemWatcher) sender).EnableRaisingEvents = true;
        }
        

        public LegacyVRayMaterial(string pluginsPrefix, RenderLog renderLog)
            : base(pluginsPrefix, renderLog)
        {
        }

        public LegacyVRayMaterial(string pluginsPrefix, RenderLog renderLog, VRay.AColor color,
            float transparency, float glossiness, float reflectance)
            : base(pluginsPrefix, renderLog)
        {
        }
        
        public LegacyVRayMaterial(string pluginsPrefix, RenderLog renderLog, string filePath,
            float uScale, float vScale, int rotationDegrees)
            : base(pluginsPrefix, renderLog)
        {
        }

        public override MappingMode Mode => MappingMode.VRayMaterial;

        public int MaterialIndex
        {
            get => materialIndex;

            // Values equal to the current one, or at or past the number of known names, are
            // ignored. With three names, setting 3 does nothing. An accepted value queues
            // UpdateMaterialIndex to retarget the live plugin.
            set
            {
                if (materialIndex != value && value < materialIndexStrings.Count)
                {
                    materialIndex = value;
                    ApplyUpdateAction(this, UpdateMaterialIndex, nameof(MaterialIndex));
                }
            }
        }

        public string[] MaterialIndexStrings => materialIndexStrings.ToArray();
        
        /// <summary>
        /// A sub-material choice is only worth offering when the file holds more than one material.
        /// </summary>
        public bool MaterialIndexVisible => materialIndexStrings.Count > 1;

        private static readonly string[] VrMatExtensions = {".vrmat", ".vrscan"};

        public override string[] ValidExtensions => VrMatExtensions;

        /// <summary>
        /// Expects "mode|file|uScale|vScale|rotation|index" with at least six fields and a first
        /// field parsing to VRayMaterial. Unparsable numbers fall back to the defaults instead of
        /// failing. For example, "VRayMaterial|a.vrmat|1.5|x|90|2" gives uScale 1.5, the default
        /// vScale, rotation 90 and index 2. The scales are parsed with the invariant culture, so a
        /// '.' decimal works in any locale.
        /// </summary>
        public static bool TryParse(string value, string pluginsPrefix, RenderLog renderLog,
            out LegacyVRayMaterial material)
        {
            material = null;
            if (string.IsNullOrEmpty(value)) return false;
            var parts = value.Split('|');
            if (parts.Length < 6 || !Enum.TryParse(parts[0], out MappingMode mode) || mode != MappingMode.VRayMaterial)
                return false;

            var file = parts[1];
            if (!float.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var scaleU))
                scaleU = DefaultUScale;
            if (!float.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var scaleV))
                scaleV = DefaultVScale;
            if (!int.TryParse(parts[4], out var rotation)) rotation = DefaultRotationDegrees;
            if (!int.TryParse(parts[5], out var materialIndex)) materialIndex = 0;

            var materialInfo = new LegacyFileBasedMaterialInfo(file, scaleU, scaleV, rotation);

            material = new LegacyVRayMaterial(pluginsPrefix, renderLog, materialInfo, materialIndex);
            return true;
        }

        public override string ToSerializableString()
        {
            // Adds the sub-material index as the last field, which TryParse and
            // DeserializeImportedString read as the sixth part.
            return $"{base.ToSerializableString()}{'|'}{MaterialIndex}";
        }

        public override void DeserializeImportedString(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            var parts = value.Split('|');
            // Unlike TryParse, this requires exactly six fields, and the mode is compared as text
            // against Mode's name.
            if (parts.Length != 6 || !parts[0].Equals(Mode.ToString())) return;
            base.DeserializeImportedString(value);
            if (int.TryParse(parts[5], out var materialIndex))
            {
                // Goes through the property setter, so an index beyond the names currently loaded
                // is ignored.
                MaterialIndex = materialIndex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is detached and events stopped before disposal, and the field is nulled
            // so a second Dispose skips this block.
            if (disposing && fileWatcher != null)
            {
                fileWatcher.Changed -= OnFileWatcherChanged;
                fileWatcher.EnableRaisingEvents = false;
                fileWatcher.Dispose();
                fileWatcher = null;
            }

            base.Dispose(disposing);
        }

        private void FindSubMaterials(string materialAbsolutePath, List<string> materialIndexStrings)
        {
            // Only existing files whose extension ends in "vrmat", in any letter case, are
            // scanned, so .vrscan files yield no names.
            if (string.IsNullOrEmpty(materialAbsolutePath) || !File.Exists(materialAbsolutePath) ||
                !Path.GetExtension(materialAbsolutePath).ToLower().EndsWith("vrmat"))
                return;
            try
            {
                var fi = new FileInfo(materialAbsolutePath);
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing, as during a save that triggered the watcher.
                using (var file = fi.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var sr = new StreamReader(file))
                {
                    while (!sr.EndOfStream)
                    {
                        var line = sr.ReadLine();
                        // A line counts only if it is a V-Ray material Asset element. Its url
                        // attribute supplies the name.
                        if (line != null && line.Contains("<Asset") && line.Contains("renderer=\"vray\"") &&
                            line.Contains("type=\"material\""))
                        {
                            // Splitting on quotes, '=', '<', '>' and spaces turns an Asset element
                            // with url="/Red" into tokens such as Asset, url, /Red. The token
                            // after "url" becomes "Red" once slashes are removed.
                            var splitLines = line.Split(new[] {'"', '=', '<', '>', ' '},
                                StringSplitOptions.RemoveEmptyEntries);
                            var isURL = false;
                            foreach (var token in splitLines)
                            {
                                if (isURL)
                                {
                                    var trimmedToken = token.Replace("/", string.Empty);
                                    // Duplicate names are skipped. In either case scanning of this
                                    // line stops after the url value.
                                    if (materialIndexStrings.Contains(trimmedToken))
                                        break;
                                    materialIndexStrings.Add(trimmedToken);
                                    break;
                                }

                                if (token.ToLower().Equals("url")) isURL = true;
                            }
                        }
                    }
                }
            }
            catch (IOException ex)
            {
                Journal.Log(ex);
                renderLog.Log(ex.Message);
            }
        }

        protected override VRay.Plugins.Plugin ToPlugin(VRay.VRayRenderer renderer, RenderOptions options)
        {
            // A non-null invalid-material plugin from the base takes priority over building
            // anything from the file.
            var invalidPlugin = GetInvalidMaterialPlugin(renderer, options);
            if (invalidPlugin != null) return invalidPlugin;

            VRay.Plugins.Plugin plugin;
            // The extension is matched case-sensitively after removing the dot. Anything other
            // than lowercase vrmat or vrscan falls to the placeholder material.
            switch (Path.GetExtension(ResolvedFilePath).TrimStart('.'))
            {
                case "vrmat":
                    plugin = ToMtlVRMat(renderer, ResolvedFilePath);
                    break;
                case "vrscan":
                    // Without a scan license the material renders as the unmapped placeholder, and
                    // the license failure message goes to the render log.
                    if (HasVRScansLicense(error => { renderLog.Error(error); }))
                    {
                        plugin = ToBRDFScanned(renderer, ResolvedFilePath);
                    }
                    else
                    {
                        plugin = InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);
                    }

                    break;
                default:
                    plugin = InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);
                    break;
            }

            // The name is remembered so UpdateFilePath can later find this plugin and swap it for
            // another.
            ActivePluginName = plugin.GetName();
            return plugin;
        }

        private VRay.Plugins.MtlVRmat ToMtlVRMat(VRay.VRayRenderer renderer, string assetPath)
        {
            // An existing plugin with this name is returned unchanged. File, transform and
            // sub-material updates for it are handled by the Update methods instead.
            var vrmatMtl = renderer.GetPlugin<VRay.Plugins.MtlVRmat>(PluginName);
            if (vrmatMtl != null) return vrmatMtl;

            vrmatMtl = vrmatMtl ?? renderer.NewPlugin<VRay.Plugins.MtlVRmat>(PluginName);
            vrmatMtl.Filename = assetPath; // filename MUST be set before it will allow you to set the material name
            // The override string sets bump units and injects the UV transform as XML vectors for
            // every texture channel inside the .vrmat.
            vrmatMtl.ParamOverrideAll =
                string.Format("MtlASGVIS/bump_units=1;UVWGenChannel/tex_transform={0}", TransformToXml(GetTransform()));

            SetVrayMaterialSubMaterialName(vrmatMtl);

            return vrmatMtl;
        }

        private VRay.Plugins.MtlSingleBRDF ToBRDFScanned(VRay.VRayRenderer renderer, string assetPath)
        {
            VRay.Plugins.BRDFScanned brdfScanned = renderer.GetPlugin<VRay.Plugins.BRDFScanned>("VRayScan_" + PluginName);
            VRay.Plugins.MtlSingleBRDF brdf = renderer.GetOrCreatePlugin<VRay.Plugins.MtlSingleBRDF>("VRayScanBRDF_" + PluginName);
            // Both plugins existing means an earlier build completed, so it is reused as is.
            if (brdfScanned != null && brdf != null) return brdf;

            brdfScanned = brdfScanned ?? renderer.NewPlugin<VRay.Plugins.BRDFScanned>("VRayScan_" + PluginName);
            brdfScanned.File = assetPath;

            var info = new VRay.ScannedMaterialInfo();
            var preset = info.getPreset(assetPath);

            var param = new VRay.ScannedMaterialParams();
            // Fixed sample count and two-sided shading. The bump and clear-coat values come from
            // the preset V-Ray reads out of the scan file.
            param.nsamples = 64;
            param.bumpmul = preset.bumpmul;
            param.bumpstart = preset.bumpstart;
            param.ccbump = preset.ccbump;
            param.ccior = preset.ccior;
            param.twoside = 1;
            // Encoding the parameter block is the same call that HasVRScansLicense probes, so it
            // needs a scan license.
            brdfScanned.ParamBlock = VRay.VRayRenderer.EncodeScannedMaterialParams(param);

            var uvGen = renderer.GetOrCreatePlugin<VRay.Plugins.UVWGenChannel>(PluginName + "UVWGenChannel");
            uvGen.TexTransform = GetTransform();

            // Above three fields make up the base material that every vrscans has.
            brdfScanned.Uvwgen = uvGen;
            brdf.Brdf = brdfScanned;

            return brdf;
        }

        /// <summary>
        /// Checks the license by encoding a default parameter block. Only
        /// ScannedMaterialLicenseError yields false, after calling the optional error and
        /// license-server callbacks. Any other VRayException is caught and the method still returns
        /// true; exceptions of other types propagate.
        /// </summary>
        public static bool HasVRScansLicense(Action<string> errorAction,
            Action showLicenseServerAction = null)
        {
            try
            {
                VRay.ScannedMaterialParams p = new VRay.ScannedMaterialParams();
                VRay.VRayRenderer.EncodeScannedMaterialParams(p);
            }
            catch (VRay.VRayException ex)
            {
                if (ex.Error is VRay.ScannedMaterialLicenseError)
                {
                    errorAction?.Invoke(VRScansLicenseFailMessage);
                    showLicenseServerAction?.Invoke();
                    return false;
                }
            }

            return true;
        }

        private void SetVrayMaterialSubMaterialName(VRay.Plugins.MtlVRmat vrmat)
        {
            if (vrmat == null) return;
            // Reads the material names straight from the plugin's file, not from the cached
            // materialIndexStrings list.
            var vrmatAsset = new VRay.VRMat.StructuredVRMat(vrmat.Filename);
            try
            {
                var materialList = vrmatAsset.GetMaterialList();
                if (materialList != null && materialList.Length > 0)
                {
                    // An index out of range for this list, or negative, is reset to 0. With two
                    // materials and index 5, the first material is used.
                    if (materialList.Length <= MaterialIndex || MaterialIndex < 0)
                    {
                        materialIndex = 0;
                    }

                    vrmat.Mtlname = materialList[MaterialIndex];
                }
                else
                {
                    var message = $"Could not find a material name in vrmat {vrmat.Filename}";
                    renderLog.Warn(message);
                }
            }
            catch (Exception ex)
            {
                var message = $"An error has occurred while getting the materials from {vrmat.Filename}";
                Journal.Log(ex, message);
                renderLog.Error(message);
            }
        }

        /// <summary>
        /// Runs when the file path changes. It retires the old watcher, rescans and queues a plugin
        /// update for the new file, then watches the new file. An empty new path leaves no active
        /// watcher.
        /// </summary>
        protected override void ApplyUpdateFilePath()
        {
            materialIndexStrings.Clear();
            try
            {
                if (fileWatcher != null)
                {
                    fileWatcher.Changed -= OnFileWatcherChanged;
                    fileWatcher.EnableRaisingEvents = false;
                    fileWatcher.Dispose();
                }

                ReloadFile();

                var filePath = ResolvedFilePath;
                if (string.IsNullOrEmpty(filePath)) return;

                fileWatcher = new FileSystemWatcher
                {
                    Path = Path.GetDirectoryName(filePath),
                    Filter = Path.GetFileName(filePath)
                };
                fileWatcher.Changed += OnFileWatcherChanged;
                fileWatcher.EnableRaisingEvents = true;


            }
            catch (Exception ex)
            {
                Journal.Log(ex);
            }
        }

        private void ReloadFile()
        {
            // Clears the names before rescanning so names from a previous file do not remain.
            materialIndexStrings.Clear();
            FindSubMaterials(ResolvedFilePath, materialIndexStrings);
            // The three notifications refresh the bound sub-material list, its visibility and the
            // selected index before the plugin update is queued.
            OnPropertyChanged(nameof(MaterialIndexVisible));
            OnPropertyChanged(nameof(MaterialIndexStrings));
            OnPropertyChanged(nameof(MaterialIndex));
            ApplyUpdateAction(this, UpdateFilePath, nameof(ReloadFile));
        }

        /// <summary>
        /// Patches the live scene after the file changed or its path changed.
        /// </summary>
        private void UpdateFilePath(VRay.VRayRenderer renderer, RenderOptions options)
        {
            // two steps: first, if there is a live plugin the update will be trivial. If we created a new 
            // plugin  (because the first approach is "special-cased/not possible") we just perform a full update
            if (ActivePluginName == null || GetInvalidMaterialPlugin(renderer, options) != null)
                return;

            VRay.Plugins.Plugin newPlugin = null;
            var extension = Path.GetExtension(ResolvedFilePath).TrimStart('.');
            // Extension handling mirrors ToPlugin, including the case-sensitive match.
            switch (extension)
            {
                case "vrmat":
                {
                    var vrmat = renderer.GetPlugin<VRay.Plugins.MtlVRmat>(PluginName);
                    if (vrmat != null)
                    {
                        // Repointing the existing plugin keeps its name, so no replacement in the
                        // scene is needed. The sub-material is chosen again from the new file.
                        vrmat.Filename = ResolvedFilePath;
                        SetVrayMaterialSubMaterialName(vrmat);
                    }
                    else
                    {
                        vrmat = ToMtlVRMat(renderer, ResolvedFilePath);
                    }

                    newPlugin = vrmat;
                    break;
                }
                case "vrscan":
                {
                    var vrscan =
                        renderer.GetPlugin<VRay.Plugins.BRDFScanned>("VRayScan_" + PluginName);
                    if (vrscan != null)
                    {
                        // Deleting the old scanned BRDF means ToBRDFScanned cannot reuse it and
                        // builds a new one that reads the new file and its presets.
                        renderer.DeletePlugin(vrscan);
                        vrscan = null;
                    }

                    VRay.Plugins.MtlSingleBRDF scanMaterial =
                        renderer.GetOrCreatePlugin<VRay.Plugins.MtlSingleBRDF>("VRayScanBRDF_" + PluginName);
                    if (vrscan != null && scanMaterial != null)
                    {
                        vrscan.File = ResolvedFilePath;
                        scanMaterial.Brdf = vrscan;
                        newPlugin = scanMaterial;
                    }
                    else
                    {
                        newPlugin = ToBRDFScanned(renderer, ResolvedFilePath);
                    }

                    break;
                }
                default:
                    newPlugin = InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);
                    break;
            }

            // The plugin name changes when the file type changes, for example from PluginName for
            // a .vrmat to "VRayScanBRDF_" plus PluginName for a .vrscan. The old plugin is then
            // replaced in the scene so its references follow, and the new name is recorded.
            if (!ActivePluginName.Equals(newPlugin.GetName()))
            {
                var oldPlugin = renderer.GetPlugin(ActivePluginName);
                renderer.ReplacePlugin(oldPlugin, newPlugin);
                ActivePluginName = newPlugin.GetName();
            }
        }

        private void UpdateMaterialIndex(VRay.VRayRenderer renderer, RenderOptions options)
        {
            // extremely simple for now - because we only have vrmat materials we just need to find the vrmat plugin and set its material name
            var vrmat = renderer.GetPlugin<VRay.Plugins.MtlVRmat>(PluginName);
            // Nothing to update if the .vrmat plugin has not been built yet; ToPlugin will pick
            // the current index when it is.
            if (vrmat == null) return;

            SetVrayMaterialSubMaterialName(vrmat);
        }

        /// <summary>
        /// Applies the current UV transform to whichever plugin kinds exist: the .vrmat override
        /// string and the scan's UV generator.
        /// </summary>
        protected override void UpdateTransform(VRay.VRayRenderer renderer, RenderOptions options)
        {
            var transform = GetTransform();

            var vrmat = renderer.GetPlugin<VRay.Plugins.MtlVRmat>(PluginName);
            if (vrmat != null)
                vrmat.ParamOverrideAll =
                    string.Format("MtlASGVIS/bump_units=1;UVWGenChannel/tex_transform={0}", TransformToXml(transform));

            // VRSCAN
            var brdfScanned = renderer.GetPlugin<VRay.Plugins.BRDFScanned>("VRayScan_" + PluginName);
            if (brdfScanned != null)
            {
                var uvGen = renderer.GetPlugin<VRay.Plugins.UVWGenChannel>(PluginName + "UVWGenChannel");
                uvGen.TexTransform = transform;
            }
        }

        /// <summary>
        /// Helper method to write a vray Transform as a sequence of xml vectors.
        /// </summary>
        private string TransformToXml(VRay.Transform transform)
        {
            // Writes matrix columns 0, 1 and 2, then the offset, as four vector elements with
            // invariant-culture numbers. The identity transform starts with
            // "<vector><x>1</x><y>0</y><z>0</z></vector>", and a '.' decimal is produced in any
            // locale.
            var sb = new StringBuilder();
            var template = "<vector><x>{0}</x><y>{1}</y><z>{2}</z></vector>";
            var cvector = transform.Matrix.Column0;
            sb.AppendFormat(template, cvector.X.ToString(CultureInfo.InvariantCulture),
                cvector.Y.ToString(CultureInfo.InvariantCulture), cvector.Z.ToString(CultureInfo.InvariantCulture));
            cvector = transform.Matrix.Column1;
            sb.AppendFormat(template, cvector.X.ToString(CultureInfo.InvariantCulture),
                cvector.Y.ToString(CultureInfo.InvariantCulture), cvector.Z.ToString(CultureInfo.InvariantCulture));
            cvector = transform.Matrix.Column2;
            sb.AppendFormat(template, cvector.X.ToString(CultureInfo.InvariantCulture),
                cvector.Y.ToString(CultureInfo.InvariantCulture), cvector.Z.ToString(CultureInfo.InvariantCulture));
            cvector = transform.Offset;
            sb.AppendFormat(template, cvector.X.ToString(CultureInfo.InvariantCulture),
                cvector.Y.ToString(CultureInfo.InvariantCulture), cvector.Z.ToString(CultureInfo.InvariantCulture));
            return sb.ToString();
        }
    }
}
