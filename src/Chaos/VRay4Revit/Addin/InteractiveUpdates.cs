/*
 * Keeps a V-Ray render in step with a Revit document. StartRendering exports the selected view
 * through Revit's CustomExporter, then either starts a production or interactive render or writes
 * a .vrscene file, which may be zipped. During an interactive render, document changes are
 * filtered, queued and handed to a Revit external event. That event merges the queued changes and
 * updates only the affected elements, either moving their nodes in place or deleting and
 * re-exporting them. Other code schedules renderer edits through Push, Enqueue and Commit, and a
 * dispatcher timer applies them in batches. Renderer state events drive the progress text,
 * telemetry and the swarm tracker.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin.Buffers;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Export;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.LightGeneration;
using static Chaos.VRay4Revit.Addin.MaterialGeneration.TextureGenerator;
using Chaos.VRay4Revit.Addin.UI;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Zenlerel.Telemetrics.Vray;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Owns the interactive-update state for one document and one renderer. Elements, design
    /// options and decals are tracked by Revit integer element id. The renderer is supplied by the
    /// caller and is not disposed here; this class only subscribes to its events.
    /// </summary>
    public class InteractiveUpdates : IDisposable
    {
        /// <summary>
        /// Fires OnTimerTick about every 200 ms while an interactive render runs. It is started in
        /// OnRenderStarted and stopped by Dispose and RestartRenderer.
        /// </summary>
        private readonly DispatcherTimer timer;
        private readonly VRayRenderer renderer;
        private readonly RenderOptions renderOptions;
        /// <summary>
        /// Holds single-shot actions keyed by GetActionHash(sender, name). A newer Push with the
        /// same key overwrites the older action before it runs.
        /// </summary>
        private readonly ConcurrentDictionary<int, Action<VRayRenderer, RenderOptions>> pendingActions;
        /// <summary>
        /// Holds named action queues that run in order, but only once Commit has marked them ready.
        /// Uncommitted queues stay here across ticks.
        /// </summary>
        private readonly ConcurrentDictionary<int, ActionQueue> pendingActionQueues;
        /// <summary>
        /// Maps element id to the render-side state recorded at export: nodes, transform, parameter
        /// info and VRayScene data. Used to decide whether a change can be handled by a transform
        /// alone.
        /// </summary>
        private readonly Dictionary<int, InteractiveElementState> elementsState;
        /// <summary>
        /// Maps an element id to further element ids that must also be treated as modified when
        /// that element changes. See ProcessDesignOptions.
        /// </summary>
        private readonly Dictionary<int, HashSet<int>> designOptions;
        /// <summary>
        /// Maps a decal element id to the ids of the elements it is placed on. A change to the
        /// decal is turned into a re-export of those parents.
        /// </summary>
        private readonly Dictionary<int, HashSet<int>> decalElements;
        /// <summary>
        /// Lets document-change handling run inside Revit's API context. OnDocumentChanged only
        /// queues work and raises this event.
        /// </summary>
        private readonly ExternalEvent documentChangedExternalEvent;
        private readonly Autodesk.Revit.DB.Options geometryOptions;
        /// <summary>
        /// Filled by OnDocumentChanged and drained by DocumentChange.Merge in the external event.
        /// Several edits made before the event runs are therefore processed as one change.
        /// </summary>
        private readonly ConcurrentQueue<DocumentChange> documentChanges;
        /// <summary>
        /// Set by RestartRenderer and cleared in BeginRender. While it is true,
        /// OnRendererImageReady returns early, so the stop caused by a restart is not reported as a
        /// finished or aborted render.
        /// </summary>
        private bool restartingRenderer;
        /// <summary>
        /// Set by Stop and RestartRenderer and cleared when a new export or render begins. It
        /// decides whether the end of a render is shown as "Render aborted" and reported to
        /// telemetry as Cancel.
        /// </summary>
        public bool AbortRender;

        private Stopwatch renderingStopWatch;

        public EventHandler RendererStateChangedInternal;

        public LightManager LightManager { get; private set; }

        private VRay.ExportSettings exportSettings;

        // As the V-Ray documentation states, it is recommended to set the update interval to 200 milliseconds.
        private static readonly TimeSpan Interval = TimeSpan.FromMilliseconds(200);

        /// <summary>
        /// Any logged message containing one of these fragments is dropped, compared
        /// case-insensitively. See IsSuppressedMessage.
        /// </summary>
        private static readonly string[] SuppressedMessageFragments = new[]
        {
            "The 'linear workflow' option is deprecated and will be removed. Consider turning it off.",
            "Light cache leak prevention is enabled; it is recommended to turn on light cache prefiltering.",
            "Subpixel color mapping is on: rendered result may have incorrect brightness.",
            "Devices query yielded no results; using all available devices!",
            "[MtlSingleBRDF] No BSDF parameter specified to material \"BRDFLayeredBase\"",
        };

        public string DocumentPathName { get; set; }

        public VRayRenderer Renderer { get { return renderer; } }

        public RenderOptions Options { get { return renderOptions; } }

        /// <summary>
        /// Counts a paused render as running. OnRendererImageReady uses this to tell an interactive
        /// render that is still active apart from one that has ended.
        /// </summary>
        public bool IsRendererRunning
        {
            get
            {
                if (renderer == null)
                    return false;
                var state = renderer.GetState();
                return state == VRayRenderer.RendererState.PREPARING ||
                       state == VRayRenderer.RendererState.RENDERING ||
                       state == VRayRenderer.RendererState.RENDERING_PAUSED;
            }
        }

        private bool IsInteractive => renderOptions.RenderEngineMode == VRayRenderEngineMode.Interactive;

        private void OnRendererStateChangedInternal()
        {
            RendererStateChangedInternal?.Invoke(this, new EventArgs());
        }

        public Dictionary<int, InteractiveElementState> ElementsState { get { return elementsState; } }

        public Dictionary<int, HashSet<int>> DesignOptions { get { return designOptions; } }

        public Dictionary<int, HashSet<int>> DecalElements { get { return decalElements; } }

        /// <summary>
        /// Every argument is required; a null argument throws ArgumentNullException. The
        /// dictionaries, queues and timer start empty or stopped, so work is only accepted once a
        /// render has set IsRendering.
        /// </summary>
        public InteractiveUpdates(string documentPathName, Dispatcher dispatcher, VRayRenderer renderer, RenderOptions renderOptions)
        {
            if (dispatcher == null)
                throw new ArgumentNullException(nameof(dispatcher));

            DocumentPathName = documentPathName ?? throw new ArgumentNullException(nameof(documentPathName));
            this.renderer = renderer ?? throw new ArgumentNullException(nameof(renderer));
            this.renderOptions = renderOptions ?? throw new ArgumentNullException(nameof(renderOptions));

            elementsState = new Dictionary<int, InteractiveElementState>();
            designOptions = new Dictionary<int, HashSet<int>>();
            decalElements = new Dictionary<int, HashSet<int>>();
            // This DispatcherTimer constructor starts the timer immediately. That is why it is
            // stopped on the next line, so no tick runs before a render has started.
            timer = new DispatcherTimer(Interval, DispatcherPriority.ApplicationIdle, OnTimerTick, dispatcher);
            timer.Stop();
            pendingActions = new ConcurrentDictionary<int, Action<VRayRenderer, RenderOptions>>();
            pendingActionQueues = new ConcurrentDictionary<int, ActionQueue>();
            this.renderer.Progress += OnRendererProgress;
            this.renderer.LogMessage += OnRendererMessageLogged;
            this.renderer.StateChanged += OnVRayRendererStateChanged;
            // The handler keeps a reference back to this instance. This lets Execute call
            // OnDocumentChangedExternalEvent on the Revit API thread.
            documentChangedExternalEvent = ExternalEvent.Create(new DocumentChangedExternalEventHandler(this));
            geometryOptions = new Autodesk.Revit.DB.Options();
            documentChanges = new ConcurrentQueue<DocumentChange>();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stops the timer and drops any single-shot actions that are still pending. Unsubscribing
        /// from the renderer's events means the renderer no longer calls into this object; the
        /// current LightManager is disposed as well.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                documentChangedExternalEvent.Dispose();
                if (timer.IsEnabled)
                    timer.Stop();
                pendingActions.Clear();
                renderer.Progress -= OnRendererProgress;
                renderer.LogMessage -= OnRendererMessageLogged;
                renderer.StateChanged -= OnVRayRendererStateChanged;
                if (LightManager != null)
                    LightManager.Dispose();
            }
        }

        /// <summary>
        /// Commits first so scene changes made with AutoCommit off reach the renderer before it
        /// starts.
        /// </summary>
        public void Start()
        {
            renderer.Commit();
            renderer.Start();
            OnRendererStateChangedInternal();
        }

        public void Pause()
        {
            renderer.Pause();
            OnRendererStateChangedInternal();
            renderOptions.SetProgress("Render Paused", 0, 1);
        }

        public void Resume()
        {
            renderer.Resume();
            OnRendererStateChangedInternal();
            renderOptions.SetProgress(this.IsInteractive
                ? "V-Ray Interactive Rendering..."
                : "V-Ray Rendering...", 0, 0);
        }

        /// <summary>
        /// Flags the render as aborted even when the renderer is null. The completion handler then
        /// reports "Render aborted", and the swarm UI returns to its not-started state.
        /// </summary>
        public void Stop()
        {
            if (renderer != null)
            {
                renderer.Stop();
                OnRendererStateChangedInternal();
            }

            AbortRender = true;
            renderOptions.SwarmModel.RenderNotStarted = true;
        }

        /// <summary>
        /// Stops the current render and starts a new one from the scene already loaded, without
        /// exporting from Revit again. restartingRenderer stays true until BeginRender clears it,
        /// which keeps the stop from being handled as a normal render end.
        /// </summary>
        public void RestartRenderer()
        {
            restartingRenderer = true;
            renderOptions.SetProgress("V-Ray Restarting...", 0, 1);
            if (renderer != null)
            {
                renderer.Stop();
            }
            AbortRender = true;
            renderOptions.SwarmModel.RenderNotStarted = true;
            if (timer.IsEnabled)
                timer.Stop();
            // Pending single-shot actions are dropped so they are not applied to the restarted
            // render. Queued actions in pendingActionQueues are kept.
            pendingActions.Clear();
            renderOptions.ApplyFinalSettings();
            BeginRender();
            renderOptions.OpenRenderProgress(true);
        }

        /// <summary>
        /// Reads the mode after the export. Production and Interactive both go through BeginRender;
        /// Export and Cloud write a .vrscene file and never start the renderer. exportFileName is
        /// only needed for the two export modes, and ExportVRScene throws if it is empty.
        /// </summary>
        public void StartRendering(Document activeDocument, string exportFileName = null)
        {
            renderOptions.ApplyFinalSettings();
            ExportDataFromRevit(activeDocument);

            switch (renderOptions.RenderEngineMode)
            {
                case VRayRenderEngineMode.Production:
                case VRayRenderEngineMode.Interactive:
                    BeginRender();
                    break;
                case VRayRenderEngineMode.Export:
                    ExportVRScene(
                        exportFileName,
                        renderOptions.ExportCompressed,
                        renderOptions.ExportHexFormat,
                        renderOptions.ExportAsArchive);
                    break;
                case VRayRenderEngineMode.Cloud:
                    {
                        // exporting ZIP is mandatory for render in cloud
                        ExportVRScene(exportFileName, true, true, false);
                        break;
                    }
            }
        }

        /// <summary>
        /// Exports the selected view into the renderer inside a Revit transaction, with AutoCommit
        /// turned off while the scene is filled. A new LightManager is created for every export and
        /// applied once the export ends. The view's zoom corners are saved before the export and
        /// restored afterwards if they moved.
        /// </summary>
        private void ExportDataFromRevit(Document activeDocument)
        {
            AutodeskTextureCache.Clear();
            var uiView = renderOptions.SelectedView.GetUIView();
            IList<XYZ> originalZoomCorners = null;
            if (uiView != null)
            {
                originalZoomCorners = uiView.GetZoomCorners();
            }

            renderOptions.RenderInProgress = true;
            // Cleared here so that a Stop from an earlier render does not make this render report
            // "Render aborted".
            AbortRender = false;
            AppGlobals.Instance.SelectionManager.EnsureNoLightsAreSelected();
            var exportHandler = ExportHandlerFactory.Create(activeDocument, this);

            using (var tr = new Transaction(activeDocument, "Chaos Group Export"))
            {
                tr.Start();
                using (var exporter = new CustomExporter(activeDocument, exportHandler))
                {
                    exporter.IncludeGeometricObjects = false;
                    renderOptions.SetProgress("Exporting Revit data...", 0, 0);
                    var wasAutoCommit = renderer.AutoCommit;
                    // Keeps the renderer from committing after each plugin the exporter creates.
                    // The saved value is restored once the export and LightManager.Apply are done.
                    renderer.AutoCommit = false;
                    if (this.LightManager != null)
                        LightManager.Dispose();
                    this.LightManager = new LightManager(activeDocument, Options.SelectedView.RevitObject.Id, Options.RenderLog);
                    exporter.Export(renderOptions.SelectedView.RevitObject);
                    this.LightManager.Apply(this);
                    renderer.AutoCommit = wasAutoCommit;
                }
                tr.Commit();
            }

            // The view is only re-zoomed when both the old and the new zoom state have two corners
            // and at least one corner moved. This avoids a needless zoom when nothing changed.
            if (uiView != null && originalZoomCorners != null && originalZoomCorners.Count == 2)
            {
                var zoomCorners = uiView.GetZoomCorners();
                if (zoomCorners.Count == 2)
                {
                    if (!zoomCorners[0].IsAlmostEqualTo(originalZoomCorners[0]) || !zoomCorners[1].IsAlmostEqualTo(originalZoomCorners[1]))
                    {
                        uiView.ZoomAndCenterRectangle(originalZoomCorners[0], originalZoomCorners[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies asset paths, swarm settings, the render region and the VRAY_OLD_BUMP_REFL
        /// environment variable before Start. It then shows the frame buffer and brings it to the
        /// front. If the renderer is null, only the asset paths are applied.
        /// </summary>
        private void BeginRender()
        {
            AppGlobals.ApplyVRayAssetPaths(renderOptions);
            if (renderer == null)
            {
                return;
            }

            renderOptions.SwarmModel.Apply(this);
            SetRenderRegion();

            // The configured value is used only for an in-process renderer with distributed
            // rendering off and a non-blank setting. In every other case the variable is set to
            // "0".
            var vrayOldBumpRefl = renderer.InProcess && !renderer.GetDREnabled() && !string.IsNullOrWhiteSpace(renderOptions.VRayOldBumpRefl) ? renderOptions.VRayOldBumpRefl : "0";
            renderOptions.RenderLog.Log(FormattableString.Invariant($"Setting VRAY_OLD_BUMP_REFL to: {vrayOldBumpRefl}"));
            Globals.SetEnvVar("VRAY_OLD_BUMP_REFL", vrayOldBumpRefl);

            // The restart ends here. The flag and AbortRender are reset so later state changes are
            // handled as a normal render.
            if (restartingRenderer)
            {
                restartingRenderer = false;
                AbortRender = false;
            }

            Start();
            renderer.Vfb.Shown = true;
            renderer.Vfb.EnableProgressBar(true);
            WindowsManager.Instance.ClosePopupWindow(WindowType.SelectedView, renderOptions);
            var renderViewHandle = renderer.Vfb.GetWindowHandle();
            NativeApi.SetForegroundWindowAndRestore(renderViewHandle);
            if (renderer.GetDREnabled())
            {
                renderOptions.SwarmModel.StartSwarmTracker();
            }
            // Only interactive renders keep the frame buffer above other windows.
            renderer.Vfb.AlwaysOnTop = IsInteractive;
        }

        /// <summary>
        /// Created once and then reused. ExportVRScene overwrites its Compressed and hex flags on
        /// each call, so earlier settings do not carry over.
        /// </summary>
        private VRay.ExportSettings ExportSettings
        {
            get
            {
                if (exportSettings == null)
                {
                    exportSettings = new VRay.ExportSettings
                    {
                        HostAppString = FormattableString.Invariant($"Exported by V-Ray {AppGlobals.Instance.VRayForRevitVersion} for {RevitPaths.VersionName}")
                    };
                }

                return exportSettings;
            }
        }

        /// <summary>
        /// Writes the current scene to exportFileName. As an archive, the files referenced by
        /// plugins are first copied into a new temporary folder, the plugins are pointed at the
        /// bare file names, and the .vrscene is written there and zipped into exportFileName.
        /// Clears RenderInProgress when it is done.
        /// </summary>
        private void ExportVRScene(string exportFileName, bool exportCompressed, bool exportHexFormat, bool exportAsArchive)
        {
            if (string.IsNullOrEmpty(exportFileName))
            {
                throw new Exception("It is required to provide file name for the exported *.vrscene file.");
            }

            ExportSettings.Compressed = exportCompressed;
            ExportSettings.HexArrays = exportHexFormat;
            ExportSettings.HexTransforms = exportHexFormat;

            if (exportAsArchive)
            {
                // A new GUID folder for each export keeps files from separate exports from mixing
                // in the shared temp directory.
                var tmpWorkDir = Path.Combine(RevitPaths.TempVRSceneExportDir, Guid.NewGuid().ToString());
                Directory.CreateDirectory(tmpWorkDir);

                foreach (var plugin in new IEnumerable<VRay.Plugins.Plugin>[]
                {
                    renderer.GetPlugins<BitmapBuffer>(),
                    renderer.GetPlugins<BRDFScanned>(),
                    renderer.GetPlugins<GeomMeshFile>(),
                    renderer.GetPlugins<MtlVRmat>(),
                    renderer.GetPlugins<VRayScene>(),
                    renderer.GetPlugins<LightIESMax>()
                }.Concatenate())
                {
                    var pluginFile = plugin.GetFile();
                    if (!string.IsNullOrEmpty(pluginFile))  // Drag and Drop: some files are provided as references to the plugins, therefore it is not always a good idea to stash all resources.
                    {
                        var filePath = Path.Combine(tmpWorkDir, Path.GetFileName(pluginFile));
                        var newPath = Utilities.CopyFileSafe(pluginFile, filePath);  // Some files could have the same name, e.g. you could have ./textures/T_Tec_House.jpg and ./textures/a/T_Tec_House.jpg
                        // Uses the name CopyFileSafe returned, which may differ from the target
                        // when two sources share a file name. The .vrscene then refers to files
                        // that sit next to it inside the archive.
                        plugin.SetFile(Path.GetFileName(newPath));
                    }
                }

                // The scene file takes the archive's base name. For example, exportFileName
                // "C:/out/House.zip" gives "House.vrscene" inside the temp folder.
                var vrsceneFile = Path.Combine(tmpWorkDir, Path.GetFileNameWithoutExtension(exportFileName) + ".vrscene");
                renderer.Export(vrsceneFile, ExportSettings);
                var archiveExporter = new ZipExporter(vrsceneFile, exportFileName, renderOptions);
                archiveExporter.Export();
            }
            else
            {
                renderer.Export(exportFileName, ExportSettings);
            }

            renderOptions.RenderInProgress = false;
        }

        /// <summary>
        /// Fits the view's render region to the output resolution before rendering. Example at
        /// 800×600: Left 100, Top 50, Width 1000, Height 700 becomes Width min(1100,800)−100 = 700
        /// and Height min(750,600)−50 = 550. If Top is above 600 or Left above 800, the region
        /// falls back to the full frame 0,0,800,600.
        /// </summary>
        private void SetRenderRegion()
        {
            var renderRegion = renderOptions.RenderRegion;

            // renderRegion is null when the current view does not have a region set.
            if (renderRegion == null)
            {
                return;
            }

            var rendererHeight = renderOptions.ResolutionModel.Height;
            var rendererWidth = renderOptions.ResolutionModel.Width;
            if (rendererHeight < renderRegion.Top || rendererWidth < renderRegion.Left)
            {
                renderRegion.Left = renderRegion.Top = 0;
                renderRegion.Width = rendererWidth;
                renderRegion.Height = rendererHeight;
            }
            else
            {
                renderRegion.Height = Math.Min(renderRegion.Top + renderRegion.Height, rendererHeight) - renderRegion.Top;
                renderRegion.Width = Math.Min(renderRegion.Left + renderRegion.Width, rendererWidth) - renderRegion.Left;
            }

            renderer.SetRenderRegion(renderRegion);
        }

        /// <summary>
        /// Returns true for every message already seen, with backslashes turned into forward
        /// slashes before the comparison. A new message is cached first and then checked against
        /// the fixed fragments, so each distinct message is logged at most once.
        /// </summary>
        bool IsSuppressedMessage(string message)
        {
            if (LogMessageCache.Contains(message.Replace('\\', '/')))
                return true;

            LogMessageCache.Add(message.Replace('\\', '/'));

            foreach (var fragment in SuppressedMessageFragments)
            {
                if (message.ToLowerInvariant().Contains(fragment.ToLowerInvariant()))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Turns renderer state transitions into events. PREPARING to RENDERING marks the start of
        /// a render. Any move from an active to an inactive state marks its end.
        /// </summary>
        private void OnVRayRendererStateChanged(object sender, StateChangedEventArgs e)
        {
            renderOptions.RenderLog.Log(string.Format(CultureInfo.InvariantCulture, "V-Ray state changed from {0} ({1}) to {2} ({3})",
                e.OldState, VRayRenderer.IsActiveState(e.OldState) ? "active" : "inactive",
                e.NewState, VRayRenderer.IsActiveState(e.NewState) ? "active" : "inactive"));

            if (e.OldState == VRayRenderer.RendererState.PREPARING && e.NewState == VRayRenderer.RendererState.RENDERING)
            {
                OnRenderStarted((VRayRenderer)sender);
            }
            else if (VRayRenderer.IsActiveState(e.OldState) && !VRayRenderer.IsActiveState(e.NewState))
            {
                OnRendererImageReady((VRayRenderer)sender);
            }

            // when resumed the renderer is already in 'rendering' state,
            // so reset the progress message and the UI here.
            if (e.OldState == VRayRenderer.RendererState.RENDERING && e.NewState == VRayRenderer.RendererState.RENDERING)
            {
                renderOptions.SetProgress(this.IsInteractive
                    ? "V-Ray Interactive Rendering..."
                    : "V-Ray Rendering...", 0, 0);
            }
        }

        /// <summary>
        /// Starts timing the render and, in interactive mode only, the update timer, so Push,
        /// Enqueue and Commit actions begin to run. Setting IsRendering is what lets those methods
        /// and OnDocumentChanged accept work.
        /// </summary>
        private void OnRenderStarted(VRayRenderer renderer)
        {
            renderingStopWatch = Stopwatch.StartNew();
            renderOptions.RenderLog.Log("Render started");

            if (IsInteractive)
                timer.Start();

            // A telemetry client is created only when telemetry is enabled and none exists yet.
            // OnRendererImageReady sets it back to null, so each render sends one start event.
            if (Utility.Config.Get<bool>("telemetry") && AppGlobals.Instance.TelemetryClient == null)
            {
                AppGlobals.Instance.TelemetryClient = new TelemetryClient(renderer);
                AppGlobals.Instance.TelemetryClient.SendEventRenderStart();
            }

            this.renderOptions.RenderLog.Log("Starting render");

            renderOptions.SetProgress(this.IsInteractive
                ? "V-Ray Interactive Rendering..."
                : "V-Ray Rendering...", 0, 0);
            renderOptions.IsRendering = true;
            renderOptions.OpenRenderProgress(false);
        }

        private void OnRendererProgress(object sender, ProgressEventArgs e)
        {
            renderOptions.SetProgress(e.Message, e.Progress, e.Total);
        }

        /// <summary>
        /// Errors are logged and also shown in a modal message box. Warnings and info are only
        /// logged, and other log levels are dropped.
        /// </summary>
        private void OnRendererMessageLogged(object sender, MessageEventArgs e)
        {
            if (IsSuppressedMessage(e.Message))
                return;

            var message = "V-Ray: " + e.Message;

            switch (e.LogLevel)
            {
                case LogLevelType.llt_error:
                    this.renderOptions.RenderLog.Error(message);
                    System.Windows.Forms.MessageBox.Show(e.Message, "V-Ray Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;
                case LogLevelType.llt_warning:
                    this.renderOptions.RenderLog.Warn(message);
                    break;
                case LogLevelType.llt_info:
                    this.renderOptions.RenderLog.Log(message);
                    break;
            }
        }

        /// <summary>
        /// Runs when the renderer leaves an active state. It returns early during a restart, or
        /// when an interactive render is still running. Otherwise it sets the final progress text,
        /// clears the render flags and sends a telemetry end state. If the renderer has stopped, it
        /// also resets the swarm state.
        /// </summary>
        private void OnRendererImageReady(VRayRenderer renderer)
        {
            if (renderingStopWatch != null)
            {
                renderingStopWatch.Stop();
                this.renderOptions.RenderLog.Log(FormattableString.Invariant($"Image ready in {renderingStopWatch.Elapsed:c}"));
            }

            // when in interactive mode/
            if (restartingRenderer || (IsRendererRunning && IsInteractive))
                return;

            if (AbortRender)
                this.renderOptions.SetProgress("Render aborted", 0, 1);
            else
                this.renderOptions.SetProgress("Render completed", 0, 1);

            renderOptions.RenderInProgress = false;
            renderOptions.IsRendering = false;

            if (Utility.Config.Get<bool>("telemetry") && AppGlobals.Instance.TelemetryClient != null)
            {
                var state = renderer.GetState();
                var rs = EventRenderEnd.Types.State.Unknown;
                // Maps the final state to telemetry. IDLE_STOPPED or an aborted render gives
                // Cancel, IDLE_DONE gives Ok, IDLE_ERROR gives Error, and anything else stays
                // Unknown.
                if (state == VRayRenderer.RendererState.IDLE_STOPPED || AbortRender)
                {
                    rs = EventRenderEnd.Types.State.Cancel;
                }
                else if (state == VRayRenderer.RendererState.IDLE_DONE)
                {
                    rs = EventRenderEnd.Types.State.Ok;
                }
                else if (state == VRayRenderer.RendererState.IDLE_ERROR)
                {
                    rs = EventRenderEnd.Types.State.Error;
                }

                AppGlobals.Instance.TelemetryClient.SendEventRenderEnd(rs);
            }

            // Cleared whether or not telemetry was sent, so the next render start can create a new
            // client.
            AppGlobals.Instance.TelemetryClient = null;

            if (IsRendererRunning)
                return;

            renderOptions.SwarmModel.RenderNotStarted = true;
            renderOptions.SwarmModel.StopSwarmTracker(this.renderer);
            OnRendererStateChangedInternal();
        }

        /// <summary>
        /// Shared by OnTimerTick and OnDocumentChangedExternalEvent. A batch of pending actions and
        /// a batch of document changes therefore never run at the same time.
        /// </summary>
        private readonly object updateLock = new object();
        public readonly HashSet<string> InvalidRPCs = new HashSet<string>();
        public readonly Dictionary<string, VRaySceneHelper.BoundingBox> VRScenesBoundingBoxCache = new Dictionary<string, VRaySceneHelper.BoundingBox>();
        /// <summary>
        /// Holds every distinct normalized message seen so far; IsSuppressedMessage uses it to drop
        /// repeats.
        /// </summary>
        private readonly List<string> LogMessageCache = new List<string>();

        /// <summary>
        /// Stops the timer while the batch runs and restarts it afterwards. The next tick then
        /// comes a full interval after processing ends, and a slow batch does not overlap with the
        /// next tick.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            lock (updateLock)
            {
                timer.Stop();
                ProcessPendingActions();
                timer.Start();
            }
        }

        /// <summary>
        /// Runs all single-shot actions first, then every committed queue in its enqueue order. The
        /// whole batch goes through one renderer Commit with AutoCommit off. Uncommitted queues are
        /// left in place for a later tick.
        /// </summary>
        private void ProcessPendingActions()
        {
            // ConcurrentDictionary.Values returns a snapshot. Clearing the dictionary below does
            // not empty the list being run; actions pushed after the clear wait for the next tick.
            var actions = pendingActions.Values;
            var actionQueues = pendingActionQueues.ToArray();
            if (actions.Count > 0
                || actionQueues.Length > 0)
            {
                pendingActions.Clear();
                var wasAutoCommit = renderer.AutoCommit;
                renderer.AutoCommit = false;

                foreach (var action in actions)
                {
                    action(renderer, renderOptions);
                }

                foreach (var queue in actionQueues)
                {
                    if (queue.Value.Commit)
                    {
                        // A committed queue is removed before its actions run. Enqueue after this
                        // point starts a new queue under the same key instead of throwing.
                        pendingActionQueues.TryRemove(queue.Key, out _);
                        foreach (var action in queue.Value.Queue.ToArray())
                        {
                            action(renderer, renderOptions);
                        }
                    }
                }

                renderer.Commit();
                renderer.AutoCommit = wasAutoCommit;
            }
        }

        /// <summary>
        /// Actions are keyed by sender and name. A later Push with the same pair replaces the
        /// earlier action, so only the last one per timer interval runs. Ignored unless an
        /// interactive render is running. requestee and name must be non-null.
        /// </summary>
        public void Push(object requestee, string name, Action<VRayRenderer, RenderOptions> updateMethod)
        {
            if (!IsInteractive || !renderOptions.IsRendering) return;

            var actionKey = GetActionHash(requestee, name);
            pendingActions[actionKey] = updateMethod;
        }

        /// <summary>
        /// Appends to the queue for (sender, queueName) and creates the queue on first use. It
        /// throws if that queue is already committed but not yet run. Like Push, it does nothing
        /// unless an interactive render is running.
        /// </summary>
        public void Enqueue(object sender, string queueName, Action<VRayRenderer, RenderOptions> action)
        {
            if (!IsInteractive || !renderOptions.IsRendering) return;

            var actionKey = GetActionHash(sender, queueName);
            if (!pendingActionQueues.ContainsKey(actionKey))
            {
                pendingActionQueues[actionKey] = new ActionQueue();
            }

            if (pendingActionQueues[actionKey].Commit)
            {
                throw new InvalidOperationException(FormattableString.Invariant($"Cannot enqueue actions to an already comitted queue: {queueName}"));
            }

            pendingActionQueues[actionKey].Queue.Enqueue(action);
        }

        /// <summary>
        /// Marks the queue ready, and the next timer tick runs it. Throws if no queue exists for
        /// (sender, queueName); calling it on a queue that is already committed changes nothing.
        /// </summary>
        public void Commit(object sender, string queueName, Action<VRayRenderer, RenderOptions> action)
        {
            if (!IsInteractive || !renderOptions.IsRendering) return;

            var actionKey = GetActionHash(sender, queueName);
            if (!pendingActionQueues.ContainsKey(actionKey))
            {
                throw new ArgumentException(FormattableString.Invariant($"Trying to commit a queue which does not exists: {queueName}"));
            }

            pendingActionQueues[actionKey].Commit = true;
        }

        /// <summary>
        /// Combines the two hash codes as (17·31 + h(obj))·31 + h(name) in unchecked arithmetic, so
        /// overflow wraps around instead of throwing.
        /// </summary>
        private static int GetActionHash(object obj, string actionName)
        {
            unchecked
            {
                var hash = 17;
                hash = hash * 31 + obj.GetHashCode();
                hash = hash * 31 + actionName.GetHashCode();
                return hash;
            }
        }

        private class ActionQueue
        {
            public ConcurrentQueue<Action<VRayRenderer, RenderOptions>> Queue { get; } = new ConcurrentQueue<Action<VRayRenderer, RenderOptions>>();

            public bool Commit { get; set; }
        }

        /// <summary>
        /// Filters Revit change notifications before any work is queued. It ignores other
        /// documents, anything other than an active interactive render, empty changes, and changes
        /// that touch only the add-in's own data-storage elements. What remains is stored as
        /// integer id sets and handed to the external event.
        /// </summary>
        public void OnDocumentChanged(DocumentChangedEventArgs e)
        {
            if (e.GetDocument().PathName != DocumentPathName)
                return;

            if (!renderOptions.IsRendering || renderOptions.RenderEngineMode != VRayRenderEngineMode.Interactive)
                return;

            if (e.GetAddedElementIds().Count == 0 &&
                e.GetModifiedElementIds().Count == 0 &&
                e.GetDeletedElementIds().Count == 0)
                return;

            var allChangedElements = e.GetAddedElementIds()
                .Concat(e.GetModifiedElementIds())
                .Concat(e.GetDeletedElementIds());
            if (renderOptions.project.ExtensibleStorage.AreAllDataStorageElementIds(allChangedElements))
                return;

            var documentChange = new DocumentChange(
                new HashSet<int>(e.GetAddedElementIds().Select(id => id.IntegerValue)),
                new HashSet<int>(e.GetModifiedElementIds().Select(id => id.IntegerValue)),
                new HashSet<int>(e.GetDeletedElementIds().Select(id => id.IntegerValue)));

            documentChanges.Enqueue(documentChange);
            documentChangedExternalEvent.Raise();
        }

        /// <summary>
        /// Runs in Revit's API context. It merges every change queued since the last run and
        /// processes them as one change, with the timer stopped so no pending action runs in
        /// between.
        /// </summary>
        private void OnDocumentChangedExternalEvent(Document document)
        {
            lock (updateLock)
            {
                timer.Stop();
                if (documentChanges.Count > 0)
                {
                    var documentChange = DocumentChange.Merge(documentChanges);
                    ProcessDocumentChange(document, documentChange);
                }
                timer.Start();
            }
        }

        /// <summary>
        /// Handles only a change that consists of a single modified 3D view, such as hiding or
        /// showing elements in that view. For each tracked element whose visibility in the view
        /// differs from the stored value, the Visible flag of every node it owns is updated.
        /// </summary>
        private void ProcessShownHiddenElements(VRayRenderer renderer, Document document, DocumentChange documentChange)
        {
            if (documentChange.AddedElements.Count == 0 &&
                documentChange.ModifiedElements.Count == 1 &&
                documentChange.DeletedElements.Count == 0 &&
                document.GetElement(new ElementId(documentChange.ModifiedElements.Single())) is View3D view)
            {
                foreach (var entry in elementsState)
                {
                    var element = document.GetElement(new ElementId(entry.Key));
                    var elementState = entry.Value;
                    var visible = element.IsVisible(document, view);

                    if (visible != elementState.IsVisible)
                    {
                        elementState.IsVisible = visible;
                        foreach (var nodeName in elementState.TransformsByNode.Keys)
                        {
                            var node = renderer.GetPlugin<Node>(nodeName);
                            if (node != null)
                            {
                                node.Visible = visible;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The steps run in a fixed order. Visibility comes first. Then design options and deleted
        /// elements add more ids to ModifiedElements. Added and modified elements are sorted last.
        /// Those that need export go through one interactive export. The renderer commits in
        /// finally even when a step throws, and the exception is logged and rethrown.
        /// </summary>
        private void ProcessDocumentChange(Document document, DocumentChange documentChange)
        {
            var autoCommit = renderer.AutoCommit;
            renderer.AutoCommit = false;

            try
            {
                ProcessShownHiddenElements(renderer, document, documentChange);
                ProcessDesignOptions(documentChange);
                ProcessDeletedElements(documentChange);
                var (elementsToSkip, elementsToExport) = ProcessAddedAndModifiedElements(documentChange, document);
                if (elementsToExport.Count > 0)
                    PerformInteractiveExport(document, elementsToSkip, elementsToExport);
            }

            catch (Exception e)
            {
                Journal.Log(e);
                throw;
            }

            finally
            {
                Renderer.Commit();
                Renderer.AutoCommit = autoCommit;
            }
        }

        /// <summary>
        /// Adds each modified element's linked ids from DesignOptions to ModifiedElements. It loops
        /// over a ToList copy because UnionWith changes the set being walked.
        /// </summary>
        private void ProcessDesignOptions(DocumentChange documentChange)
        {
            if (DesignOptions.Count > 0)
            {
                foreach (var modifiedElementId in documentChange.ModifiedElements.ToList())
                {
                    if (DesignOptions.ContainsKey(modifiedElementId))
                    {
                        documentChange.ModifiedElements.UnionWith(DesignOptions[modifiedElementId]);
                    }
                }
            }
        }

        /// <summary>
        /// Removes an element's renderer nodes and its tracked state, if it has any. The element is
        /// then passed to LightManager in every case, so lights are removed as well.
        /// </summary>
        private void TryDeleteElement(int elementId)
        {
            ElementsState.TryGetValue(elementId, out var elementState);
            if (elementState != null)
            {
                elementState.DeleteNodes(renderer);
                ElementsState.Remove(elementId);
            }
            LightManager.TryDeleteLight(this, elementId);
        }

        /// <summary>
        /// Deletes the render data of each deleted element. A deleted decal is not deleted itself;
        /// its parent elements are marked modified so they are re-exported without it. When a
        /// VRayScene element is deleted, its siblings from the same file are marked modified as
        /// well.
        /// </summary>
        private void ProcessDeletedElements(DocumentChange documentChange)
        {
            foreach (var deletedElementId in documentChange.DeletedElements)
            {
                // When a decal is removed, we need to find its parent modified element
                // because the decal is the one causing the change, but it is not actually modified itself
                if (decalElements.Count > 0 && decalElements.ContainsKey(deletedElementId))
                {
                    documentChange.ModifiedElements.UnionWith(decalElements[deletedElementId]);
                    continue; // delete the decal by ignoring it
                }

                // Special processing is required when deleting VRayScene objects
                if (AppGlobals.Instance.InteractiveVRaySceneIsEnabled)
                {
                    ElementsState.TryGetValue(deletedElementId, out var elementState);
                    if (elementState != null && elementState.IsVRayScene)
                    {
                        foreach (var vrayEntityId in GetVRaySceneSiblingIds(elementState))
                        {
                            // Added to the modifiedElements, process later on.
                            documentChange.ModifiedElements.Add(vrayEntityId);
                        }
                    }
                }

                TryDeleteElement(deletedElementId);
            }
        }

        /// <summary>
        /// Returns the ids to leave alone (skip) and the ids to export. Decal-related parents and
        /// all added elements go into the export set first. Each modified element then either joins
        /// the export set or is moved in place and added to the skip set.
        /// </summary>
        private Tuple<HashSet<int>, HashSet<int>> ProcessAddedAndModifiedElements(DocumentChange documentChange, Document document)
        {
            var elementsToExport = new HashSet<int>();

            // handle decals
            var decalTypeIds = new HashSet<int>(document.GetDecalTypeElementIds());
            if (decalTypeIds.Count > 0)
            {
                var modifiedDecalIds = ProcessDecals(decalTypeIds, documentChange.AddedElements, document);
                elementsToExport.UnionWith(modifiedDecalIds);
            }

            elementsToExport.UnionWith(documentChange.AddedElements);

            var elementsToSkip = new HashSet<int>(); // we can skip processing the modified element by a simple transform point and commit it.
            foreach (var modifiedElementId in documentChange.ModifiedElements)
            {
                ProcessModifiedElement(document, modifiedElementId, elementsToExport, elementsToSkip);
            }

            return new Tuple<HashSet<int>, HashSet<int>>(elementsToSkip, elementsToExport);
        }

        /// <summary>
        /// Finds the added elements whose type is in the "Decal" family, skipping ids that are
        /// decal types themselves. The decal export then finds the elements those decals affect.
        /// Their current render data is deleted and their ids are returned for re-export.
        /// </summary>
        private HashSet<int> ProcessDecals(HashSet<int> decalTypeIds, HashSet<int> addedElements, Document document)
        {
            var decalFamilyInstanceIds = new HashSet<int>();
            foreach (var changedElementId in addedElements)
            {
                if (!decalTypeIds.Contains(changedElementId))
                {
                    var element = document.GetElement(new ElementId(changedElementId));
                    var elementType = document.GetElement(element.GetTypeId()) as ElementType;
                    if (elementType?.FamilyName == "Decal")
                    {
                        decalFamilyInstanceIds.Add(changedElementId);
                    }
                }
            }

            var modifiedElementIds = new HashSet<int>();
            if (decalFamilyInstanceIds.Count > 0)
            {
                var decalExport = PerformDecalsExport(document, decalFamilyInstanceIds);
                foreach (var exportedElement in decalExport)
                {
                    TryDeleteElement(exportedElement);
                    modifiedElementIds.Add(exportedElement);
                }
            }
            return modifiedElementIds;
        }

        /// <summary>
        /// Decides how a modified element is updated, checked in this order. A decal re-exports its
        /// parents. An untracked element is exported. A VRayScene element is re-exported with its
        /// siblings. A missing or unchanged transform, modified family geometry, or different
        /// parameter info means delete and re-export. Only a changed transform with nothing else
        /// changed moves the existing nodes in place.
        /// </summary>
        private void ProcessModifiedElement(Document document, int elementId, HashSet<int> elementsToExport, HashSet<int> elementsToSkip)
        {
            var element = document.GetElement(new ElementId(elementId));

            // if the decal is modified we need to process its parent.

            if (decalElements.Count > 0 && decalElements.ContainsKey(elementId))
            {
                foreach (var decalParentElementId in decalElements[elementId])
                {
                    TryDeleteElement(decalParentElementId);
                    elementsToExport.Add(decalParentElementId);
                    elementsToSkip.Remove(decalParentElementId);
                }
                return;
            }

            ElementsState.TryGetValue(elementId, out var elementState);
            if (elementState == null)
            {
                elementsToExport.Add(elementId);
                elementsToSkip.Remove(elementId);
                return;
            }

            // Special processing for RPC elements, update the root elements and its children - Brick, Stone, etc.
            if (AppGlobals.Instance.InteractiveVRaySceneIsEnabled && elementState.IsVRayScene)
            {
                ReExportVRaySceneAndSiblings(elementState, elementsToExport, elementsToSkip);
                return;
            }

            var oldTransform = elementState.Transform;
            var newTransform = InteractiveElementState.GetTransform(element, geometryOptions);
            // An unchanged transform means something other than the position changed, so the
            // element is rebuilt. A missing old or new transform leaves nothing to move, so it is
            // rebuilt too.
            if (oldTransform == null ||
                newTransform == null ||
                newTransform.AlmostEqual(oldTransform))
            {
                TryDeleteElement(elementId);
                elementsToExport.Add(elementId);
                elementsToSkip.Remove(elementId);
                return;
            }

            if (element is FamilyInstance familyInstance && familyInstance.HasModifiedGeometry())
            {
                // elements with modified geometry are handled as deleted and added.
                TryDeleteElement(elementId);
                elementsToExport.Add(elementId);
                elementsToSkip.Remove(elementId);
                return;
            }

            var oldParameterInfo = elementState.ParametersInfo;
            var newParameterInfo = element.GetParameterInfo(document);
            if (newParameterInfo != oldParameterInfo)
            {
                TryDeleteElement(elementId);
                elementsToExport.Add(elementId);
                elementsToSkip.Remove(elementId);
                return;
            }

            // An element already set for full export, for example because it was added or is a
            // decal parent, is not also transformed in place.
            if (!elementsToExport.Contains(elementId))
            {
                elementsToSkip.Add(elementId);
                elementState.TransformNodes(renderer, newTransform);
            }
        }

        /// <summary>
        /// Sibling elements share the same RPC file path. ToList fixes the result, so callers can
        /// remove entries from ElementsState while walking it.
        /// </summary>
        private IEnumerable<int> GetVRaySceneSiblingIds(InteractiveElementState vRaySceneElementState)
        {
            var elementId = vRaySceneElementState.ElementId;
            var filePath = vRaySceneElementState.RPCObjectModel.FilePath;
            return ElementsState.Values
                .Where(other => other.IsVRayScene && other.RPCObjectModel.FilePath == filePath && other.ElementId != elementId)
                .Select(other => other.ElementId)
                .ToList();
        }

        /// <summary>
        /// Deletes and re-exports the element and every sibling from the same VRayScene file. Each
        /// one is removed from the skip set, so an earlier in-place move does not keep it out of
        /// the export.
        /// </summary>
        private void ReExportVRaySceneAndSiblings(InteractiveElementState elementState, HashSet<int> elementsToExport, HashSet<int> elementsToSkip)
        {
            TryDeleteElement(elementState.ElementId);
            elementsToExport.Add(elementState.ElementId);
            elementsToSkip.Remove(elementState.ElementId);

            foreach (var id in GetVRaySceneSiblingIds(elementState))
            {
                TryDeleteElement(id);
                elementsToExport.Add(id);
                elementsToSkip.Remove(id);
            }
        }

        /// <summary>
        /// Runs a view export only to learn which elements the given decal instances affect. The
        /// handler's ElementsToExport set is returned to ProcessDecals.
        /// </summary>
        private HashSet<int> PerformDecalsExport(Document document, HashSet<int> elementsToExport)
        {
            AppGlobals.Instance.SelectionManager.EnsureNoLightsAreSelected();
            var exportHandler = new DecalExportHandler(Options.SelectedView.RevitObject.Id, elementsToExport);
            using (var exporter = new CustomExporter(document, exportHandler))
            {
                exporter.IncludeGeometricObjects = false;
                exporter.Export(renderOptions.SelectedView.RevitObject);
            }
            return exportHandler.ElementsToExport;
        }

        /// <summary>
        /// Exports only the ids in elementsToExport into the running scene, using the skip set from
        /// ProcessAddedAndModifiedElements. LightManager is applied again afterwards so light
        /// changes reach the renderer.
        /// </summary>
        private void PerformInteractiveExport(Document document, HashSet<int> elementsToSkip, HashSet<int> elementsToExport)
        {
            AppGlobals.Instance.SelectionManager.EnsureNoLightsAreSelected();
            var exportHandler = ExportHandlerFactory.CreateInteractive(document, this, elementsToSkip, elementsToExport);
            using (var exporter = new CustomExporter(document, exportHandler))
            {
                exporter.IncludeGeometricObjects = false;
                exporter.Export(renderOptions.SelectedView.RevitObject);
                this.LightManager.Apply(this);
            }
        }

        /// <summary>
        /// Holds the element ids added, modified and deleted in one document edit, or in several
        /// edits merged into one.
        /// </summary>
        public class DocumentChange
        {
            public HashSet<int> AddedElements { get; }
            public HashSet<int> ModifiedElements { get; }
            public HashSet<int> DeletedElements { get; }

            public DocumentChange(HashSet<int> addedElements, HashSet<int> modifiedElements, HashSet<int> deletedElements)
            {
                this.AddedElements = addedElements;
                this.ModifiedElements = modifiedElements;
                this.DeletedElements = deletedElements;
            }

            /// <summary>
            /// Drains the queue in arrival order. Each batch first removes its deletions from the
            /// earlier added and modified sets, and removes its additions from the earlier deleted
            /// set, before merging. For example, added {5} then deleted {5} gives deleted {5} only,
            /// and deleted {7} then added {7} gives added {7} only.
            /// </summary>
            public static DocumentChange Merge(ConcurrentQueue<DocumentChange> documentChanges)
            {
                var addedElements = new HashSet<int>();
                var modifiedElements = new HashSet<int>();
                var deletedElements = new HashSet<int>();

                while (documentChanges.TryDequeue(out var documentChange))
                {
                    foreach (var deletedElement in documentChange.DeletedElements)
                    {
                        if (addedElements.Contains(deletedElement))
                        {
                            addedElements.Remove(deletedElement);
                        }

                        if (modifiedElements.Contains(deletedElement))
                        {
                            modifiedElements.Remove(deletedElement);
                        }
                    }

                    foreach (var addedElement in documentChange.AddedElements)
                    {
                        if (deletedElements.Contains(addedElement))
                        {
                            deletedElements.Remove(addedElement);
                        }
                    }

                    addedElements.UnionWith(documentChange.AddedElements);
                    modifiedElements.UnionWith(documentChange.ModifiedElements);
                    deletedElements.UnionWith(documentChange.DeletedElements);
                }

                return new DocumentChange(addedElements, modifiedElements, deletedElements);
            }

            public override string ToString()
            {
                return string.Format(
                    CultureInfo.InvariantCulture,
                    "Added: {0}; Modified: {1}; Deleted: {2};",
                    string.Join(",", this.AddedElements),
                    string.Join(",", this.ModifiedElements),
                    string.Join(",", this.DeletedElements));
            }
        }

        /// <summary>
        /// Provides handling for the ExternalEvent.OnDocumentChanged in the InteractiveUpdates class.
        /// </summary>
        private class DocumentChangedExternalEventHandler : IExternalEventHandler
        {
            private readonly InteractiveUpdates interactiveUpdates;

            public DocumentChangedExternalEventHandler(InteractiveUpdates interactiveUpdates)
            {
                this.interactiveUpdates = interactiveUpdates;
            }

            /// <summary>
            /// Uses the document of the active UI document, which is the document OnDocumentChanged
            /// checked by path when the change was queued.
            /// </summary>
            public void Execute(UIApplication app)
            {
                interactiveUpdates.OnDocumentChangedExternalEvent(app.ActiveUIDocument.Document);
            }

            public string GetName()
            {
                return "InteractiveUpdatesDocumentChanged";
            }
        }
    }
}
