/*
 * Exposes a camera model's settings to a bound view by forwarding property reads and writes to the
 * CameraModel held by ViewModelBase. Most setters drop a write when the value already matches;
 * float values are compared with NearEqual, so tiny differences count as equal. Change
 * notifications come back from the model through OnModelPropertyChanged. That method re-raises
 * each model property name, then raises the derived properties that have no model property of
 * their own: the exposure slider value and label, the white balance label, and EffectsExpanded
 * when the mode changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.VRayOptions;
namespace Chaos.VRay4Revit.Addin
{
    public class CameraViewModel : ViewModelBase<CameraModel>
    {
        public CameraViewModel(CameraModel model) : base(model, expandEffects: true)
        {
        }

        public IEnumerable<VRayCameraMode> ModeOptions =>
            Model.ModeOptions;

        public VRayCameraMode Mode
        {
            get => Model.Mode;
            set
            {
                // Equal values return early, so the model is not written when the mode is
                // unchanged.
                if (Model.Mode == value) return;

                Model.Mode = value;
            }
        }

        public bool IsModeEditable =>
            Model.IsModeEditable;

        public bool IsNotRenderingInteractive =>
            Model.IsNotRenderingInteractive;

        public bool Stereo
        {
            get => Model.Stereo;
            set
            {
                if (Model.Stereo == value)
                {
                    return;
                }

                Model.Stereo = value;
            }
        }
        #region Parameters
        public VRayCameraStereoLayout StereoLayout
        {
            get => Model.StereoLayout;
            set
            {
                if (Model.StereoLayout == value)
                {
                    return;
                }

                Model.StereoLayout = value;
            }
        }
        public bool AutoExposure
        {
            get => Model.AutoExposure;
            // This setter has no equality guard, so every assignment reaches the model, unlike
            // most other setters here.
            set => Model.AutoExposure = value;
        }
        public float Exposure
        {
            get => Model.Exposure;
            set
            {
                // NearEqual treats near-identical floats as equal, so tiny float differences in a
                // bound value do not write to the model.
                if (Model.Exposure.NearEqual(value)) return;
                Model.Exposure = value;
            }
        }
        /// <summary>
        /// The getter's argument order pairs exposure -15 with slider 1 and exposure 25 with slider
        /// 0. This makes the slider run opposite to exposure.
        /// </summary>
        public float ExposureSliderValue
        {
            // exposure is reversed
            get => CameraModel.Rescale(Exposure, -15, 25, 1, 0);
            set
            {
                // The same ranges are swapped here to map the slider position back into exposure
                // units.
                float val = CameraModel.Rescale(value, 1, 0, -15, 25);
                if (Exposure.NearEqual(val))
                {
                    return;
                }
                // Assigning through Exposure rather than Model applies Exposure's own NearEqual
                // guard too. The model's change notification then refreshes this slider value
                // through OnModelPropertyChanged.
                Exposure = val;
            }
        }
        public string ExposureFriendlyName
        {
            get
            {
                // Thresholds are tested in ascending order and the first match wins. For example,
                // -6 gives "Night - Starlight", 11 fails the 10 test and gives "Overcast Sky", and
                // anything above 14 gives "Bright Sunshine".
                if (Exposure <= -6.0) return "Night - Starlight";
                if (Exposure <= -3.0) return "Night - Full Moon";
                if (Exposure <= 0.0) return "Dim Ambient Light";
                if (Exposure <= 5.0) return "Floodlit Building";
                if (Exposure <= 10.0) return "Bright Interior";
                if (Exposure <= 12.0) return "Overcast Sky";
                if (Exposure <= 14.0) return "Sunshine";
                return "Bright Sunshine";
            }
        }

        // White balance
        public bool AutoWhiteBalance
        {
            get => Model.AutoWhiteBalance;
            set => Model.AutoWhiteBalance = value;
        }
        public float WhiteBalance
        {
            get => Model.WhiteBalance;
            set
            {
                if (Model.WhiteBalance.NearEqual(value))
                {
                    return;
                }

                Model.WhiteBalance = value;
            }
        }

        public string WhiteBalanceFriendlyName
        {
            get
            {
                // This uses the same first-match ascending scheme. For example, 5500 fails the
                // 5000 test and gives "Average Daylight", while anything above 6500 gives
                // "Daylight".
                if (WhiteBalance <= 2000.0) return "Candle Flame";
                if (WhiteBalance <= 3200.0) return "Incandescent Lighting";
                if (WhiteBalance <= 4200.0) return "Halogen Lighting";
                if (WhiteBalance <= 5000.0) return "Fluorescent Lighting";
                if (WhiteBalance <= 6500.0) return "Average Daylight";
                return "Daylight";
            }
        }

        // Depth Of Field
        public float Defocus
        {
            get => Model.Defocus;
            set
            {
                if (Model.Defocus.NearEqual(value))
                {
                    return;
                }

                Model.Defocus = value;
            }
        }
        public VRayCameraFocusSource FocusSource
        {
            get => Model.FocusSource;
            set
            {
                if (Model.FocusSource == value)
                {
                    return;
                }

                Model.FocusSource = value;
            }
        }
        public float FocusDistance
        {
            get => Model.FocusDistance;
            set
            {
                if (Model.FocusDistance.NearEqual(value))
                {
                    return;
                }

                Model.FocusDistance = value;
            }
        }

        // other
        public float Vignette
        {
            get => Model.Vignette;
            set
            {
                if (Model.Vignette.NearEqual(value))
                {
                    return;
                }

                Model.Vignette = value;
            }
        }
        #endregion Parameters

        #region Expandable stuff

        /// <summary>
        /// The expansion state lives on the model, so the view reads it back whenever the model
        /// reports a mode change.
        /// </summary>
        public bool EffectsExpanded
        {
            get => Model.EffectsExpanded;
            set 
            {
                if (Model.EffectsExpanded == value)
                {
                    return;
                }
                Model.EffectsExpanded = value;
            }
        }

        #endregion Expandable stuff

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each model property name is re-raised first, so view-model properties that share a
            // model name refresh without a case of their own.
            OnPropertyChanged(e.PropertyName);

            // Specific logic
            switch (e.PropertyName)
            {
                // A mode change also makes the view re-read EffectsExpanded, because that value is
                // raised here rather than by name matching.
                case nameof(CameraModel.Mode):                    
                    {
                        OnPropertyChanged(nameof(EffectsExpanded));
                        break;
                    }
                // ExposureSliderValue and ExposureFriendlyName are computed from Exposure and have
                // no model property of their own. Without these raises, the slider and label would
                // stay stale after an exposure change.
                case nameof(CameraModel.Exposure):
                    {
                        OnPropertyChanged(nameof(ExposureSliderValue));
                        OnPropertyChanged(nameof(ExposureFriendlyName));
                        break;
                    }
                case nameof(CameraModel.WhiteBalance):
                    {
                        // WhiteBalanceFriendlyName is computed from WhiteBalance, so its label is
                        // refreshed here whenever white balance changes.
                        OnPropertyChanged(nameof(WhiteBalanceFriendlyName));
                        break;
                    }
            }
        }
    }
}
