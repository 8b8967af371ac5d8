using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using Chaos.VRay4Revit.Addin.DataContainers;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    /// The aerial perspective (atmospheric haze lit by the sun) of the environment: saved to the
    /// document's environment properties and, once Apply has supplied an interactive session,
    /// pushed to the live renderer.
    /// </summary>
    public class VolumeAerialPerspectiveModel : ModelBase
    {
        private const string VolumeAerialPerspectivePluginName = "VolumeAerialPerspective";
        private const string SunLightPluginName = "SunLight";
        // Visibility range and atmosphere height in the host's feet (20 km and 2 km).
        private const float DefaultDistance = 65616.8f;
        private const float DefaultAtmosphereHeight = 6561.68f;

        private readonly RevitMProject project;
        private bool enabled;
        private InteractiveUpdates interactiveUpdates;

        public event EventHandler<PropertyChangedEventArgs> PluginUpdated;

        public VolumeAerialPerspectiveModel(RevitMProject project)
        {
            this.project = project ?? throw new ArgumentNullException(nameof(project),
                               "VolumeAerialPerspectiveModel cannot be instantiated without valid project.");
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                if (enabled == value)
                {
                    return;
                }

                enabled = value;
                OnPropertyChanged(nameof(Enabled));
                project.GetDocProperty("AerialPerspectiveEnabled", "Aerial Perspective Enabled",
                    bool.FalseString, PropertyScope.Environment).Value =
                    Convert.ToString(enabled, CultureInfo.InvariantCulture);

                ApplyUpdate();
            }
        }

        /// <summary>
        /// Loads the saved value through the setter, which writes it back to the document.
        /// </summary>
        public void Init()
        {
            MProp prop = project.GetDocProperty("AerialPerspectiveEnabled", "Aerial Perspective Enabled",
                bool.FalseString, PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                Enabled = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
            }
        }

        public Plugin GetPlugin(VRayRenderer renderer)
        {
            return renderer.GetPlugin(VolumeAerialPerspectivePluginName);
        }

        /// <summary>
        /// A null argument is also stored, and that stops later property changes from queuing
        /// renderer updates.
        /// </summary>
        public void Apply(InteractiveUpdates interactiveUpdates)
        {
            this.interactiveUpdates = interactiveUpdates;
            if (interactiveUpdates != null)
            {
                CreatePlugin(interactiveUpdates.Renderer, interactiveUpdates.Options);
            }
        }

        /// <summary>
        /// Deletes the plugin while disabled; otherwise creates it lit by the sun plugin, if any.
        /// </summary>
        private Plugin CreatePlugin(VRayRenderer renderer, RenderOptions options)
        {
            Plugin volume = GetPlugin(renderer);
            if (!Enabled)
            {
                if (volume != null)
                {
                    renderer.DeletePlugin(volume);
                }

                return null;
            }

            volume = renderer.GetOrCreatePlugin(VolumeAerialPerspectivePluginName, VolumeAerialPerspectivePluginName);
            // Quality presets run before the explicit assignments below, so those assignments win
            // for any parameter both set.
            AppGlobals.Instance.VRayPluginsQualitySettings.Apply(options.SelectedQuality, renderer, options.RenderLog,
                VolumeAerialPerspectivePluginName);
            volume.SetValue("enabled", true);
            volume.SetValue("distance", DefaultDistance);
            volume.SetValue("atm_height", DefaultAtmosphereHeight);
            volume.SetValue("affect_env", true);
            volume.SetValue("affect_bg", true);
            var sun = renderer.GetPlugin(SunLightPluginName);
            if (sun != null)
            {
                volume.SetValue("sun", sun);
            }

            return volume;
        }

        /// <summary>
        /// Queues a renderer update keyed by the calling property's name. PluginUpdated is raised
        /// after the plugin was created or removed.
        /// </summary>
        private void ApplyUpdate([CallerMemberName] string propertyName = null)
        {
            interactiveUpdates?.Push(this, propertyName ?? "UpdateVolumeAerialPerspective",
                (r, o) =>
                {
                    CreatePlugin(r, o);
                    PluginUpdated?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                });
        }
    }
}
