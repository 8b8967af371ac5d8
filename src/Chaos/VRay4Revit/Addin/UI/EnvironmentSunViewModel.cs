/*
 * Exposes a sun-light model's settings to the UI as bindable properties. Each getter reads
 * straight from the model, and each setter writes to the model only when the new value differs
 * from the current one. Float values are compared with NearEqual, while BlendAngle and
 * HorizonOffset are clamped to 0–90 first. UI change notifications come from the model's own
 * property-change events, which OnModelPropertyChanged relays, not from the setters.
 */
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using System.ComponentModel;
using VRay;

namespace Chaos.VRay4Revit.Addin.UI
{
    public class EnvironmentSunViewModel : ViewModelBase<SunLightModel>
    {
        public EnvironmentSunViewModel(SunLightModel model) : base(model, true) 
        {
        }

        public bool VisibleSun
        {
            get => Model.VisibleSun;
            set
            {
                if (Model.VisibleSun == value)
                    return;

                Model.VisibleSun = value;
            }
        }

        public float SunIntensity
        {
            get => Model.SunIntensity;
            set
            {
                // Floats are compared with NearEqual, not ==, so any value it counts as equal
                // causes no model write.
                if (Model.SunIntensity.NearEqual(value))
                    return;

                Model.SunIntensity = value;
            }
        }

        public float SunSize
        {
            get => Model.SunSize;
            set
            {
                if (Model.SunSize.NearEqual(value))
                    return;

                Model.SunSize = value;
            }
        }

        public Color SunFilterColor
        {
            get => Model.SunFilterColor;
            set
            {
                if (Model.SunFilterColor == value)
                    return;

                Model.SunFilterColor = value;
            }
        }

        public Color GroundAlbedoColor
        {
            get => Model.GroundAlbedoColor;
            set
            {
                if (Model.GroundAlbedoColor == value)
                    return;

                Model.GroundAlbedoColor = value;
            }
        }

        public float BlendAngle
        {
            get => Model.BlendAngle;
            set
            {
                if (Model.BlendAngle.NearEqual(value))
                    return;

                // Clamps to 0–90: -5 becomes 0, 120 becomes 90, and 45 is kept. The equality check
                // runs on the unclamped value, so setting 120 while the model holds 90 still
                // writes 90.
                var clippedValue = value < 0 ? 0 : (value > 90 ? 90 : value);

                Model.BlendAngle = clippedValue;
            }
        }

        public float HorizonOffset
        {
            get => Model.HorizonOffset;
            set
            {
                if (Model.HorizonOffset.NearEqual(value))
                    return;

                // Uses the same 0–90 clamp as BlendAngle.
                var clippedValue = value < 0 ? 0 : (value > 90 ? 90 : value);

                Model.HorizonOffset = clippedValue;
            }
        }

        /// <summary>
        /// Each relayed model property has the same name as its view-model property, so
        /// e.PropertyName is forwarded as is. Names not listed are ignored.
        /// </summary>
        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof(Model.VisibleSun):
                    OnPropertyChanged(nameof(VisibleSun));
                    break;
                case nameof(Model.SunIntensity):
                case nameof(Model.SunSize):
                case nameof(Model.SunFilterColor):
                case nameof(Model.GroundAlbedoColor):
                case nameof(Model.BlendAngle):
                case nameof(Model.HorizonOffset):
                    OnPropertyChanged(e.PropertyName);
                    break;
                default:
                    break;
            }
        }
    }
}
