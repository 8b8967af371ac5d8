/*
 * Holds three scene-wide settings for artificial lights (an on/off flag, an intensity multiplier
 * and a filter colour) and mirrors each into an Environment-scope document property of the
 * project. Init must be called after construction to load the stored values; until then the fields
 * keep their defaults of false, 1 and white. Each setter ignores unchanged values, raises a change
 * notification, then writes the value back to the property as an invariant-culture string. Because
 * Init assigns through these setters, any loaded value that differs from the default is also
 * written straight back.
 */
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.UI;
using Newtonsoft.Json;
using System.Globalization;
using System.Windows;
using VRay;
using Color = VRay.Color;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class ArtificialLightsOverrideModel : ModelBase
    {
        private bool enabled;
        private float intensity = 1f;
        private Color filterColor = Color.White;

        /// <summary>
        /// Store read by Init and written by every setter; both call GetDocProperty with the same
        /// name, label, default and scope so they reach the same property.
        /// </summary>
        private readonly RevitMProject project;

        public ArtificialLightsOverrideModel(RevitMProject project)
        {
            this.project = project;
        }

        public void Init()
        {
            MProp enabledProp = project.GetDocProperty("GlobalArtificialLightsEnabled", "Enabled", bool.FalseString, PropertyScope.Environment);
            // An empty stored value leaves the field at its default, while a non-empty value that
            // is not a boolean string makes Convert.ToBoolean throw.
            if (!string.IsNullOrEmpty(enabledProp.Value))
            {
                Enabled = System.Convert.ToBoolean(enabledProp.Value, CultureInfo.InvariantCulture);
            }
            
            MProp intensityProp = project.GetDocProperty("GlobalArtificialLightsIntensity", "Intensity", "1.0", PropertyScope.Environment);
            if (!string.IsNullOrEmpty(intensityProp.Value))
            {
                // Invariant culture means "1.5" parses as 1.5 in any locale, matching the format
                // the Intensity setter writes.
                Intensity = System.Convert.ToSingle(intensityProp.Value, CultureInfo.InvariantCulture);
            }
            
            MProp filterColorProp = project.GetDocProperty("GlobalArtificialLightsFilterColor", "Filter Color", "Color(1,1,1)", PropertyScope.Environment);
            if (!string.IsNullOrEmpty(filterColorProp.Value))
            {
                FilterColor = Color.FromString(filterColorProp.Value);
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                // Returning early avoids a needless notification and property write, for example
                // when Init loads a value equal to the default.
                if(enabled == value)
                {
                    return;
                }

                enabled = value;
                OnPropertyChanged(nameof(Enabled));
                MProp mProp = project.GetDocProperty("GlobalArtificialLightsEnabled", "Enabled", bool.FalseString, PropertyScope.Environment);
                mProp.Value = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public float Intensity
        {
            get => intensity;
            set
            {
                // Compared with the NearEqual extension rather than ==, so a float equal under
                // that test counts as unchanged.
                if(intensity.NearEqual(value))
                {
                    return;
                }

                intensity = value;
                OnPropertyChanged(nameof(Intensity));
                MProp mProp = project.GetDocProperty("GlobalArtificialLightsIntensity", "Intensity", "1.0", PropertyScope.Environment);
                mProp.Value = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public Color FilterColor
        {
            get => filterColor;
            set
            {
                if(filterColor == value)
                {
                    return;
                }

                filterColor = value;
                OnPropertyChanged(nameof(FilterColor));
                MProp mProp = project.GetDocProperty("GlobalArtificialLightsFilterColor", "Filter Color", "Color(1,1,1)", PropertyScope.Environment);
                // Written with Color's own invariant ToString, the form Init reads back through
                // Color.FromString.
                mProp.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
