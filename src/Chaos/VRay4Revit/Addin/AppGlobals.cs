/*
 * Holds the add-in's process-wide state: license status, the shared V-Ray renderer, the RPC
 * client, the toolbar and one RenderOptions context per open Revit document. The constructor
 * subscribes to Revit document and view events, and the handlers route each event to the context
 * whose path (or title, for unsaved documents) matches case-insensitively. Opening a document or
 * activating a view finds or creates its context and makes it the toolbar's DataContext; closing a
 * document stops its renderer and disposes the context. Licensing is two-staged: the V-Ray for
 * Revit license gates everything, and a successfully constructed VRayRenderer serves as the AppSDK
 * license. OnShutdown or ReleaseLicense tears these down.
 */
using ArchVision.RPCPluginWrapper;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Asset = Autodesk.Revit.Utility.Asset;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.UI;
using Chaos.VRay4Revit.Addin.UI.License;
using Chaos.VRay4Revit.Addin.UI.Toolbar;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Threading;
using VRay;
using static Chaos.VRay4Revit.Addin.UI.License.GUILicense;
using MaterialOverrideMode = Chaos.VRay4Revit.Addin.VRayOptions.MaterialOverrideMode;
using UnitsProperty = Autodesk.Revit.DB.Units;
using System.ComponentModel;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI.Selection;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Also serves as the asset editor's context provider, handing it whichever project context the
    /// toolbar currently shows.
    /// </summary>
    public class AppGlobals : IAssetEditorContextProvider
    {
        #region app singletone impelmentation
        /// <summary>
        /// Assigned in the constructor; static members such as VrayEnabled read through it, so they
        /// rely on the constructor having run.
        /// </summary>
        public static AppGlobals Instance;
        #endregion

        #region Interface for Add-in Manager

        public VRayToolbar VRayToolbar { get; private set; }
        /// <summary>
        /// Created and started lazily on the first licensed project activation, refreshed on later
        /// ones, and shut down synchronously in OnShutdown.
        /// </summary>
        private IAssetEditorServer assetEditorServer;
        /// <summary>
        /// Cached units of the active document; set to null on context switches so the getter
        /// re-reads them.
        /// </summary>
        private UnitsProperty units;
        /// <summary>
        /// The shared AppSDK renderer; being non-null is what counts as holding the AppSDK license.
        /// </summary>
        private VRayRenderer renderer;
        readonly private RPCClient rpcClient;
        /// <summary>
        /// Static, so only the first unhandled dispatcher exception of the process is passed to the
        /// journal.
        /// </summary>
        private static bool processedDispatcherUnhandledException;
        public TelemetryClient TelemetryClient;
        /// <summary>
        /// Value of VRAY_ASSETS_PATH captured once at construction; ApplyVRayAssetPaths always
        /// rebuilds from it so directories added earlier do not pile up.
        /// </summary>
        static string VRayAssetPathOriginal = string.Empty;
        public UnitsProperty Units
        {
            get
            {
                // Lazily loaded from the active document on first read, or after a context switch
                // has cleared the cache.
                if (units is null)
                {
                    units = ActiveRevitDocument.GetUnits();
                }

                return units;
            }
            private set
            {
                // UnitsChanged fires only when the new value compares unequal to the cached one,
                // so repeated assignment from OnDocumentChanged does not re-raise it needlessly.
                if (units != value)
                {
                    units = value;
                    UnitsChanged?.Invoke(this, new EventArgs<UnitsProperty>(value));
                }
            }
        }

        /// <summary>
        /// True only when the V-Ray for Revit license is held and the AppSDK renderer exists.
        /// </summary>
        public static bool VrayEnabled => Instance.vrayForRevitLicenseAcquired && !(Instance.renderer is null);

        public string AppSDKVersion { get; private set; }

        public string VRayVersion { get; private set; }

        public string VRayVersionDetails { get; private set; }

        public VRayPluginsQualitySettings VRayPluginsQualitySettings { get; private set; }

        /// <summary>
        /// Follows whichever UIApplication was last stored by EnsureAndActivateProjectContext.
        /// </summary>
        public Document ActiveRevitDocument => Application.ActiveUIDocument.Document;

        public UIApplication Application { get; private set; }
        public UIControlledApplication RevitApp { get; private set; }
        public event EventHandler<EventArgs<UnitsProperty>> UnitsChanged;

        /// <summary>
        /// Disposes the shared renderer first, which also drops the AppSDK license state, then asks
        /// every open project context to shut down its own renderer.
        /// </summary>
        private void ShutdownRenderer()
        {
            if (!(renderer is null))
            {
                renderer.Dispose();
                renderer = null;
            }

            foreach (var project in openProjects)
            {
                project.ShutdownRenderer();
            }
        }

        #endregion
        #region api globals manager implementation
        public SelectionManager SelectionManager { get; }

        /// <summary>
        /// One context per open document, keyed by PathName, or by Title when the document has
        /// never been saved; only EnsureAndActivateProjectContext adds entries, and only when no
        /// match exists.
        /// </summary>
        readonly List<RenderOptions> openProjects = new List<RenderOptions>();
        private const string AppSDKLicenseFailMessage = "Unable to acquire a V-Ray AppSDK License. Please update the License information.";
        private bool vrayForRevitLicenseAcquired;
        /// <summary>
        /// Null means the config value has not been read yet.
        /// </summary>
        private bool? interactiveVRaySceneIsEnabled;

        #region initialization and constructors
        public AppGlobals(UIControlledApplication application)
        {
            // The silent acquisition runs only when the user has opted into obtaining the license
            // at startup; otherwise the toolbar starts unlicensed until EnsureLicensesAcquired is
            // called.
            if (AcquireLicenseOnStart)
            {
                vrayForRevitLicenseAcquired = GUILicense.AcquireLicenseSilent(VRayForRevitLog.Error);

            }

            VRayToolbar = new VRayToolbar(application, vrayForRevitLicenseAcquired);
            VRayPluginsQualitySettings = new VRayPluginsQualitySettings();

            // The dispatcher of the thread running the constructor; exceptions left unhandled on
            // it are swallowed and journaled by OnDispatcherUnhandledException.
            Dispatcher = Dispatcher.CurrentDispatcher;
            Dispatcher.UnhandledException += OnDispatcherUnhandledException;
            // Set after the toolbar exists but before the event subscriptions, so handlers and
            // static accessors find a usable instance.
            Instance = this;

            RevitApp = application;
            RevitApp.ControlledApplication.DocumentClosing += OnDocumentClosing;
            RevitApp.ControlledApplication.DocumentChanged += OnDocumentChanged;
            RevitApp.ControlledApplication.DocumentOpened += OnDocumentOpened;
            RevitApp.ControlledApplication.DocumentSaving += OnDocumentSaving;
            RevitApp.ControlledApplication.DocumentSavedAs += OnDocumentSavedAs;
            RevitApp.ControlledApplication.DocumentSynchronizedWithCentral += OnDocumentSynchronizedWithCentral;
            RevitApp.ViewActivated += OnViewActivated;

            // Captured before ApplyVRayAssetPaths can overwrite the variable, keeping the user's
            // own asset paths as the base set.
            VRayAssetPathOriginal = Environment.GetEnvironmentVariable("VRAY_ASSETS_PATH");

            VRayForRevitLog.Log($"V-Ray for Revit Version: {VRayForRevitVersion}");
            VRayForRevitLog.Log("V-Ray for Revit License: ADV");
            // Both version values are packed integers decoded by GetVersionString.
            AppSDKVersion = GetVersionString(Globals.GetAPIVersion());
            VRayForRevitLog.Log("AppSDK Version: " + AppSDKVersion);
            VRayVersion = GetVersionString(Globals.GetVRayVersion());
            VRayForRevitLog.Log("V-Ray Version: " + VRayVersion);
            VRayVersionDetails = Globals.GetVRayVersionDetails();
            VRayForRevitLog.Log("V-Ray Version Details: " + VRayVersionDetails);

            // A failure to create the RPC client is logged with the plugin and data directories
            // and does not abort startup; rpcClient then stays null.
            try
            {
                var initData = new RPCClientData("V-Ray RPC Plugin",
                                                       "Chaos Group",
                                                       "0-0-001")
                {
                    IniPath = RevitPaths.AppDataDir.TrimEnd(new char[] {'\\'}),
                    DllPath = RevitPaths.RevitPluginsDir,
                    RpcPath = RevitPaths.RevitRPCDataDir
                };
                rpcClient = new RPCClient(initData);
            }
            catch (Exception e)
            {
                var message =
                    $"{e.Message}; RevitPluginsDir: {RevitPaths.RevitPluginsDir}; RevitRPCDataDir: {RevitPaths.RevitRPCDataDir}";
                VRayForRevitLog.Error(message);
                Journal.LogError(message);
            }
            // Created after the RPC setup so that an RPC failure does not prevent selection
            // handling.
            SelectionManager = new SelectionManager(application);

            // Rebuilt on every startup.
            DefaultSettingsProvider.Instance.RecreateDefaultSettingsFile();
        }

        /// <summary>
        /// Unpacks a version as major in the bits above 16, minor in bits 8 to 15 and bugfix in the
        /// low byte; for example 0x050A03 gives major 5, minor 10, bugfix 3, formatted as
        /// "5.10.03".
        /// </summary>
        private static string GetVersionString(int version)
        {
            int major = version >> 16;
            int minor = (version >> 8) & 0xff;
            int bugfix = (version & 0xff);
            return $"{major}.{minor:D2}.{bugfix:D2}";
        }

        /// <summary>
        /// Marks every exception as handled so the dispatcher keeps running, but reports only the
        /// first.
        /// </summary>
        private void OnDispatcherUnhandledException(Object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
            if (!processedDispatcherUnhandledException)
            {
                processedDispatcherUnhandledException = true;
                Journal.ProcessUnhandledException(e.Exception, "Dispatcher");
            }
        }

        #endregion

        /// <summary>
        /// Do shutdown cleanup
        /// </summary>
        public Result OnShutdown()
        {
            try
            {
                // CloseUI returning true clears the flag; if it returns false the license is still
                // counted as held, and the log line shows that remaining state.
                if (vrayForRevitLicenseAcquired)
                {
                    vrayForRevitLicenseAcquired = !GUILicense.CloseUI();
                    VRayForRevitLog.Log($"CloseUI: {vrayForRevitLicenseAcquired}");
                }
                GUILicense.Done();
                ShutdownRenderer();
                // Popups are closed after the renderer shutdown and before the log is shut down,
                // so their closing can still be logged.
                WindowsManager.Instance.CloseAllPopupWindows();
                VRayForRevitLog.Shutdown();
                RPCProxyModel.ProxyMaterialIdsCache.Dispose();

                if (assetEditorServer != null)
                {
                    assetEditorServer.ShutdownSync();
                }

                // Unsubscribes the handler that the constructor attached.
                if (Dispatcher != null)
                {
                    Dispatcher.UnhandledException -= OnDispatcherUnhandledException;
                }

                return Result.Succeeded;
            }
            catch (System.Exception e)
            {
                Journal.Log(e);
                throw;
            }
        }

        /// <summary>
        /// Opening a new document
        /// </summary>
        private void OnDocumentOpened(Object sender, DocumentOpenedEventArgs e)
        {
            // Runs before the toolbar's own handler so that the DataContext it calls is already
            // the context of the opened document.
            EnsureAndActivateProjectContext(e.Document);
            if (VRayToolbar != null && VRayToolbar.DataContext != null)
            {
                VRayToolbar.DataContext.OnDocumentOpened(e);
            }
        }

        private void OnViewActivated(Object sender, ViewActivatedEventArgs e)
        {
            // Switching views between documents moves the toolbar to the matching project context.
            EnsureAndActivateProjectContext(e.Document);
        }

        /// <summary>
        /// Find or create project context object then activate the toolbar
        /// </summary>
        private void EnsureAndActivateProjectContext(Document document)
        {
            // No work is done for a null document or before the V-Ray for Revit license is held,
            // so no context is created unlicensed.
            if (document is null)
            {
                return;
            }

            if (!vrayForRevitLicenseAcquired)
            {
                return;
            }

            // The asset editor server is started once and on later activations only refreshed.
            if (assetEditorServer == null)
            {
                assetEditorServer = new AssetEditorServer(this);
                assetEditorServer.Start();
            }
            else
            {
                assetEditorServer.RefreshUI();
            }

            // Unsaved documents have an empty PathName, so Title is used as the key; two unsaved
            // documents with the same title would share one context.
            var documentPathName = string.IsNullOrEmpty(document.PathName) ? document.Title : document.PathName;
            // Let's see whether we already have context for that document
            var prj = openProjects.SingleOrDefault(p => p.PathName.Equals(documentPathName, StringComparison.InvariantCultureIgnoreCase));
            // SingleOrDefault throws if more than one context matches, which the
            // add-only-when-absent rule prevents.
            if (prj is null)
            {
                prj = new RenderOptions(document);
                openProjects.Add(prj);
            }

            try
            {
                // Nothing changes when the document's context is already active, so repeated view
                // activations inside one document cost only the lookup.
                if (!ReferenceEquals(VRayToolbar.DataContext, prj))
                {
                    if (VRayToolbar.DataContext != null)
                    {
                        // Popups bound to the previous context are closed before the switch so
                        // they do not act on the wrong project.
                        WindowsManager.Instance.CloseAllPopupWindows(true, VRayToolbar.DataContext);
                    }
                    VRayToolbar.DataContext = prj;
                    // The field, not the property, is cleared, so UnitsChanged is not raised; the
                    // next Units read loads the new document's units.
                    units = null;

                    var app = new UIApplication(document.Application);

                    // The AppSDK license and the stored Application are set up only when the
                    // document has an active UI document.
                    if (app.ActiveUIDocument != null)
                    {
                        if (vrayForRevitLicenseAcquired && !VRayAppSDKLicenseAcquired)
                        {
                            AcquireVRayAppSDKLicense();
                        }

                        Application = app;
                    }

                    // The toolbar is fully enabled only when both licenses are held and a UI
                    // document is active; the second argument keeps the licensed-but-inactive
                    // state distinct.
                    var activateVRay = vrayForRevitLicenseAcquired
                                       && VRayAppSDKLicenseAcquired
                                       && app.ActiveUIDocument != null;

                    VRayToolbar.SetEnabled(activateVRay, vrayForRevitLicenseAcquired);
                }
            }
            catch (System.Exception e)
            {
                Journal.Log(e);
                throw;
            }
        }

        private void OnDocumentClosing(Object sender, DocumentClosingEventArgs e)
        {
            // Returns when no context is active, even if the closing document has one of its own.
            if (e.Document is null || VRayToolbar.DataContext is null)
            {
                return;
            }

            var documentPathName = string.IsNullOrEmpty(e.Document.PathName) ? e.Document.Title : e.Document.PathName;
            var prj = openProjects.SingleOrDefault(p => p.PathName.Equals(documentPathName, StringComparison.InvariantCultureIgnoreCase));
            if (prj is null)
            {
                return;
            }

            try
            {
                if (prj.RenderInProgress)
                {
                    // A non-cancellable close stops rendering without asking; otherwise the user
                    // confirms.
                    if (e.Cancellable)
                    {
                        TaskDialog dialog = new TaskDialog("V-Ray for Revit - Stop V-Ray Renderer")
                        {
                            MainInstruction = $"Closing {e.Document.Title} will stop the rendering associated with it. Would you like to continue?",
                            MainContent = $"Path: {prj.PathName}",
                            MainIcon = TaskDialogIcon.TaskDialogIconWarning,
                            TitleAutoPrefix = false,
                            AllowCancellation = false,
                            CommonButtons = TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.Cancel,
                            DefaultButton = TaskDialogResult.Yes
                        };
                        // The dialog disallows cancellation by Escape, so only Yes or Cancel can
                        // come back; Cancel aborts the close and keeps the context.
                        switch (dialog.Show())
                        {
                            case TaskDialogResult.Cancel:
                                e.Cancel();
                                return;
                            case TaskDialogResult.Yes:
                                prj.StopRenderer();
                                break;
                        }
                    }
                    else
                    {
                        prj.StopRenderer();
                    }
                }
                // Teardown order: close the project's popups, shut down its renderer, drop it from
                // the list, clear the toolbar if it showed it, then dispose it.
                WindowsManager.Instance.CloseAllPopupWindows(refProject: prj);
                prj.ShutdownRenderer();

                openProjects.Remove(prj);
                if (ReferenceEquals(VRayToolbar.DataContext, prj))
                {
                    VRayToolbar.DataContext = null;
                }

                prj.Dispose();
            }
            catch (System.Exception exception)
            {
                Journal.Log(exception);
                throw;
            }
        }

        private void OnDocumentSavedAs(Object sender, DocumentSavedAsEventArgs args)
        {
            try
            {
                if (args.Document is null
                    || VRayToolbar.DataContext is null)
                {
                    return;
                }

                // Uses the currently active toolbar context rather than looking one up by the
                // saved document.
                VRayToolbar.DataContext.SaveAs(args.Document);
            }
            catch (System.Exception e)
            {
                Journal.Log(e);
                throw;
            }
        }

        private void OnDocumentSaving(Object sender, DocumentSavingEventArgs e)
        {
            if (e.Document is null || VRayToolbar.DataContext is null)
            {
                return;
            }

            // The context is looked up by the document's current path or title before saving.
            var documentPath = string.IsNullOrEmpty(e.Document.PathName) ? e.Document.Title : e.Document.PathName;
            var prj = openProjects.SingleOrDefault(p => p.PathName.Equals(documentPath, StringComparison.InvariantCultureIgnoreCase));
            if (prj is null)
            {
                return;
            }

            prj.Save();
        }

        private void OnDocumentChanged(Object sender, DocumentChangedEventArgs e)
        {
            try
            {
                // Runs even when no context is active, so V-Ray scene additions are handled while
                // unlicensed too.
                if (!VrayEnabled)
                {
                    VRaySceneHelper.HandleVRaySceneAdditionWithoutAcquiredLicense(e);
                }

                Document doc = e.GetDocument();
                if (doc is null
                    || VRayToolbar.DataContext is null)
                {
                    return;
                }

                // DocumentInfo identifies the document when building material map unique names.
                var document = new DocumentInfo(doc);
                // Assigning through the property raises UnitsChanged when the document's units
                // differ from the cached ones.
                Units = doc.GetUnits();

                // Fetched once per event and shared by every material update below.
                var allAppearances = RevitAssetPropertyParser.GetAppearanceAssetSet(doc.Application);

                foreach (var addedElementId in e.GetAddedElementIds())
                {
                    var element = doc.GetElement(addedElementId);

                    // An added element whose type is a ViewFamilyType, such as a new view, makes
                    // the context refresh its view list.
                    if (doc.GetElement(element.GetTypeId()) is ElementType changed)
                    {
                        if (changed is ViewFamilyType)
                        {
                            VRayToolbar.DataContext.UpdateViews(doc);
                        }
                    }

                    if (element is Autodesk.Revit.DB.Material material)
                    {
                        UpdateRevitMaterialMap(material, document, allAppearances);
                    }
                }

                foreach (var deletedElementId in e.GetDeletedElementIds())
                {
                    // For deleted ids GetElement may find nothing; the type tests then fail and
                    // only the id-based removal runs.
                    var element = doc.GetElement(deletedElementId);
                    if (element is View3D view3d)
                    {
                        VRayToolbar.DataContext.CameraOptions.RemoveView(view3d);
                    }

                    VRayToolbar.DataContext.RemoveView(deletedElementId);

                    // Remove material map if it has been deleted from any open document
                    List<string> documentMaterials = doc.GetMaterials().Select(m => MaterialMapModel.GetMaterialMapUniqueName(m, document)).ToList();
                    // Only non-linked maps are considered, so maps from linked documents survive;
                    // any map whose unique name no longer matches a material of this document is
                    // removed, and the check is repeated for every deleted id.
                    List<string> materialMapUniqueNames = VRayToolbar.DataContext.AssetBrowserModel.MaterialMaps.Where(m => !m.DocumentInfo.IsLinked).Select(m => m.UniqueName).ToList();

                    foreach (var materialMapUniqueName in materialMapUniqueNames.Where(m => !documentMaterials.Contains(m)))
                    {
                        VRayToolbar.DataContext.AssetBrowserModel.RemoveMap(materialMapUniqueName);
                    }
                }

                // Modified 3D views refresh camera data and the background settings, and notify
                // listeners if the view is the selected one.
                foreach (var modifiedElementId in e.GetModifiedElementIds())
                {
                    var element = doc.GetElement(modifiedElementId);
                    if (element is View3D view3d)
                    {
                        VRayToolbar.DataContext.CameraOptions.UpdateCameraInfo(view3d);
                        VRayToolbar.DataContext.UpdateCamera();
                        // The IsValidObject check avoids comparing ids on a view object Revit has
                        // already invalidated.
                        if (VRayToolbar.DataContext?.SelectedView != null &&
                                VRayToolbar.DataContext.SelectedView.RevitObject.IsValidObject &&
                                VRayToolbar.DataContext.SelectedView.RevitObject.Id == view3d.Id)
                        {
                            VRayToolbar.DataContext.RaiseSelectedViewChanged();
                        }

                        VRayToolbar.DataContext.EnvironmentOptions.BackgroundModel.UpdateBackgroundSettings();
                    }

                    // Sun and shadow settings drive the sun light model.
                    if (element is SunAndShadowSettings)
                    {
                        VRayToolbar.DataContext.EnvironmentOptions.SunLightModel.UpdateSunAndShadowSettings();
                    }

                    if (element is Autodesk.Revit.DB.Material material)
                    {
                        UpdateRevitMaterialMap(material,document, allAppearances);
                    }
                }

                // The element-level updates run first, then the event is passed on, to the asset
                // browser only when it has RPC proxies loaded.
                if (VRayToolbar?.DataContext != null)
                {
                    if (VRayToolbar.DataContext.AssetBrowserModel?.RPCProxies != null)
                    {
                        VRayToolbar.DataContext.AssetBrowserModel.OnDocumentChanged(e);
                    }

                    VRayToolbar.DataContext.OnDocumentChanged(e);
                }

            }
            catch (Exception exception)
            {
                Journal.Log(exception);
                throw;
            }
        }

        /// <summary>
        /// Creates a map for a new material, or refreshes an existing one and, during interactive
        /// rendering, regenerates it at once when it is visible.
        /// </summary>
        private void UpdateRevitMaterialMap(Autodesk.Revit.DB.Material material, DocumentInfo document, IDictionary<string, Asset> allAppearances)
        {
            // The unique name combines material and document, so the same material name in two
            // documents gives two maps.
            string uniqueName = MaterialMapModel.GetMaterialMapUniqueName(material, document);

            var materialMap = VRayToolbar.DataContext.AssetBrowserModel.GetMap(uniqueName);

            if (materialMap == null)
            {
                // Create new material
                VRayToolbar.DataContext.AssetBrowserModel.GetOrCreateMap(document, material, allAppearances, VRayToolbar.DataContext.RTIsRunning);

            }
            else
            {
                // Revit can't change the UniqueName so lets just update the ReadableName
                materialMap.ReadableName = material.Name;
                materialMap.MarkAutoGenMaterialAsDirty();

                // An immediate reset happens only while RTIsRunning and when the material is not
                // hidden by an override: in RevitShading mode always, otherwise only if its
                // transparency class override is disabled. For example, an opaque material with
                // the opaque override enabled, outside RevitShading mode, is not reset.
                if (VRayToolbar.DataContext.RTIsRunning &&
                        (VRayToolbar.DataContext.AssetBrowserModel.MaterialOverrideMode == MaterialOverrideMode.RevitShading ||
                             (materialMap.AutoGenMaterial.Transparency == TransparencyType.Opaque && !VRayToolbar.DataContext.AssetBrowserModel.OpaqueMaterialOverride.IsEnabled) ||
                             (materialMap.AutoGenMaterial.Transparency == TransparencyType.Transparent && !VRayToolbar.DataContext.AssetBrowserModel.TransparentMaterialOverride.IsEnabled)))
                {
                    materialMap.ResetAutoGenMaterial(material, allAppearances, VRayToolbar.DataContext.RenderLog);
                }
            }
        }

        private void OnDocumentSynchronizedWithCentral(Object sender, DocumentSynchronizedWithCentralEventArgs e)
        {
            if (e.Document is null
                || VRayToolbar.DataContext is null)
            {
                return;
            }

            // Syncing with central can invalidate the selected view object; it is rebound to a
            // valid view with the same RevitViewID, or set to null when none remains.
            if (VRayToolbar.DataContext.SelectedView != null &&
                    !VRayToolbar.DataContext.SelectedView.RevitObject.IsValidObject)
            {
                VRayToolbar.DataContext.SelectedView =
                    RevitMView.GetAllViews(e.Document)
                        .FirstOrDefault(v => v.RevitViewID.Equals(VRayToolbar.DataContext.SelectedView.RevitViewID) &&
                                                              v.RevitObject.IsValidObject);
            }

            // Interactive rendering is stopped before proxies and settings are reloaded from the
            // synchronized document.
            if (VRayToolbar.DataContext.RTIsRunning)
            {
                VRayToolbar.DataContext.StopRenderer();
            }

            VRayToolbar.DataContext.AssetBrowserModel.ReloadRPCProxies(e.Document);
            // These two loads are started asynchronously and not awaited here, so they may finish
            // after the handler returns.
            VRayToolbar.DataContext.SharingProjectProperties.LoadSettingsRepositoriesAsync();
            VRayToolbar.DataContext.project.MaterialPluginWrappers.LoadMaterialPluginsAsync();
            
        }

        /// <summary>
        /// Sets VRAY_ASSETS_PATH to the captured original entries plus the directory of each active
        /// asset file of the given context, with duplicates removed by exact string match.
        /// </summary>
        public static void ApplyVRayAssetPaths(RenderOptions options)
        {
            string[] assetsPaths = null;
            // An empty or missing original value yields no base entries rather than one empty
            // entry.
            if (!string.IsNullOrEmpty(VRayAssetPathOriginal))
            {
                assetsPaths = VRayAssetPathOriginal.Split(';');
            }
            var renderOptionsActiveAssetsPath = options.AssetBrowserModel.GetActiveAssetsPath();
            var pathSet = assetsPaths == null ? new HashSet<string>() : new HashSet<string>(assetsPaths);
            foreach (var renderOptionsActiveAssetPath in renderOptionsActiveAssetsPath)
            {
                try
                {
                    // Paths that FileInfo rejects are journaled and skipped so one bad path does
                    // not stop the rest; for instance, with an original "C:\a" and an asset
                    // "C:\b\t.png", the set becomes C:\a and C:\b.
                    var fi = new System.IO.FileInfo(renderOptionsActiveAssetPath);
                    if (fi.Directory != null)
                        pathSet.Add(fi.Directory.FullName);
                }
                catch (Exception e)
                {
                    Journal.Log(e);
                }

            }
            // The entries are joined with semicolons in the HashSet's enumeration order, which is
            // not guaranteed.
            Globals.SetEnvVar("VRAY_ASSETS_PATH", string.Join(";", pathSet));
        }
        #endregion

        #region Interface for VRayToolbar
        /// <summary>
        /// Set in the constructor to the dispatcher of the thread that built this object.
        /// </summary>
        public Dispatcher Dispatcher { get; private set; }

        public SoftwareVersion VRayForRevitVersion => VRayForRevitApplication.VRayForRevitVersion;

        /// <summary>
        /// Reads and writes go directly to Config each time, without caching.
        /// </summary>
        public bool Telemetry { get => Config.Get<bool>("telemetry"); set => Config.Set("telemetry", value); }

        public bool AcquireLicenseOnStart { get => Config.Get<bool>("obtainLicenseOnStartup"); set => Config.Set("obtainLicenseOnStartup", value); }

        /// <summary>
        /// Interactively acquires the V-Ray for Revit license if needed, activates the active
        /// document's context, then makes sure the AppSDK renderer exists before updating the
        /// toolbar.
        /// </summary>
        public void EnsureLicensesAcquired(UIApplication application)
        {
            if (!vrayForRevitLicenseAcquired)
            {
                // Unlike the silent startup attempt, this path may show license UI, and runs
                // Utilities.ShowOLS through the supplied callback.
                vrayForRevitLicenseAcquired = GUILicense.AcquireLicense(MaterialVersion.Advanced,
                                                                      VRayForRevitLog.Error,
                                                                      () => Utilities.ShowOLS());
                if (application.ActiveUIDocument != null)
                {
                    EnsureAndActivateProjectContext(application.ActiveUIDocument.Document);
                }
            }

            // Activation above may already have created the renderer; the check then skips a
            // second attempt.
            if (vrayForRevitLicenseAcquired && !VRayAppSDKLicenseAcquired
                && application.ActiveUIDocument != null)
            {
                AcquireVRayAppSDKLicense();
            }

            bool activateVRay = vrayForRevitLicenseAcquired
                                && VRayAppSDKLicenseAcquired
                                && application.ActiveUIDocument != null;

            VRayToolbar.SetEnabled(activateVRay, vrayForRevitLicenseAcquired);
        }

        /// <summary>
        /// A renderer that was constructed without an exception is taken as proof that the AppSDK
        /// license is held.
        /// </summary>
        private bool VRayAppSDKLicenseAcquired => !(renderer is null);

        private void AcquireVRayAppSDKLicense()
        {
            try
            {
                // NoRenderLicensePreCheck is passed to the renderer options, and plugins are
                // loaded from the AppSDK plugins directory.
                var rendererOptions = new RendererOptions { PluginLibraryPath = RevitPaths.AppSDKPluginsDir, NoRenderLicensePreCheck = true };
                renderer = new VRayRenderer(rendererOptions);
            }
            catch (System.Exception exception)
            {
                var message = "Unable to acquire a V-Ray AppSDK License. Please update the License information." + ": " + exception;
                Journal.Log(message);
                VRayForRevitLog.Error(message);
                // On failure the renderer stays null, so VrayEnabled remains false, and the user
                // sees an error box followed by Utilities.ShowOLS.
                System.Windows.Forms.MessageBox.Show(
                    AppSDKLicenseFailMessage,
                    "V-Ray",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                Utilities.ShowOLS();
            }
        }

        /// <summary>
        /// Releases the license while the add-in keeps running: the toolbar is fully disabled and
        /// all renderers and popups are closed, but contexts stay open.
        /// </summary>
        public void ReleaseLicense()
        {
            // As in OnShutdown, the flag stays true when CloseUI reports failure.
            if (vrayForRevitLicenseAcquired)
            {
                vrayForRevitLicenseAcquired = !GUILicense.CloseUI();
                VRayForRevitLog.Log($"CloseUI: {vrayForRevitLicenseAcquired}");
            }

            VRayToolbar.SetEnabled(false, false);
            ShutdownRenderer();
            WindowsManager.Instance.CloseAllPopupWindows();
        }

        /// <summary>
        /// Null when no project context is active.
        /// </summary>
        IAssetEditorContext IAssetEditorContextProvider.Context => VRayToolbar.DataContext;

        public static IntPtr MainWindowHandle
        {
            get
            {
                // Zero is not cached, so the lookup is retried until the process has a main
                // window.
                if (mainWindowHandle == IntPtr.Zero)
                {
                    mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
                }
                return mainWindowHandle;
            }
        }

        static IntPtr mainWindowHandle = IntPtr.Zero;

        /// <summary>
        /// Read from Config once and cached, so later config changes are not seen during this
        /// session.
        /// </summary>
        public bool InteractiveVRaySceneIsEnabled
        {
            get
            {
                if (interactiveVRaySceneIsEnabled == null)
                {
                    interactiveVRaySceneIsEnabled = Config.Get<bool>("interactiveVRaySceneIsEnabled");
                }

                return interactiveVRaySceneIsEnabled.Value;
            }
        }
        #endregion
    }
}
