using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// The camera settings of a project (kept as camera-scoped document properties) and the
    /// translation of a 3D view's camera into the renderer's camera plugins.
    /// </summary>
    public class CameraModel : ModelBase
    {
        private const string RenderViewPluginName = "RenderView";
        private const string CameraPhysicalPluginName = "CameraPhysical";
        private const string SettingsCameraPluginName = "SettingsCamera";
        private const string SettingsCameraDofPluginName = "SettingsCameraDof";
        private const string StereoPluginName = "VRayStereoscopicSettings";
        // The physical camera works at a fixed aperture and ISO; the exposure value sets the shutter.
        private const float FNumber = 8f;
        // About 6.5 cm between the eyes, in the host's feet.
        private const float EyeDistance = 0.2132546f;

        private readonly RevitMProject project;
        private readonly RenderOptions parent;
        private readonly Dictionary<int, CameraInfoData> cameraInfoCache = new Dictionary<int, CameraInfoData>();
        private InteractiveUpdates interactiveUpdates;
        private Vector viewRightDirection = new Vector(1f, 0f, 0f);
        private Vector eyePosition;
        private bool hasPlacement;
        private Vector forwardDirection = new Vector(0f, 1f, 0f);
        private XYZ focusFixedPoint;

        public CameraModel(RevitMProject project, RenderOptions parent)
        {
            this.project = project ?? throw new ArgumentNullException(nameof(project));
            this.parent = parent ?? throw new ArgumentNullException(nameof(parent));
            this.parent.PropertyChanged += OnParentPropertyChanged;
        }

        /// <summary>
        /// Scales value from the range [fromMin, fromMax] to [toMin, toMax]; reversed ranges work.
        /// </summary>
        public static float Rescale(float value, float fromMin, float fromMax, float toMin, float toMax)
        {
            return toMin + (value - fromMin) * (toMax - toMin) / (fromMax - fromMin);
        }

        public IEnumerable<VRayCameraMode> ModeOptions { get; } = new[] { VRayCameraMode.Standard, VRayCameraMode.SphericalPanorama, VRayCameraMode.Cube };

        /// <summary>
        /// An orthographic view always renders with the orthogonal camera; otherwise the stored mode.
        /// </summary>
        public VRayCameraMode Mode
        {
            get => IsOrthographicView ? VRayCameraMode.Orthogonal : GetValue("cameraMode", "Camera Mode", VRayCameraMode.Standard);
            set => SetValue("cameraMode", "Camera Mode", value.ToString(), VRayCameraMode.Standard.ToString());
        }

        public bool IsModeEditable => !IsOrthographicView && !parent.IsRendering;

        public bool IsNotRenderingInteractive => !parent.RTIsRunning;

        public bool Stereo
        {
            get => GetValue("cameraStereo", "Camera Stereo", false);
            set => SetValue("cameraStereo", "Camera Stereo", ToText(value), bool.FalseString);
        }

        public VRayCameraStereoLayout StereoLayout
        {
            get => GetValue("cameraStereoLayout", "Camera Stereo Layout", VRayCameraStereoLayout.SideBySide);
            set => SetValue("cameraStereoLayout", "Camera Stereo Layout", value.ToString(), VRayCameraStereoLayout.SideBySide.ToString());
        }

        public bool AutoExposure
        {
            get => GetValue("cameraAutoExposure", "Camera Auto Exposure", true);
            set => SetValue("cameraAutoExposure", "Camera Auto Exposure", ToText(value), bool.TrueString);
        }

        /// <summary>
        /// Exposure value (EV) at ISO 100.
        /// </summary>
        public float Exposure
        {
            get => GetValue("cameraExposure", "Camera Exposure", 14f);
            set => SetValue("cameraExposure", "Camera Exposure", ToText(value), "14");
        }

        public bool AutoWhiteBalance
        {
            get => GetValue("cameraAutoWhiteBalance", "Camera Auto White Balance", false);
            set => SetValue("cameraAutoWhiteBalance", "Camera Auto White Balance", ToText(value), bool.FalseString);
        }

        /// <summary>
        /// White balance as a colour temperature in kelvin.
        /// </summary>
        public float WhiteBalance
        {
            get => GetValue("cameraWhiteBalance", "Camera White Balance", 6500f);
            set => SetValue("cameraWhiteBalance", "Camera White Balance", ToText(value), "6500");
        }

        /// <summary>
        /// Depth-of-field amount; 0 turns depth of field off.
        /// </summary>
        public float Defocus
        {
            get => GetValue("cameraDefocus", "Camera Defocus", 0f);
            set => SetValue("cameraDefocus", "Camera Defocus", ToText(value), "0");
        }

        public VRayCameraFocusSource FocusSource
        {
            get => GetValue("cameraFocusSource", "Camera Focus Source", VRayCameraFocusSource.FixedDistance);
            set => SetValue("cameraFocusSource", "Camera Focus Source", value.ToString(), VRayCameraFocusSource.FixedDistance.ToString());
        }

        public float FocusDistance
        {
            get => GetValue("cameraFocusDistance", "Camera Focus Distance", 10f);
            set => SetValue("cameraFocusDistance", "Camera Focus Distance", ToText(value), "10");
        }

        /// <summary>
        /// The picked point the camera focuses on when FocusSource is FixedPoint.
        /// </summary>
        public XYZ FocusFixedPoint
        {
            get => focusFixedPoint;
            set
            {
                focusFixedPoint = value;
                OnPropertyChanged(nameof(FocusFixedPoint));
                PushSettings(nameof(FocusFixedPoint));
            }
        }

        public float Vignette
        {
            get => GetValue("cameraVignette", "Camera Vignette", 0f);
            set => SetValue("cameraVignette", "Camera Vignette", ToText(value), "0");
        }

        public bool EffectsExpanded
        {
            get => GetValue("cameraEffectsExpanded", "Camera Effects Expanded", false);
            set => SetValue("cameraEffectsExpanded", "Camera Effects Expanded", ToText(value), bool.FalseString, push: false);
        }

        /// <summary>
        /// The right direction of the last applied view; environment rotations turn about it.
        /// </summary>
        public Vector ViewRightDirection
        {
            get => viewRightDirection;
            private set
            {
                if (viewRightDirection == value)
                    return;
                viewRightDirection = value;
                OnPropertyChanged(nameof(ViewRightDirection));
            }
        }

        private bool IsOrthographicView
        {
            get
            {
                var view = parent.SelectedView?.RevitObject;
                return view != null && view.IsValidObject && !view.IsPerspective;
            }
        }

        /// <summary>
        /// Announces every setting again after the project's properties were loaded or imported.
        /// </summary>
        public void Init()
        {
            cameraInfoCache.Clear();
            foreach (var name in new[] { nameof(Mode), nameof(Stereo), nameof(StereoLayout), nameof(AutoExposure), nameof(Exposure),
                nameof(AutoWhiteBalance), nameof(WhiteBalance), nameof(Defocus), nameof(FocusSource), nameof(FocusDistance),
                nameof(Vignette), nameof(EffectsExpanded) })
            {
                OnPropertyChanged(name);
            }
        }

        /// <summary>
        /// The camera of the view, read through a camera-only export and cached per view; null when
        /// the view has no camera or the export fails.
        /// </summary>
        public CameraInfoData GetCameraInfo(View3D view)
        {
            if (view == null || !view.IsValidObject)
                return null;
            if (cameraInfoCache.TryGetValue(view.Id.IntegerValue, out var cached))
                return cached;

            try
            {
                var context = new CameraUpdateExportContext(view);
                using (var exporter = new CustomExporter(view.Document, context))
                {
                    exporter.IncludeGeometricObjects = false;
                    exporter.Export(view);
                }

                if (context.Camera != null)
                    cameraInfoCache[view.Id.IntegerValue] = context.Camera;
                return context.Camera;
            }
            catch (Exception e)
            {
                VRayForRevitLog.Error("Unable to read the camera of view " + view.Name + ": " + e.Message);
                Journal.Log(e);
                return null;
            }
        }

        /// <summary>
        /// Reads the view's camera again after the view changed.
        /// </summary>
        public void UpdateCameraInfo(View3D view)
        {
            if (view == null)
                return;
            cameraInfoCache.Remove(view.Id.IntegerValue);
            GetCameraInfo(view);
        }

        public void RemoveView(View3D view)
        {
            if (view != null)
                cameraInfoCache.Remove(view.Id.IntegerValue);
        }

        /// <summary>
        /// Sets up the renderer's camera from the view: its placement and field of view (or width
        /// when orthographic), then the camera type, exposure, white balance, vignetting, depth of
        /// field and stereo settings of this model.
        /// </summary>
        public void Apply(View3D view, CameraInfoData camera, InteractiveUpdates interactiveUpdates)
        {
            this.interactiveUpdates = interactiveUpdates;
            if (view == null || camera == null || interactiveUpdates == null)
                return;

            cameraInfoCache[view.Id.IntegerValue] = camera;
            var renderer = interactiveUpdates.Renderer;
            var orientation = view.GetOrientation();
            var forward = orientation.ForwardDirection.Normalize();
            var up = orientation.UpDirection.Normalize();
            var right = forward.CrossProduct(up).Normalize();
            eyePosition = orientation.EyePosition.ToVector();
            hasPlacement = true;
            forwardDirection = forward.ToVector();
            ViewRightDirection = right.ToVector();

            // The renderer's camera looks down its -Z axis with +Y up.
            var transform = new VRay.Transform(new Matrix(right.ToVector(), up.ToVector(), (-forward).ToVector()), eyePosition);
            float fov = camera.TargetDistance > 0 ? (float)(2.0 * Math.Atan(camera.HorizontalExtent / (2.0 * camera.TargetDistance))) : (float)(Math.PI / 2.0);

            var renderView = renderer.GetOrCreatePlugin("RenderView", RenderViewPluginName);
            renderView.SetValue("transform", transform);
            renderView.SetValue("fov", fov);
            renderView.SetValue("orthographic", !camera.IsPerspective);
            renderView.SetValue("orthographicWidth", (float)camera.HorizontalExtent);
            renderView.SetValue("clipping", false);

            ApplySettings(renderer, fov);
        }

        /// <summary>
        /// Writes this model's settings to the camera plugins; the placement stays as the last Apply
        /// left it.
        /// </summary>
        private void ApplySettings(VRayRenderer renderer, float fov)
        {
            var mode = Mode;
            var settingsCamera = renderer.GetOrCreatePlugin("SettingsCamera", SettingsCameraPluginName);
            settingsCamera.SetValue("type", (int)mode);
            settingsCamera.SetValue("fov", fov);

            var physical = renderer.GetOrCreatePlugin("CameraPhysical", CameraPhysicalPluginName);
            physical.SetValue("specify_fov", true);
            physical.SetValue("fov", fov);
            physical.SetValue("exposure", true);
            physical.SetValue("f_number", FNumber);
            physical.SetValue("ISO", 100f);
            // EV = log2(N^2 / t) at ISO 100, so the shutter speed (1/t) is 2^EV / N^2.
            physical.SetValue("shutter_speed", (float)(Math.Pow(2.0, Exposure) / (FNumber * FNumber)));
            physical.SetValue("auto_exposure", AutoExposure);
            physical.SetValue("white_balance", VRay.Color.FromTemperature(WhiteBalance));
            physical.SetValue("auto_white_balance", AutoWhiteBalance);
            physical.SetValue("vignetting", Vignette);
            physical.SetValue("use_dof", false);

            var dof = renderer.GetOrCreatePlugin("SettingsCameraDof", SettingsCameraDofPluginName);
            dof.SetValue("on", Defocus > 0f && mode != VRayCameraMode.Orthogonal);
            dof.SetValue("aperture", Defocus);
            dof.SetValue("focal_dist", GetFocusDistance());

            if (Stereo && mode != VRayCameraMode.Orthogonal)
            {
                var stereo = renderer.GetOrCreatePlugin(StereoPluginName, StereoPluginName);
                stereo.SetValue("eye_distance", EyeDistance);
                stereo.SetValue("output_layout", StereoLayout == VRayCameraStereoLayout.SideBySide ? 0 : 1);
                // The output size already holds both eyes (see ResolutionModel).
                stereo.SetValue("adjust_resolution", false);
            }
            else
            {
                renderer.DeletePlugin(StereoPluginName);
            }
        }

        /// <summary>
        /// A fixed point is measured along the view direction from the eye.
        /// </summary>
        private float GetFocusDistance()
        {
            if (FocusSource == VRayCameraFocusSource.FixedPoint && focusFixedPoint != null && hasPlacement)
            {
                var toPoint = focusFixedPoint.ToVector() - eyePosition;
                float along = toPoint.X * forwardDirection.X + toPoint.Y * forwardDirection.Y + toPoint.Z * forwardDirection.Z;
                if (along > 0f)
                    return along;
            }

            return FocusDistance;
        }

        private void PushSettings(string propertyName)
        {
            interactiveUpdates?.Push(this, propertyName, (r, o) =>
            {
                var renderView = r.GetPlugin(RenderViewPluginName);
                ApplySettings(r, renderView?.GetValue("fov") is float fov ? fov : (float)(Math.PI / 2.0));
            });
        }

        private void OnParentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(RenderOptions.IsRendering):
                    OnPropertyChanged(nameof(IsModeEditable));
                    OnPropertyChanged(nameof(IsNotRenderingInteractive));
                    break;
                case nameof(RenderOptions.SelectedView):
                case nameof(RenderOptions.RenderEngineMode):
                    OnPropertyChanged(nameof(Mode));
                    OnPropertyChanged(nameof(IsModeEditable));
                    OnPropertyChanged(nameof(IsNotRenderingInteractive));
                    break;
            }
        }

        private MProp GetProperty(string name, string readableName, string defaultValue)
        {
            return project.GetDocProperty(name, readableName, defaultValue, PropertyScope.Camera);
        }

        private T GetValue<T>(string name, string readableName, T defaultValue) where T : struct
        {
            return project.GetDocValue(name, readableName, defaultValue, PropertyScope.Camera);
        }

        /// <summary>
        /// Stores the value under the calling property's name and, in a running interactive render,
        /// sends the camera settings again.
        /// </summary>
        private void SetValue(string name, string readableName, string value, string defaultValue, bool push = true, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var prop = GetProperty(name, readableName, defaultValue);
            if (prop.Value == value)
                return;
            prop.Value = value;
            OnPropertyChanged(propertyName);
            if (push)
                PushSettings(propertyName);
        }

        private static string ToText<T>(T value) where T : struct => DocPropertyValues.ToText(value);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                parent.PropertyChanged -= OnParentPropertyChanged;
                cameraInfoCache.Clear();
                interactiveUpdates = null;
            }

            base.Dispose(disposing);
        }
    }
}
