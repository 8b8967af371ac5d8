/*
 * Keeps the render output width, height, aspect-ratio mode, printer DPI and printer unit for a
 * project, and writes the ratio mode, lock flag, width, height, DPI and unit into project document
 * properties when they change. The Width and Height setters feed each other: setting one derives
 * the other from the current ratio mode, and the chain stops once a recomputed value equals the
 * stored one, because each setter returns early on an unchanged value. Construction first converts
 * older resolution properties, then loads the stored values, then subscribes to render-option and
 * camera changes so the crop-region ratio and the final-resolution display stay current. Dispose
 * removes those subscriptions.
 */
using System;
using System.Globalization;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class ResolutionModel : ModelBase
    {
        #region Fields
        /// <summary>
        /// Project whose document properties hold the persisted settings; every persisting setter
        /// looks its property up through GetDocProperty on it.
        /// </summary>
        private readonly RevitMProject project;
        /// <summary>
        /// Owning render options; supplies the selected view and camera options, and its events
        /// drive crop-ratio and final-resolution updates.
        /// </summary>
        private readonly RenderOptions parent;

        private bool isCustomRatioLocked;
        private VRayResolutionPrinterUnit printerUnit;
        /// <summary>
        /// Height divided by width of the selected view's crop region; starts at 1 (square) and
        /// changes only in UpdateCropRegionAspectRatio, which runs when the selected view changes.
        /// </summary>
        private double cropRegionAspectRatio = 1;

        private VRayResolutionRatio ratioMode = VRayResolutionRatio.CropRegion;
        /// <summary>
        /// Custom ratio parts live only in these fields and are not loaded from the project, so
        /// each model starts with a 1:1 custom ratio.
        /// </summary>
        private double customRatioWidth = 1.0;
        private double customRatioHeight = 1.0;

        /// <summary>
        /// Raw stored width; the Width getter replaces it with a multiple of the height in panorama
        /// and cube camera modes.
        /// </summary>
        private int width = 800;
        private int height = 600;

        private VRayResolutionDPIType dpiType = VRayResolutionDPIType.DPI150;
        #endregion

        #region Constructors
        public ResolutionModel(RevitMProject project, RenderOptions parent)
        {
            this.project = project;
            this.parent = parent;
            // Migration runs before the loads below because it writes through the RatioMode and
            // Height setters, which store doc properties, so the reads that follow pick up the
            // converted values.
            HandleLegacyPropValuesUsedUpToVersion36003();

            var ratioModeMProp = this.project.GetDocProperty("ResolutionRatioMode", "Resolution Aspect Ratio", VRayResolutionRatio.CropRegion.ToString(), PropertyScope.Local);
            this.ratioMode = EnumUtilities.ParseEnum<VRayResolutionRatio>(ratioModeMProp.Value, false, VRayResolutionRatio.CropRegion);

            // Loaded values go straight into the fields, bypassing the setters, so loading causes
            // no ratio rederivation, persistence or change notification.
            var widthMProp = this.project.GetDocProperty("customResolutionWidth", "Resolution Width", "800", PropertyScope.Local);
            // Stored as an invariant-culture integer string; a non-numeric value makes
            // Convert.ToInt32 throw here.
            this.width = Convert.ToInt32(widthMProp.Value, CultureInfo.InvariantCulture);

            var heightMProp = this.project.GetDocProperty("customResolutionHeight", "Resolution Height", "634", PropertyScope.Local);
            this.height = Convert.ToInt32(heightMProp.Value, CultureInfo.InvariantCulture);

            var isARCustomLockedMProp = this.project.GetDocProperty("customResolutionIsAspectRatioLocked", "Custom Resolution Is Aspect Ratio Locked", bool.FalseString, PropertyScope.Local);
            // Any text that bool.TryParse rejects leaves the field at its default of false.
            if (bool.TryParse(isARCustomLockedMProp.Value, out var isLocked))
                this.isCustomRatioLocked = isLocked;

            var dpiTypeMProp = this.project.GetDocProperty("_VRayResolutionDPI", "Resolution Printer DPI", VRayResolutionDPIType.DPI150.ToString(), PropertyScope.Local);
            this.dpiType = EnumUtilities.ParseEnum<VRayResolutionDPIType>(dpiTypeMProp.Value, false, VRayResolutionDPIType.DPI150);


            var printerUnitTypeMProp = this.project.GetDocProperty("ResolutionPrinterUnit", "Resolution Printer Unit", VRayResolutionPrinterUnit.Inches.ToString(), PropertyScope.Local);
            this.printerUnit = EnumUtilities.ParseEnum<VRayResolutionPrinterUnit>(printerUnitTypeMProp.Value, true, VRayResolutionPrinterUnit.Inches);

            // Both subscriptions are removed again in Dispose.
            this.parent.PropertyChanged += OnRenderOptionsPropertyChanged;
            this.parent.CameraOptions.PropertyChanged += OnCameraModelPropertyChanged;
        }

        /// <summary>
        /// Converts the older resolution-source properties into the current ratio mode and height,
        /// then deletes them so the conversion happens only once per project.
        /// </summary>
        private void HandleLegacyPropValuesUsedUpToVersion36003()
        {
            if (this.project.TryGetProperty("_VRayResolutionSource", out var resMethodProp) && resMethodProp is MProp resMethodVal)
            {
                switch (resMethodVal.Value)
                {
                    case "Preset":
                        if (this.project.TryGetProperty("_VRayResolutionPreset", out var presetProp) && presetProp is MProp presetMProp)
                        {
                            // Drops the first six characters and splits the rest on an uppercase
                            // 'X'; for example a remainder of "1920X1080" gives 1920 and 1080.
                            string[] sizeParts = presetMProp.Value.Substring(6).Split('X');
                            if (int.TryParse(sizeParts[0], out int presetWidth) && int.TryParse(sizeParts[1], out int presetHeight))
                            {
                                // Height over width, matching the fixed factors in the Width
                                // setter: 1080 / 1920 = 0.5625 selects Widescreen. A ratio
                                // matching none of the four leaves the current mode.
                                var ratioVal = ((double)presetHeight) / ((double)presetWidth);
                                if (ratioVal.NearEqual(0.5625))
                                    this.RatioMode = VRayResolutionRatio.Widescreen;
                                else if (ratioVal.NearEqual(0.625))
                                    this.RatioMode = VRayResolutionRatio.Screen;
                                else if (ratioVal.NearEqual(0.75))
                                    this.RatioMode = VRayResolutionRatio.Picture;
                                else if (ratioVal.NearEqual(0.8))
                                    this.RatioMode = VRayResolutionRatio.Landscape;

                                // Set after the mode so UpdateWidth derives the width from the
                                // chosen ratio; for Widescreen, height 1080 gives width 1920.
                                this.Height = presetHeight;
                            }

                            // The preset property is removed even when its size text could not be
                            // parsed.
                            this.project.RemoveProperty(presetMProp);
                        }

                        break;

                    case "Cropbox":
                        this.RatioMode = VRayResolutionRatio.CropRegion;
                        break;

                    case "Custom":
                        this.RatioMode = VRayResolutionRatio.Custom;
                        break;
                }

                // Removing the source property marks the migration as done.
                this.project.RemoveProperty(resMethodVal);
            }
        }

        /// <summary>
        /// Only a change of the selected view affects the crop-region ratio; other render-option
        /// changes are ignored.
        /// </summary>
        private void OnRenderOptionsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(RenderOptions.SelectedView))
                return;

            UpdateCropRegionAspectRatio();
        }

        private void OnCameraModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool updateFinalResolution = false;

            switch (e.PropertyName)
            {
                // The Width getter depends on the camera mode, so a mode change must also refresh
                // the CameraMode and Width bindings.
                case nameof(CameraModel.Mode):
                    OnPropertyChanged(nameof(CameraMode));
                    OnPropertyChanged(nameof(Width));
                    updateFinalResolution = true;
                    break;
                // Stereo settings change only the doubled final size, not Width or Height.
                case nameof(CameraModel.Stereo):
                case nameof(CameraModel.StereoLayout):
                    updateFinalResolution = true;
                    break;
            }

            if (updateFinalResolution)
            {
                OnPropertyChanged(nameof(FinalResolution));
                OnPropertyChanged(nameof(FinalResolutionToolTip));
                OnPropertyChanged(nameof(FinalResolutionInfoIsVisible));
            }
        }
        #endregion

        #region Properties
        public VRayCameraMode CameraMode => this.parent.CameraOptions.Mode;

        public VRayResolutionRatio RatioMode
        {
            get => this.ratioMode;
            // Persists the mode name, then rederives Width from the current height under the new
            // ratio.
            set
            {
                if (this.ratioMode == value)
                    return;

                this.ratioMode = value;
                OnPropertyChanged();

                var ratioModeMProp = this.project.GetDocProperty("ResolutionRatioMode", "Resolution Aspect Ratio", VRayResolutionRatio.CropRegion.ToString(), PropertyScope.Local);
                ratioModeMProp.Value = value.ToString();

                // update width with the new aspect ratio
                UpdateWidth();
            }
        }

        public bool IsCustomRatioLocked
        {
            get => this.isCustomRatioLocked;
            set
            {
                if (this.isCustomRatioLocked == value)
                    return;

                this.isCustomRatioLocked = value;
                OnPropertyChanged();

                var isARCustomLockedMProp = this.project.GetDocProperty("customResolutionIsAspectRatioLocked", "Custom Resolution Is Aspect Ratio Locked", bool.FalseString, PropertyScope.Local);
                isARCustomLockedMProp.Value = value.ToString();
            }
        }

        /// <summary>
        /// Ignored outside Custom mode, for non-positive values and for values near the current
        /// one; otherwise Width is recomputed from Height, e.g. height 600 with a 1.5:1 ratio gives
        /// width 900.
        /// </summary>
        public double CustomRatioWidth
        {
            get => this.customRatioWidth;
            set
            {
                if (this.customRatioWidth.NearEqual(value) || value <= 0d || this.ratioMode != VRayResolutionRatio.Custom)
                    return;

                this.customRatioWidth = value;
                OnPropertyChanged();

                // The Width setter then rechecks the ratio: unlocked it recomputes this same
                // value, which is near-equal and stops; locked it recomputes the same height,
                // which is unchanged and stops.
                this.Width = Convert.ToInt32(this.Height * (this.CustomRatioWidth / this.CustomRatioHeight));
            }
        }

        public double CustomRatioHeight
        {
            get => this.customRatioHeight;
            set
            {
                if (this.customRatioHeight.NearEqual(value) || value <= 0d || this.ratioMode != VRayResolutionRatio.Custom)
                    return;

                this.customRatioHeight = value;
                OnPropertyChanged();

                this.Width = Convert.ToInt32(this.Height * (this.CustomRatioWidth / this.CustomRatioHeight));
            }
        }

        /// <summary>
        /// SphericalPanorama reports twice the height and Cube six times it; other modes return the
        /// stored width. The setter compares and stores the raw field, not this reported value.
        /// </summary>
        public int Width
        {
            get => this.CameraMode == VRayCameraMode.SphericalPanorama ? this.height * 2 : this.CameraMode == VRayCameraMode.Cube ? this.height * 6 : this.width;
            set
            {
                if (this.width == value || value <= 0)
                    return;

                this.width = value;
                OnPropertyChanged();

                OnPropertyChanged(nameof(this.FinalResolution));

                // Stores the raw value, not the camera-derived width.
                var widthMProp = this.project.GetDocProperty("customResolutionWidth", "Resolution Width", "800", PropertyScope.Local);
                widthMProp.Value = value.ToString();

                // Derives Height from the new width; the Height setter then calls UpdateWidth,
                // which converts back and normally hits the equality early return. Example:
                // Widescreen, width 1920 gives height 1080.
                switch (this.ratioMode)
                {
                    case VRayResolutionRatio.Widescreen:
                        this.Height = Convert.ToInt32(value * 0.5625f);
                        break;
                    case VRayResolutionRatio.Screen:
                        this.Height = Convert.ToInt32(value * 0.625f);
                        break;
                    case VRayResolutionRatio.Square:
                        this.Height = value;
                        break;
                    case VRayResolutionRatio.Picture:
                        this.Height = Convert.ToInt32(value * 0.75f);
                        break;
                    case VRayResolutionRatio.Landscape:
                        this.Height = Convert.ToInt32(value * 0.8f);
                        break;
                    case VRayResolutionRatio.Portrait:
                        // Inverse of Landscape: height = width * 1.25, so width 800 gives height
                        // 1000.
                        this.Height = Convert.ToInt32(value * (1.0f / 0.8f));
                        break;
                    case VRayResolutionRatio.CropRegion:
                        // Ratio is height over width, so width 1600 with ratio 0.5625 gives height
                        // 900.
                        this.Height = Convert.ToInt32(value * cropRegionAspectRatio);
                        break;
                    case VRayResolutionRatio.Custom:
                        // Locked keeps the custom ratio and changes height; unlocked keeps height
                        // and rewrites the custom width part, e.g. height 600, custom height 1 and
                        // new width 900 give custom width 1.5.
                        if (this.isCustomRatioLocked == true)
                            this.Height = Convert.ToInt32(value * (this.CustomRatioHeight / this.CustomRatioWidth));
                        else
                            this.CustomRatioWidth = this.CustomRatioHeight * ((double)value / (double)this.Height);
                        break;
                    default:
                        // An unrecognised mode throws after the width has already been stored and
                        // persisted.
                        throw new NotSupportedException(string.Format("The provided Aspect Ratio mode {0} is not recognized.", this.ratioMode));
                }
            }
        }

        /// <summary>
        /// Stored as given in every camera mode; after persisting it, UpdateWidth rederives the
        /// width under the current ratio mode.
        /// </summary>
        public int Height
        {
            get => this.height;
            set
            {
                if (this.height == value || value <= 0)
                    return;

                this.height = value;
                OnPropertyChanged();

                OnPropertyChanged(nameof(this.FinalResolution));

                var heightMProp = this.project.GetDocProperty("customResolutionHeight", "Resolution Height", "600", PropertyScope.Local);
                heightMProp.Value = value.ToString();

                this.UpdateWidth();
            }
        }

        /// <summary>
        /// Persisted under the same key the constructor reads, as the enum member name.
        /// </summary>
        public VRayResolutionDPIType DPIType
        {
            get => this.dpiType;
            set
            {
                if (this.dpiType == value)
                    return;

                this.dpiType = value;
                OnPropertyChanged();

                var dpiTypeMProp = this.project.GetDocProperty("_VRayResolutionDPI", "Resolution Printer DPI", value.ToString(), PropertyScope.Local);
                dpiTypeMProp.Value = value.ToString();
            }
        }

        public VRayResolutionPrinterUnit PrinterUnit
        {
            get => this.printerUnit;
            set
            {
                if (this.printerUnit == value)
                    return;

                this.printerUnit = value;
                OnPropertyChanged();

                var printerUnitTypeMProp = this.project.GetDocProperty("ResolutionPrinterUnit", "Resolution Printer Unit", value.ToString(), PropertyScope.Local);
                printerUnitTypeMProp.Value = value.ToString();
            }
        }

        /// <summary>
        /// Formats the stereo-adjusted image size, e.g. "4000 x 1000" for a side-by-side stereo
        /// spherical panorama of height 1000.
        /// </summary>
        public string FinalResolution
        {
            get
            {
                this.CalculateFinalResolution(out var imgWidth, out var imgHeight, out _, out _);
                return $"{imgWidth} x {imgHeight}";
            }
        }

        /// <summary>
        /// Explains why the final size differs from Width and Height: a camera-mode line for
        /// panorama or cube and a stereo line whenever Stereo is on, joined by a newline only when
        /// the camera line is present. Empty when there are no camera options.
        /// </summary>
        public string FinalResolutionToolTip
        {
            get
            {
                if (this.parent.CameraOptions == null)
                    return string.Empty;

                string txtForCameraType = string.Empty;

                if (this.parent.CameraOptions.Mode == VRayCameraMode.SphericalPanorama)
                    txtForCameraType = "VR Spherical Panorama camera mode requires a 2:1 aspect ratio of image width and height.";
                else if (this.parent.CameraOptions.Mode == VRayCameraMode.Cube)
                    txtForCameraType = "VR Cubemap camera mode requires a 6:1 aspect ratio of image width and height.";

                string txtForStereo = string.Empty;

                if (this.parent.CameraOptions.Stereo)
                {
                    string stereoLayout;
                    string doubledDimension;

                    if (this.parent.CameraOptions.StereoLayout == VRayCameraStereoLayout.SideBySide)
                    {
                        stereoLayout = "side-by-side";
                        doubledDimension = "width";
                    }
                    else
                    {
                        stereoLayout = "top-bottom";
                        doubledDimension = "height";
                    }

                    txtForStereo = $"Stereo is enabled with {stereoLayout} layout: image {doubledDimension} is doubled to render both left and right eye.";
                }

                return $"{txtForCameraType}{(!string.IsNullOrEmpty(txtForCameraType) ? Environment.NewLine : string.Empty)}{txtForStereo}";
            }
        }

        /// <summary>
        /// Matches the cases in which CalculateFinalResolution forces or doubles a dimension: cube
        /// or spherical panorama mode, or stereo with any non-orthogonal camera.
        /// </summary>
        public bool FinalResolutionInfoIsVisible => this.parent.CameraOptions.Mode == VRayCameraMode.Cube ||
                                                    this.parent.CameraOptions.Mode == VRayCameraMode.SphericalPanorama ||
                                                    (this.parent.CameraOptions.Stereo && this.parent.CameraOptions.Mode != VRayCameraMode.Orthogonal);
        #endregion

        #region Methods
        /// <summary>
        /// Bitmap size is the single-eye size; image size is that size after stereo doubling.
        /// Example: spherical panorama, height 1000 gives bitmap 2000 x 1000; side-by-side stereo
        /// gives image 4000 x 1000, top-bottom 2000 x 2000. Orthogonal cameras are never doubled.
        /// </summary>
        public void CalculateFinalResolution(out int imageWidth, out int imageHeight, out int bitmapWidth, out int bitmapHeight)
        {
            // The width switch repeats the camera-mode rule of the Width getter, so both report
            // the same value.
            imageHeight = this.Height;
            switch (this.parent.CameraOptions.Mode)
            {
                case VRayCameraMode.SphericalPanorama:
                    imageWidth = imageHeight * 2;
                    break;
                case VRayCameraMode.Cube:
                    imageWidth = imageHeight * 6;
                    break;
                default:
                    imageWidth = this.Width;
                    break;
            }

            bitmapWidth = imageWidth;
            bitmapHeight = imageHeight;

            if (this.parent.CameraOptions.Stereo && this.parent.CameraOptions.Mode != VRayCameraMode.Orthogonal)
            {
                if (this.parent.CameraOptions.StereoLayout == VRayCameraStereoLayout.SideBySide)
                    imageWidth *= 2;
                else
                    imageHeight *= 2;
            }
        }

        /// <summary>
        /// Recomputes cropRegionAspectRatio as height over width from the selected view, and in
        /// CropRegion mode rederives Width from the current height, e.g. height 1080 / 0.5625 =
        /// 1920. Returns unchanged when no valid view is selected.
        /// </summary>
        private void UpdateCropRegionAspectRatio()
        {
            if (this.parent.SelectedView == null ||
                this.parent.SelectedView.RevitObject == null ||
                !this.parent.SelectedView.RevitObject.IsValidObject)
                return;

            // Locals that shadow the fields; they hold pixel sizes used only on the fallback
            // paths.
            int width = 0;
            int height = 0;
            double cropBoxWidth;
            double cropBoxHeight;
            // Perspective views use the 3D crop box extent in X and Y; other views use the 2D
            // outline extent in U and V.
            if (this.parent.SelectedView.RevitObject.IsPerspective)
            {
                var distCropMaxMin = this.parent.SelectedView.RevitObject.CropBox.Max - this.parent.SelectedView.RevitObject.CropBox.Min;
                cropBoxWidth = distCropMaxMin.X;
                cropBoxHeight = distCropMaxMin.Y;
            }
            else
            {
                var distOutlineMaxMin = this.parent.SelectedView.RevitObject.Outline.Max - this.parent.SelectedView.RevitObject.Outline.Min;
                cropBoxWidth = distOutlineMaxMin.U;
                cropBoxHeight = distOutlineMaxMin.V;
            }

            // try to calculate with project/document-base value
            if (cropBoxWidth != 0 && cropBoxHeight != 0)
            {
                // For a crop 16 wide and 9 high the ratio is 9 / 16 = 0.5625.
                cropRegionAspectRatio = cropBoxHeight / cropBoxWidth;
            }
            else
            {
                // fallback to get height and width from the active view window
                var uiView = this.parent.SelectedView.GetUIView();
                // With no UI view the window size stays zero and the screen fallback below is
                // used.
                if (uiView != null)
                {
                    var uiRect = uiView.GetWindowRectangle();
                    width = uiRect.Right - uiRect.Left;
                    height = uiRect.Bottom - uiRect.Top;
                }

                // another fallback to get current screen dimension
                if (width == 0 || height == 0)
                {
                    // Last resort when the window size is unknown or zero: the primary screen's
                    // bounds.
                    width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                    height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                }

                // finally we set the final ratio
                cropRegionAspectRatio = (double)height / (double)width;
            }

            // update aspect ratio width/height with the new cropbox ratio
            if (this.ratioMode == VRayResolutionRatio.CropRegion)
                this.Width = Convert.ToInt32(this.Height / cropRegionAspectRatio);
        }

        /// <summary>
        /// Inverse of the Width setter's switch: derives width from the stored height under the
        /// current ratio mode, e.g. Picture with height 600 gives 600 / 0.75 = 800.
        /// </summary>
        private void UpdateWidth()
        {
            switch (this.ratioMode)
            {
                case VRayResolutionRatio.Widescreen:
                    this.Width = Convert.ToInt32(this.height / 0.5625f);
                    break;
                case VRayResolutionRatio.Screen:
                    this.Width = Convert.ToInt32(this.height / 0.625f);
                    break;
                case VRayResolutionRatio.Square:
                    this.Width = this.height;
                    break;
                case VRayResolutionRatio.Picture:
                    this.Width = Convert.ToInt32(this.height / 0.75f);
                    break;
                case VRayResolutionRatio.Landscape:
                    this.Width = Convert.ToInt32(this.height / 0.8f);
                    break;
                case VRayResolutionRatio.Portrait:
                    // Dividing by 1.25 makes the width 0.8 of the height, so height 1000 gives
                    // width 800.
                    this.Width = Convert.ToInt32(this.height / (1.0f / 0.8f));
                    break;
                case VRayResolutionRatio.CropRegion:
                    this.Width = Convert.ToInt32(this.height / this.cropRegionAspectRatio);
                    break;
                case VRayResolutionRatio.Custom:
                    // Unlocked Custom keeps the stored width and updates the custom width part
                    // instead, whose setter then assigns Width the same value and stops.
                    if (this.isCustomRatioLocked == true)
                        this.Width = Convert.ToInt32(this.height * (this.customRatioWidth / this.customRatioHeight));
                    else
                        this.CustomRatioWidth = this.customRatioHeight * ((double)this.width / (double)this.height);
                    break;
                default:
                    // An unrecognised mode throws, so every ratio mode must have a case here and
                    // in the Width setter.
                    throw new NotSupportedException(string.Format("The provided Aspect Ratio mode {0} is not recognized.", this.ratioMode));
            }
        }
        #endregion

        /// <summary>
        /// Unsubscribes both handlers so the render options and camera options stop calling into
        /// this model and no longer hold a reference to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.parent.PropertyChanged -= OnRenderOptionsPropertyChanged;
                this.parent.CameraOptions.PropertyChanged -= OnCameraModelPropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
