/*
 * Holds the render context of one document. The constructor builds the settings store from the
 * document, reads its properties, builds the option models over it and lists the views. Engine
 * mode, quality, sampler and export flags are read and written as local document properties
 * through GetLocal and SetLocal. InvokeRender stops any earlier render, creates or clears the
 * renderer with a new update queue, picks an export path by engine mode and starts rendering;
 * ApplyFinalSettings copies the option models into the renderer. IsRendering together with the
 * engine mode gives RTIsRunning, which guards the pushes to a running interactive render.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.UI;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// The project context of one open document: its settings (kept in the document through
    /// <see cref="project"/>), the models shown by the ribbon and the windows, and the renderer
    /// that renders or exports the selected 3D view.
    /// </summary>
    public partial class RenderOptions : ModelBase
    {
        /// <summary>
        /// The document's settings store. Every option model is built over it, and the asset editor
        /// reads its material plugins.
        /// </summary>
        public readonly RevitMProject project;

        /// <summary>
        /// The dispatcher of the thread that built this object. Progress windows open through it,
        /// and each update queue is given it.
        /// </summary>
        private readonly Dispatcher dispatcher;
        /// <summary>
        /// Null until the first render, and null again after ShutdownRenderer.
        /// </summary>
        private VRayRenderer renderer;
        private RevitMView selectedView;
        private bool isRendering;
        private string progressMessage;
        private readonly VRaySceneHelper vraySceneHelper;

        public RenderOptions(Document document)
        {
            // Captured first, before any model or queue that may need it.
            dispatcher = Dispatcher.CurrentDispatcher;
            RenderLog = new RenderLog();
            project = new RevitMProject(document, RenderLog);
            // Properties are read before the models are made, so the models built below see the
            // stored values.
            project.DeserializeProjectProperties();
            // An unsaved document has no path, so it is named by its title; no document gives an
            // empty name.
            PathName = document == null ? string.Empty : (string.IsNullOrEmpty(document.PathName) ? document.Title : document.PathName);

            CameraOptions = new CameraModel(project, this);
            SwarmModel = new SwarmModel(project);
            EnvironmentOptions = new EnvironmentModel(project);
            ResolutionModel = new ResolutionModel(project, this);
            Channels = new ChannelsModel(project);
            OutputOptions = new RendererOutputModel(project);
            AssetBrowserModel = new AssetBrowserModel(document, project, this);
            SharingProjectProperties = new SharingProjectPropertiesViewModel(new SharingProjectPropertiesModel(project, this), project);
            vraySceneHelper = new VRaySceneHelper(AppGlobals.Instance.RevitApp, RenderLog);

            AllViews = new ObservableCollection<RevitMView>();
            // Without a document AllViews stays empty and no view is selected.
            if (document != null)
            {
                UpdateViews(document);
            }

            // Init runs only after every model exists, because it calls into each of them.
            Init();
        }

        public string PathName { get; private set; }

        public string RevitDocumentTitle => project.RevitDocumentTitle;

        public RenderLog RenderLog { get; }

        public CameraModel CameraOptions { get; }

        public SwarmModel SwarmModel { get; }

        public EnvironmentModel EnvironmentOptions { get; }

        public ResolutionModel ResolutionModel { get; }

        public ChannelsModel Channels { get; }

        public RendererOutputModel OutputOptions { get; }

        public AssetBrowserModel AssetBrowserModel { get; }

        public SharingProjectPropertiesViewModel SharingProjectProperties { get; }

        public InteractiveUpdates InteractiveUpdates { get; private set; }

        public ObservableCollection<RevitMView> AllViews { get; private set; }

        public RevitMView SelectedView
        {
            get => selectedView;
            set
            {
                // The comparison is by reference, so assigning a different but equal view object
                // still raises the change.
                if (ReferenceEquals(selectedView, value))
                    return;
                selectedView = value;
                OnPropertyChanged(nameof(SelectedView));
            }
        }

        /// <summary>
        /// The region of the image to render; null renders the whole image.
        /// </summary>
        public RenderRegion RenderRegion { get; set; }

        public VRayRenderEngineMode RenderEngineMode
        {
            // The first string is the stored key and the second its readable name. The default
            // applies when the document holds no value yet.
            get => GetLocal("renderEngineMode", "Render Engine Mode", VRayRenderEngineMode.Production);
            set => SetLocal("renderEngineMode", "Render Engine Mode", value, nameof(RenderEngineMode));
        }

        public VRaySceneQuality SelectedQuality
        {
            get => GetLocal("renderQuality", "Render Quality", VRaySceneQuality.Draft);
            set => SetLocal("renderQuality", "Render Quality", value, nameof(SelectedQuality));
        }

        /// <summary>
        /// The sampler starts from the configured default; the project's own choice overrides it.
        /// </summary>
        public VRayImageSamplerType ImageSamplerType
        {
            // The configured name is parsed ignoring case. A missing or unknown name falls back to
            // Progressive.
            get => GetLocal("imageSamplerType", "Image Sampler Type",
                Enum.TryParse(Config.Get<string>(Config.DefaultImageSamplerType), true, out VRayImageSamplerType configured) ? configured : VRayImageSamplerType.Progressive);
            set => SetLocal("imageSamplerType", "Image Sampler Type", value, nameof(ImageSamplerType));
        }

        public bool UseArtificialLights
        {
            get => GetLocal("useArtificialLights", "Use Artificial Lights", false);
            set
            {
                SetLocal("useArtificialLights", "Use Artificial Lights", value, nameof(UseArtificialLights));
                // A running interactive render holds its lights and switches them.
                if (RTIsRunning)
                    InteractiveUpdates.LightManager?.ToggleArtificialLights(value);
            }
        }

        public bool ExportCompressed
        {
            get => GetLocal("exportCompressed", "Export Compressed", true);
            set => SetLocal("exportCompressed", "Export Compressed", value, nameof(ExportCompressed));
        }

        public bool ExportHexFormat
        {
            get => GetLocal("exportHexFormat", "Export Hex Format", true);
            set => SetLocal("exportHexFormat", "Export Hex Format", value, nameof(ExportHexFormat));
        }

        public bool ExportAsArchive
        {
            get => GetLocal("exportAsArchive", "Export As Archive", false);
            set => SetLocal("exportAsArchive", "Export As Archive", value, nameof(ExportAsArchive));
        }

        public string VRayOldBumpRefl => Config.Get<string>("vrayOldBumpRefl");

        public bool IsRendering
        {
            get => isRendering;
            set
            {
                if (isRendering == value)
                    return;
                isRendering = value;
                OnPropertyChanged(nameof(IsRendering));
                // RTIsRunning and ProductionIsRunning depend on this flag, so their changes are
                // raised here too. A change of RenderEngineMode alone does not raise them.
                OnPropertyChanged(nameof(RTIsRunning));
                OnPropertyChanged(nameof(ProductionIsRunning));
            }
        }

        /// <summary>
        /// Cleared by StopRenderer and on a failed render. Unlike IsRendering, setting it raises no
        /// change.
        /// </summary>
        public bool RenderInProgress { get; set; }

        public bool RTIsRunning => IsRendering && RenderEngineMode == VRayRenderEngineMode.Interactive;

        public bool ProductionIsRunning => IsRendering && RenderEngineMode == VRayRenderEngineMode.Production;

        public string ProgressMessage => progressMessage;

        public float Progress { get; private set; }

        /// <summary>
        /// Reads every model again from the project's properties, after loading or importing them.
        /// </summary>
        public void Init()
        {
            CameraOptions.Init();
            SwarmModel.Init();
            EnvironmentOptions.Init();
            Channels.Init();
            // The resolution model reads the document only when it is made; values loaded or
            // imported later reach it through its setters.
            if (project.TryGetProperty("ResolutionRatioMode", out var ratioMode) && Enum.TryParse(ratioMode.ToSerializableString(), out VRayResolutionRatio ratio))
                ResolutionModel.RatioMode = ratio;
            // A missing width, or one that is not an integer, leaves the model's current width;
            // height below works the same way.
            if (project.TryGetProperty("customResolutionWidth", out var width) && int.TryParse(width.ToSerializableString(), out int imageWidth))
                ResolutionModel.Width = imageWidth;
            if (project.TryGetProperty("customResolutionHeight", out var height) && int.TryParse(height.ToSerializableString(), out int imageHeight))
                ResolutionModel.Height = imageHeight;
            // These three read straight from the project, so raising the change is enough for
            // bound controls to read them again.
            OnPropertyChanged(nameof(RenderEngineMode));
            OnPropertyChanged(nameof(SelectedQuality));
            OnPropertyChanged(nameof(UseArtificialLights));
        }

        /// <summary>
        /// Keeps the selected view when it is still there; otherwise the first 3D view is selected.
        /// </summary>
        public void UpdateViews(Document document)
        {
            // The id is kept rather than the object, since the match after refilling is made by
            // id.
            var selectedId = SelectedView?.RevitViewID;
            // The list is refilled, not replaced, so the view-selection popup that lists it holds
            // the same views.
            AllViews.Clear();
            foreach (var view in RevitMView.GetAllViews(document))
                AllViews.Add(view);
            // If the selected view was deleted, its id matches nothing and the first listed view
            // is selected; an empty list selects null.
            SelectedView = AllViews.FirstOrDefault(v => selectedId != null && v.RevitViewID.Equals(selectedId)) ?? AllViews.FirstOrDefault();
        }

        public void RemoveView(ElementId viewId)
        {
            var view = AllViews.FirstOrDefault(v => v.RevitObject.Id == viewId);
            if (view == null)
                return;
            AllViews.Remove(view);
            // Only removing the selected view moves the selection to the first remaining view;
            // otherwise the selection is kept.
            if (ReferenceEquals(SelectedView, view))
                SelectedView = AllViews.FirstOrDefault();
        }

        public void RaiseSelectedViewChanged()
        {
            OnPropertyChanged(nameof(SelectedView));
        }

        /// <summary>
        /// Pushes the selected view's camera to a running interactive render.
        /// </summary>
        public void UpdateCamera()
        {
            // IsValidObject turns false once the view element has been deleted from the document.
            if (!RTIsRunning || SelectedView == null || !SelectedView.RevitObject.IsValidObject)
                return;
            var camera = CameraOptions.GetCameraInfo(SelectedView.RevitObject);
            // The camera is read now, but the queued action applies it to whichever view is
            // selected when the queue runs.
            if (camera != null)
                InteractiveUpdates.Push(this, "Camera", (r, o) => o.CameraOptions.Apply(o.SelectedView.RevitObject, camera, o.InteractiveUpdates));
        }

        /// <summary>
        /// Finer tessellation for the higher qualities.
        /// </summary>
        public int GetExportLevelOfDetail()
        {
            // For example, Medium exports at level 8; any value not listed gives 12.
            switch (SelectedQuality)
            {
                case VRaySceneQuality.Draft: return 4;
                case VRaySceneQuality.Low: return 6;
                case VRaySceneQuality.Medium: return 8;
                case VRaySceneQuality.High: return 10;
                default: return 12;
            }
        }

        /// <summary>
        /// Renders, or exports, the selected 3D view of the document with the current engine mode.
        /// Failures are logged and reported as a failed result.
        /// </summary>
        public Result InvokeRender(Document document)
        {
            if (SelectedView == null || SelectedView.RevitObject == null || !SelectedView.RevitObject.IsValidObject)
            {
                RenderLog.Error("No 3D view is selected for rendering.");
                return Result.Failed;
            }

            try
            {
                // Any earlier render is stopped before EnsureRenderer disposes its queue and
                // clears the scene.
                StopRenderer();
                EnsureRenderer();
                string exportFileName = null;
                // Modes other than Export and Cloud leave the file name null.
                switch (RenderEngineMode)
                {
                    // For example, House.rvt is exported beside itself as House.vrscene, or as
                    // House.zip when ExportAsArchive is set.
                    case VRayRenderEngineMode.Export:
                        // The scene is written beside the document, so an unsaved document has no
                        // file name to export to.
                        if (!string.IsNullOrEmpty(document.PathName))
                            exportFileName = Path.ChangeExtension(document.PathName, ExportAsArchive ? ".zip" : ".vrscene");
                        break;
                    case VRayRenderEngineMode.Cloud:
                        Directory.CreateDirectory(RevitPaths.TempVRSceneExportDir);
                        // Cloud scenes go to a temporary folder, named after the title without
                        // extension. A title of House.rvt gives House.vrscene, and the folder is
                        // created first so the write has somewhere to go.
                        exportFileName = Path.Combine(RevitPaths.TempVRSceneExportDir, Path.GetFileNameWithoutExtension(document.Title) + ".vrscene");
                        break;
                }

                InteractiveUpdates.StartRendering(document, exportFileName);

                if (RenderEngineMode == VRayRenderEngineMode.Export)
                {
                    RenderLog.Log("V-Ray scene exported to " + exportFileName);
                }
                else if (RenderEngineMode == VRayRenderEngineMode.Cloud)
                {
                    // The colour corrections are saved beside the scene under the same base name,
                    // and both files are handed to the launcher.
                    var colorCorrectionsFile = Path.ChangeExtension(exportFileName, ".vccglb");
                    renderer.Vfb.SaveColorCorrections(colorCorrectionsFile);
                    VCloudProcessLauncher.LaunchVCloud(document.Title, this, exportFileName, colorCorrectionsFile);
                }

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                // Both flags are reset, so RTIsRunning and ProductionIsRunning read false after a
                // failure.
                RenderInProgress = false;
                IsRendering = false;
                RenderLog.Error("{0}", e.Message);
                Journal.Log(e);
                return Result.Failed;
            }
        }

        /// <summary>
        /// Creates the renderer and its update queue on first use. The renderer is per project, so
        /// the scenes of two documents never mix.
        /// </summary>
        private void EnsureRenderer()
        {
            if (renderer == null)
            {
                renderer = new VRayRenderer(new RendererOptions { PluginLibraryPath = RevitPaths.AppSDKPluginsDir });
            }
            else
            {
                // A reused renderer has its old queue disposed and its scene cleared, so the next
                // render starts empty on the same renderer.
                InteractiveUpdates?.Dispose();
                renderer.ClearScene();
            }

            // Each render gets a new queue bound to this project's renderer and dispatcher.
            InteractiveUpdates = new InteractiveUpdates(PathName, dispatcher, renderer, this);
        }

        /// <summary>
        /// Writes the settings that the ribbon and the windows keep on the project into the
        /// renderer, before the scene is exported.
        /// </summary>
        public void ApplyFinalSettings()
        {
            // Before the first render there is no renderer to write to.
            if (renderer == null)
                return;

            // Only Interactive maps to the interactive render mode; every other engine mode uses
            // production.
            renderer.RenderMode = RenderEngineMode == VRayRenderEngineMode.Interactive ? RendererOptions.RenderMode.Interactive : RendererOptions.RenderMode.Production;
            AppGlobals.Instance.VRayPluginsQualitySettings.Apply(SelectedQuality, renderer, RenderLog);

            // The image size and the bitmap size are computed separately and written as separate
            // settings.
            ResolutionModel.CalculateFinalResolution(out int imageWidth, out int imageHeight, out int bitmapWidth, out int bitmapHeight);
            var settingsOutput = renderer.GetInstanceOrCreate<SettingsOutput>();
            settingsOutput.ImgWidth = imageWidth;
            settingsOutput.ImgHeight = imageHeight;
            settingsOutput.BmpWidth = bitmapWidth;
            settingsOutput.BmpHeight = bitmapHeight;
            // The enum's numeric value is written as the sampler type, so its members must keep
            // the renderer's numbering.
            renderer.GetInstanceOrCreate<SettingsImageSampler>().Type = (int)ImageSamplerType;

            OutputOptions.Apply(renderer);
            Channels.Apply(renderer);
            // The environment goes through the update queue rather than straight to the renderer.
            EnvironmentOptions.Apply(InteractiveUpdates);
        }

        public Result ShowVFB()
        {
            if (renderer == null)
                return Result.Cancelled;
            renderer.Vfb.Shown = true;
            return Result.Succeeded;
        }

        public void SetProgress(string message, float progress, float total)
        {
            progressMessage = message;
            // Progress is a fraction from 0 to 1. For example, 30 of 120 gives 0.25, and a total
            // of zero or less gives 0 instead of dividing.
            Progress = total > 0 ? progress / total : 0;
            OnPropertyChanged(nameof(ProgressMessage));
            OnPropertyChanged(nameof(Progress));
        }

        /// <summary>
        /// The progress window is a window of the host's UI thread, while render events come from
        /// the renderer's thread, so it is opened through the dispatcher. The overload with an
        /// explicit priority is the one Mono's dispatcher implements.
        /// </summary>
        public void OpenRenderProgress(bool keepOpen)
        {
            dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                // Without keepOpen, any open progress window is closed first and then opened
                // again.
                if (!keepOpen)
                    WindowsManager.Instance.ClosePopupWindow(WindowType.Progress, this);
                WindowsManager.Instance.OpenWindow(WindowType.Progress, this);
            }));
        }

        public void ToggleRenderProgress()
        {
            dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                // The window is opened only when closing found nothing to close, so each call
                // flips its state.
                if (!WindowsManager.Instance.ClosePopupWindow(WindowType.Progress, this))
                    WindowsManager.Instance.OpenWindow(WindowType.Progress, this);
            }));
        }

        public void StopRenderer()
        {
            // Stop is called only when something is running or in progress, but both flags are
            // cleared either way.
            if (InteractiveUpdates != null && (InteractiveUpdates.IsRendererRunning || RenderInProgress))
            {
                InteractiveUpdates.Stop();
            }

            RenderInProgress = false;
            IsRendering = false;
        }

        public void ShutdownRenderer()
        {
            // The queue is disposed before the renderer it was built over, and both are set to
            // null so EnsureRenderer starts over.
            StopRenderer();
            InteractiveUpdates?.Dispose();
            InteractiveUpdates = null;
            renderer?.Dispose();
            renderer = null;
        }

        public void OnDocumentOpened(DocumentOpenedEventArgs e)
        {
            UpdateViews(e.Document);
            vraySceneHelper.OnDocumentOpened(e);
        }

        /// <summary>
        /// Element changes reach the VRayScene instances' helper, and a running interactive render
        /// through its update queue.
        /// </summary>
        public void OnDocumentChanged(DocumentChangedEventArgs e)
        {
            // The helper always receives changes, but the render queue receives them only while an
            // interactive render runs.
            vraySceneHelper.OnDocumentChanged(e);
            if (RTIsRunning)
                InteractiveUpdates.OnDocumentChanged(e);
        }

        public void Save()
        {
            // Commits the batched storage writes; a project without storage or a batch does
            // nothing.
            project.ExtensibleStorage?.BatchTransaction?.CommitAsync();
        }

        public void SaveAs(Document document)
        {
            // The path is refreshed, so SceneID follows the document's new name.
            PathName = string.IsNullOrEmpty(document.PathName) ? document.Title : document.PathName;
            project.SaveAs(document.Title);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The renderer is shut down before the models and the project it reads from are
                // disposed.
                ShutdownRenderer();
                vraySceneHelper.Dispose();
                AssetBrowserModel.Dispose();
                EnvironmentOptions.Dispose();
                project.Dispose();
            }
        }

        private T GetLocal<T>(string name, string readableName, T defaultValue) where T : struct
        {
            // Values are stored in local scope on this project's document.
            return project.GetDocValue(name, readableName, defaultValue, PropertyScope.Local);
        }

        private void SetLocal<T>(string name, string readableName, T value, string propertyName) where T : struct
        {
            // The value is compared and stored as text. Setting the same value again writes
            // nothing and raises no change.
            var text = DocPropertyValues.ToText(value);
            var prop = project.GetDocProperty(name, readableName, text, PropertyScope.Local);
            if (prop.Value == text)
                return;
            prop.Value = text;
            OnPropertyChanged(propertyName);
        }
    }
}
