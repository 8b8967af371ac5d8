/*
 * Exposes a ResolutionModel's output size to a WPF view, along with a filtered list of preset
 * sizes and a printer-size view of the pixel size. Setters check values and forward them into the
 * model. The model's PropertyChanged is relayed back by name, together with the derived printer
 * strings and preset availability that depend on it. The preset list is fixed, and a
 * CollectionViewSource over it is refiltered whenever the ratio mode changes, so only presets
 * matching the current ratio are listed.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.VRayOptions;
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin.UI
{
    public class ResolutionViewModel : ViewModelBase<ResolutionModel>
    {
        // The collection view source for the resolution presets.
        private readonly CollectionViewSource resolutionPresetsView;

        // All possible resolution presets.
        private readonly List<ResolutionPresetModel> resolutionPresets = new List<ResolutionPresetModel>
        {
            new ResolutionPresetModel(3840, 2160),
            new ResolutionPresetModel(3840, 2400),
            new ResolutionPresetModel(3840, 2880),

            new ResolutionPresetModel(1920, 1080),
            new ResolutionPresetModel(1920, 1200),
            new ResolutionPresetModel(1920, 1440),

            new ResolutionPresetModel(1680, 945),
            new ResolutionPresetModel(1680, 1050),
            new ResolutionPresetModel(1680, 1260),

            new ResolutionPresetModel(1600, 900),
            new ResolutionPresetModel(1600, 1000),
            new ResolutionPresetModel(1600, 1200),

            new ResolutionPresetModel(1440, 810),
            new ResolutionPresetModel(1440, 900),
            new ResolutionPresetModel(1440, 1080),

            new ResolutionPresetModel(1280, 720),
            new ResolutionPresetModel(1280, 800),
            new ResolutionPresetModel(1280, 1024),

            new ResolutionPresetModel(1152, 648),
            new ResolutionPresetModel(1152, 720),
            new ResolutionPresetModel(1152, 864),

            new ResolutionPresetModel(1120, 630),
            new ResolutionPresetModel(1120, 700),
            new ResolutionPresetModel(1120, 840),

            new ResolutionPresetModel(960, 540),
            new ResolutionPresetModel(960, 600),
            new ResolutionPresetModel(960, 720),

            new ResolutionPresetModel(800, 450),
            new ResolutionPresetModel(800, 500),
            new ResolutionPresetModel(800, 600),

            new ResolutionPresetModel(640, 360),
            new ResolutionPresetModel(640, 400),
            new ResolutionPresetModel(640, 480),

            new ResolutionPresetModel(480, 270),
            new ResolutionPresetModel(480, 300),
            new ResolutionPresetModel(480, 360),

            new ResolutionPresetModel(320, 180),
            new ResolutionPresetModel(320, 200),
            new ResolutionPresetModel(320, 240),

            new ResolutionPresetModel(160, 90),
            new ResolutionPresetModel(160, 100),
            new ResolutionPresetModel(160, 120)
        };

        /// <summary>
        /// The view source must exist before UpdateResolutionPresets runs, because that method sets
        /// the filter on its View. Calling it here applies the initial ratio filter and reports
        /// HasResolutionPresets.
        /// </summary>
        public ResolutionViewModel(ResolutionModel model) : base(model, true)
        {
            resolutionPresetsView = new CollectionViewSource { Source = resolutionPresets };
            UpdateResolutionPresets();
        }

        /// <summary>
        /// The model's property name is re-raised unchanged, since this class mirrors model
        /// properties under the same names. The switch then raises the computed properties that
        /// depend on it: Width affects only PrinterWidth, Height only PrinterHeight, and DPIType or
        /// PrinterUnit affect both.
        /// </summary>
        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);

            switch (e.PropertyName)
            {
                case nameof(ResolutionModel.RatioMode):
                    UpdateResolutionPresets();
                    break;

                case nameof(ResolutionModel.Width):
                    OnPropertyChanged(nameof(PrinterWidth));
                    break;

                case nameof(ResolutionModel.Height):
                    OnPropertyChanged(nameof(PrinterHeight));
                    break;

                case nameof(ResolutionModel.DPIType):
                case nameof(ResolutionModel.PrinterUnit):
                    OnPropertyChanged(nameof(PrinterWidth));
                    OnPropertyChanged(nameof(PrinterHeight));
                    break;
            }
        }

        public VRayCameraMode CameraMode => Model.CameraMode;

        public string FinalResolution => Model.FinalResolution;

        public string FinalResolutionToolTip => Model.FinalResolutionToolTip;

        public bool FinalResolutionInfoIsVisible => Model.FinalResolutionInfoIsVisible;

        public VRayResolutionRatio RatioMode
        {
            get => Model.RatioMode;
            set
            {
                if (Model.RatioMode == value) return;
                Model.RatioMode = value;
            }
        }

        public bool IsCustomRatioLocked
        {
            get => Model.IsCustomRatioLocked;
            set
            {
                if (Model.IsCustomRatioLocked == value) return;
                Model.IsCustomRatioLocked = value;
            }
        }

        public double CustomRatioWidth
        {
            get => Model.CustomRatioWidth;
            set
            {
                // The edit is dropped when the value is nearly equal to the stored one or not
                // positive. It is also dropped unless RatioMode is Custom, so the custom ratio can
                // only change while the custom mode is active.
                if (Model.CustomRatioWidth.NearEqual(value) || value <= 0
                    || RatioMode != VRayResolutionRatio.Custom) return;
                Model.CustomRatioWidth = value;
            }
        }

        public double CustomRatioHeight
        {
            get => Model.CustomRatioHeight;
            set
            {
                // The same guards as CustomRatioWidth apply.
                if (Model.CustomRatioHeight.NearEqual(value) || value <= 0
                                                             || RatioMode != VRayResolutionRatio.Custom)
                    return;
                Model.CustomRatioHeight = value;
            }
        }

        public ICollectionView ResolutionPresets => resolutionPresetsView.View;

        /// <summary>
        /// This is true only when at least one preset carries the current ratio mode and the camera
        /// mode is Standard or Orthogonal. Other camera modes report no presets even when matching
        /// ones exist.
        /// </summary>
        public bool HasResolutionPresets => resolutionPresets.Any(p => p.RatioMode == RatioMode) 
            && (CameraMode == VRayCameraMode.Standard || CameraMode == VRayCameraMode.Orthogonal);

        public ResolutionPresetModel ResolutionPreset
        {
            // Looks up the preset whose size equals the current Width and Height, ignoring the
            // ratio filter. The list holds each size once, so at most one preset matches. Null
            // means the current size is not a preset, for example 1000 by 700.
            get => resolutionPresets.SingleOrDefault(p => p.Width == Width && p.Height == Height);
            set
            {
                // A null selection is ignored rather than resetting the size. Otherwise width and
                // height go through their own guarded setters, one after the other.
                if (value == null) return;
                Width = value.Width;
                Height = value.Height;
            }
        }

        public int Width
        {
            get => Model.Width;
            set
            {
                // Zero or negative sizes and unchanged values never reach the model.
                if (Model.Width == value || value <= 0) return;
                Model.Width = value;
            }
        }

        public int Height
        {
            get => Model.Height;
            set
            {
                if (Model.Height == value || value <= 0) return;
                Model.Height = value;
            }
        }

        public VRayResolutionDPIType DPIType
        {
            get => Model.DPIType;
            set
            {
                if (Model.DPIType == value) return;
                Model.DPIType = value;
            }
        }

        public VRayResolutionPrinterUnit PrinterUnit
        {
            get => Model.PrinterUnit;
            set
            {
                if (Model.PrinterUnit == value) return;
                Model.PrinterUnit = value;
            }
        }

        public string PrinterWidth
        {
            // The integer value of DPIType is used as dots per inch. Pixels divided by it give
            // inches, and multiplying by 25.4 gives millimetres, formatted with two decimals in
            // invariant culture. For example, if DPIType converts to 300, Width 1920 gives "6.40
            // ''" or "162.56 mm".
            get => PrinterUnit == VRayResolutionPrinterUnit.Inches
                ? ((float) Width / (int) DPIType).ToString("N2", CultureInfo.InvariantCulture) + " ''"
                : ((float) Width / (int) DPIType * 25.4f).ToString("N2", CultureInfo.InvariantCulture) + " mm";
            set
            {
                // Trailing apostrophes and 'm' characters are stripped so the getter's own text
                // parses back. NumberStyles.Number also accepts the thousands separator that N2
                // adds, as in "1,234.00". On empty, unparsable or non-positive input the property
                // is re-announced, so the binding reads the current value back into the view.
                if (string.IsNullOrEmpty(value) || !double.TryParse(value.TrimEnd('\'', 'm').Trim(),
                    NumberStyles.Number, CultureInfo.InvariantCulture,
                    out var widthValueInUnit) || widthValueInUnit <= 0.0)
                {
                    OnPropertyChanged(nameof(PrinterWidth));
                    return;   
                }

                // Converts the value back to inches, then multiplies by the DPI value and rounds
                // with Convert.ToInt32. For example, "162.56 mm" at 300 gives 162.56 / 25.4 = 6.4
                // inches, and 6.4 × 300 = 1920 pixels. A result of zero is rejected by the Width
                // setter.
                var widthInPixels = Convert.ToInt32((PrinterUnit == VRayResolutionPrinterUnit.Inches
                    ? widthValueInUnit
                    : widthValueInUnit / 25.4f) * (int) DPIType);
                Width = widthInPixels;
            }
        }

        public string PrinterHeight
        {
            // Mirrors PrinterWidth, using Height.
            get => PrinterUnit == VRayResolutionPrinterUnit.Inches
                ? ((float) Height / (int) DPIType).ToString("N2", CultureInfo.InvariantCulture) + " ''"
                : ((float) Height / (int) DPIType * 25.4f).ToString("N2", CultureInfo.InvariantCulture) + " mm";
            set
            {
                // Parses and validates the same way as the PrinterWidth setter.
                if (string.IsNullOrEmpty(value) || !double.TryParse(value.TrimEnd('\'', 'm').Trim(),
                    NumberStyles.Number, CultureInfo.InvariantCulture,
                    out var heightValueInUnit) || heightValueInUnit <= 0.0)
                {
                    OnPropertyChanged(nameof(PrinterHeight));
                    return;
                }

                var heightInPixels = Convert.ToInt32((PrinterUnit == VRayResolutionPrinterUnit.Inches
                    ? heightValueInUnit
                    : heightValueInUnit / 25.4f) * (int) DPIType);
                Height = heightInPixels;
            }
        }

        private void UpdateResolutionPresets()
        {
            // The filter compares each preset with RatioMode as it stands when the view refreshes.
            // HasResolutionPresets is re-announced because it depends on the same ratio.
            ResolutionPresets.Filter = item => ((ResolutionPresetModel) item).RatioMode == RatioMode;
            OnPropertyChanged(nameof(HasResolutionPresets));
        }
    }
}
