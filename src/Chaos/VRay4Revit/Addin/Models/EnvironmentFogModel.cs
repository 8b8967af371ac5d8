/*
 * Keeps a project's environment fog settings in memory, copies each change into the project's
 * document properties, and applies matching edits to the EnvironmentFog plugin of a live V-Ray
 * renderer. Each property setter follows the same path: it returns if the value is unchanged,
 * stores the field, raises change notification, writes an invariant-culture string to the document
 * property, then queues a renderer update through ApplyUpdateEnvironmentFogProperty. Init reads
 * the stored properties back through those same setters. Apply supplies the InteractiveUpdates
 * channel, and until it gets a non-null one, setters only touch fields and document properties. A
 * queued update patches the plugin it finds by name, or rebuilds it from all current fields
 * through CreatePlugin, and then raises PluginUpdated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using Chaos.VRay4Revit.Addin.BatchRender;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using VRay;
using VRay.Plugins;
using ModuleType = VRay.Plugins.ModuleType;

namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    /// One instance is bound to one project. It reaches the renderer either through the stored
    /// interactive update channel or through a renderer passed in.
    /// </summary>
    public class EnvironmentFogModel : ModelBase
    {
        /// <summary>
        /// The same name is used to create the plugin and to look it up again, so queued updates
        /// find the instance that CreatePlugin made.
        /// </summary>
        private const string EnvironmentFogPluginName = "EnvironmentFog";
        /// <summary>
        /// Serves as the initial field value and, converted with the invariant culture, as the
        /// default string passed to GetDocProperty for the distance. DefaultHeight plays the same
        /// two roles for the height.
        /// </summary>
        private const float DefaultDistance = 1312.3334f;
        private const float DefaultHeight = 328.084f;

        /// <summary>
        /// Every setter and Init read or write settings through this project.
        /// </summary>
        private readonly RevitMProject project;

        private bool enabled;
        private float distance = DefaultDistance;
        private float height = DefaultHeight;
        private bool affectBackground = true;
        private bool affectSecondaryRays = true;
        /// <summary>
        /// This initial color matches the default string used in the Color setter and in Init. A
        /// first Init that reads that stored value leaves the field unchanged, so the setter
        /// returns early.
        /// </summary>
        private AColor color = new AColor(0.9529412f, 0.9529412f, 0.9529412f, 1.0f);
        private AColor emissionColor = new AColor(1.0f, 1.0f, 1.0f, 1.0f);
        private float emissionMultiplier = 1.0f;
        private bool useArtificialLights;
        /// <summary>
        /// Stays null until Apply gets a channel, and while it is null
        /// ApplyUpdateEnvironmentFogProperty queues nothing.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;

        /// <summary>
        /// Raised from inside each queued renderer update, after the plugin was patched or rebuilt.
        /// It carries the name of the property that queued the update.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs> PluginUpdated;

        public EnvironmentFogModel(RevitMProject project)
        {
            // A null project is rejected here because every setter and Init dereference it.
            this.project = project ?? throw new ArgumentNullException(nameof(project),
                               "EnvFogOptions cannot be instantiated without valid project.");
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                // This equality guard stops repeated assignments, including those made by Init,
                // from rewriting the document property and queuing another renderer update.
                if (enabled == value)
                {
                    return;
                }

                enabled = value;
                OnPropertyChanged(nameof(Enabled));
                project.GetDocProperty(nameof(MPropNames.EnvFogEnabled), "Environment Fog Enabled",
                    bool.FalseString, PropertyScope.Environment).Value =
                    Convert.ToString(enabled, CultureInfo.InvariantCulture);

                // If a fog plugin already exists, the queued update only toggles its Enabled flag.
                // If none exists, the update calls CreatePlugin instead, which returns null and
                // creates nothing while Enabled is false.
                ApplyUpdateEnvironmentFogProperty((fog, r, o) => { fog.Enabled = value; });
            }
        }

        public AColor Color
        {
            get => color;
            set
            {
                if (color == value)
                {
                    return;
                }

                color = value;
                OnPropertyChanged(nameof(Color));
                project.GetDocProperty(nameof(MPropNames.EnvFogColor), "Environment Fog Color",
                    "AColor(0.9529412, 0.9529412, 0.9529412, 1)",
                    PropertyScope.Environment).Value = color.ToString(CultureInfo.InvariantCulture);

                // The renderer receives the plain color from AColor.Color, while the document
                // stores the whole AColor text.
                ApplyUpdateEnvironmentFogProperty(
                    (environmentFog, r, o) => { environmentFog.Color = value.Color; });
            }
        }

        public AColor EmissionColor
        {
            get => emissionColor;
            set
            {
                if (emissionColor == value)
                {
                    return;
                }

                emissionColor = value;
                OnPropertyChanged(nameof(EmissionColor));
                project.GetDocProperty(nameof(MPropNames.EnvFogEmissionColor), "Environment Fog Emission Color",
                    "AColor(1, 1, 1, 1)",
                    PropertyScope.Environment).Value = emissionColor.ToString(CultureInfo.InvariantCulture);

                ApplyUpdateEnvironmentFogProperty((environmentFog, r, o) =>
                {
                    environmentFog.Emission = value.Color;
                });
            }
        }

        public float EmissionMultiplier
        {
            get => emissionMultiplier;
            set
            {
                if (emissionMultiplier == value)
                {
                    return;
                }

                emissionMultiplier = value;
                OnPropertyChanged(nameof(EmissionMultiplier));
                project.GetDocProperty(nameof(MPropNames.EnvFogEmissionMultiplier),
                        "Environment Fog Emission Multiplier", "1.0", PropertyScope.Environment)
                    .Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                ApplyUpdateEnvironmentFogProperty((environmentFog, r, o) =>
                {
                    // The lambda reads the field when the queued update runs, not the value that
                    // was passed to this setter.
                    environmentFog.EmissionMult = emissionMultiplier;
                });
            }
        }

        public bool UseArtificialLights
        {
            get => useArtificialLights;
            set
            {
                if (useArtificialLights == value)
                {
                    return;
                }

                useArtificialLights = value;
                OnPropertyChanged(nameof(UseArtificialLights));
                project.GetDocProperty(nameof(MPropNames.EnvFogUseArtificialLights),
                        "Environment Fog Use Artificial Lights", bool.FalseString, PropertyScope.Environment)
                    .Value = Convert.ToString(useArtificialLights, CultureInfo.InvariantCulture);

                // AddLights matches the update delegate signature, so toggling this option
                // rebuilds the fog's whole light list. Turning it off drops the artificial lights
                // and keeps only the sun or dome light.
                ApplyUpdateEnvironmentFogProperty(AddLights);
            }
        }

        public bool AffectBackground
        {
            get => affectBackground;
            set
            {
                if (affectBackground == value)
                {
                    return;
                }

                affectBackground = value;
                OnPropertyChanged(nameof(AffectBackground));
                project.GetDocProperty(nameof(MPropNames.EnvFogAffectBackground),
                        "Environment Fog Affect Background", bool.TrueString, PropertyScope.Environment)
                    .Value = Convert.ToString(affectBackground, CultureInfo.InvariantCulture);

                ApplyUpdateEnvironmentFogProperty((environmentFog, r, o) =>
                {
                    environmentFog.AffectBackground = value;
                });
            }
        }

        public bool AffectSecondaryRays
        {
            get => affectSecondaryRays;
            set
            {
                if (affectSecondaryRays == value)
                {
                    return;
                }

                affectSecondaryRays = value;
                OnPropertyChanged(nameof(AffectSecondaryRays));
                // The value is stored under the GI key, although this one flag drives four plugin
                // flags.
                project.GetDocProperty(nameof(MPropNames.EnvFogAffectGI), "Environment Fog Affect GI",
                        bool.TrueString, PropertyScope.Environment)
                    .Value = Convert.ToString(affectSecondaryRays, CultureInfo.InvariantCulture);

                // Secondary rays here means GI, reflections, refractions and shadows, and all four
                // flags get the same value.
                ApplyUpdateEnvironmentFogProperty((environmentFog, r, o) =>
                {
                    environmentFog.AffectGi = affectSecondaryRays;
                    environmentFog.AffectReflections = affectSecondaryRays;
                    environmentFog.AffectRefractions = affectSecondaryRays;
                    environmentFog.AffectShadows = affectSecondaryRays;
                });
            }
        }

        public float Distance
        {
            get => distance;
            set
            {
                // NearEqual is used instead of ==. A new value that NearEqual treats as equal
                // neither rewrites the property nor queues an update.
                if (distance.NearEqual(value))
                {
                    return;
                }

                distance = value;
                OnPropertyChanged(nameof(Distance));
                // The default string is built from DefaultDistance with the invariant culture, so
                // Init can parse it back on any locale.
                project.GetDocProperty(nameof(MPropNames.EnvFogDistance), "Environment Fog Distance",
                        Convert.ToString(DefaultDistance, CultureInfo.InvariantCulture),
                        PropertyScope.Environment)
                    .Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                ApplyUpdateEnvironmentFogProperty((environmentFog, r, o) => { environmentFog.Distance = value; });
            }
        }

        public float Height
        {
            get => height;
            set
            {
                if (height.NearEqual(value))
                {
                    return;
                }

                height = value;
                OnPropertyChanged(nameof(Height));
                project.GetDocProperty(nameof(MPropNames.EnvFogHeight), "Environment Fog Height",
                        Convert.ToString(DefaultHeight, CultureInfo.InvariantCulture),
                        PropertyScope.Environment)
                    .Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                ApplyUpdateEnvironmentFogProperty((environmentFog, r, o) => { environmentFog.Height = value; });
            }
        }
        
        /// <summary>
        /// Loads every fog setting from the project's document properties, using the same names and
        /// defaults as the setters, and assigns each one through its public setter. Any value that
        /// differs from the current field is therefore written back and, if Apply has already run,
        /// pushed to the renderer.
        /// </summary>
        public void Init()
        {
            MProp prop = project.GetDocProperty(nameof(MPropNames.EnvFogEnabled), "Environment Fog Enabled",
                bool.FalseString, PropertyScope.Environment);
            // An empty stored value keeps the current field. Non-empty text other than "True" or
            // "False" (case-insensitive) makes Convert.ToBoolean throw a FormatException.
            if (prop.Value != string.Empty)
            {
                Enabled = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogColor), "Environment Fog Color",
                "AColor(0.9529412, 0.9529412, 0.9529412, 1)", PropertyScope.Environment);
            // Blank or whitespace-only values fall back to the default color string before
            // parsing. Any other text is passed to AColor.FromString as stored.
            Color = AColor.FromString(string.IsNullOrWhiteSpace(prop.Value)
                ? "AColor(0.9529412, 0.9529412, 0.9529412, 1)"
                : prop.Value);

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogEmissionColor),
                "Environment Fog Emission Color", "AColor(1, 1, 1, 1)", PropertyScope.Environment);
            EmissionColor = AColor.FromString(string.IsNullOrWhiteSpace(prop.Value) ? "AColor(1, 1, 1, 1)" : prop.Value);

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogEmissionMultiplier),
                "Environment Fog Emission Multiplier", "1", PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                // The value is parsed with the invariant culture, matching how the setter writes
                // it, so "1.5" reads back as 1.5 on any locale.
                EmissionMultiplier = Convert.ToSingle(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogUseArtificialLights),
                "Environment Fog Use Artificial Lights", bool.FalseString, PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                UseArtificialLights = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogAffectGI), "Environment Fog Affect GI",
                bool.TrueString, PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                AffectSecondaryRays = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogAffectBackground),
                "Environment Fog Affect Background", bool.TrueString, PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                AffectBackground = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogDistance), "Environment Fog Distance",
                Convert.ToString(DefaultDistance, CultureInfo.InvariantCulture), PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                Distance = Convert.ToSingle(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty(nameof(MPropNames.EnvFogHeight), "Environment Fog Height",
                Convert.ToString(DefaultHeight, CultureInfo.InvariantCulture), PropertyScope.Environment);
            if (prop.Value != string.Empty)
            {
                Height = Convert.ToSingle(prop.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Finds the plugin by the same fixed name that CreatePlugin uses.
        /// </summary>
        public EnvironmentFog GetPlugin(VRayRenderer renderer)
        {
            return renderer.GetPlugin<EnvironmentFog>(EnvironmentFogPluginName);
        }

        /// <summary>
        /// Stores the channel for later setter pushes. When the channel is non-null, it also builds
        /// or removes the fog plugin right away from the current fields. Passing null stops all
        /// later pushes.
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
        /// Makes the renderer match the model. With fog disabled it deletes any existing
        /// EnvironmentFog instance and returns null. Otherwise it gets or creates the named plugin,
        /// applies quality settings, copies every field into it and fills its light list.
        /// </summary>
        private EnvironmentFog CreatePlugin(VRayRenderer renderer, RenderOptions options)
        {
            // The lookup is by type rather than by name, so an instance registered under another
            // name is also deleted when fog is off.
            EnvironmentFog envfog = renderer.GetInstanceOf<EnvironmentFog>();
            if (!Enabled)
            {
                if (envfog != null)
                {
                    renderer.DeletePlugin(envfog);
                }

                return null;
            }

            envfog = renderer.GetOrCreatePlugin<EnvironmentFog>(EnvironmentFogPluginName);
            // Quality presets for the selected quality are applied before the model's own values
            // are copied. For any parameter that both set, the fields below win.
            AppGlobals.Instance.VRayPluginsQualitySettings.Apply(options.SelectedQuality, renderer, options.RenderLog,
                EnvironmentFogPluginName);
            // LightMode starts at 2 here. AddLights changes it only for the None environment type,
            // where it becomes 2 or 0.
            envfog.LightMode = 2;
            envfog.Enabled = enabled;
            envfog.Distance = distance;
            // Height-based fog is always switched on, and no model field controls this.
            envfog.UseHeight = true;
            envfog.Height = height;
            envfog.AffectGi = affectSecondaryRays;
            envfog.AffectReflections = affectSecondaryRays;
            envfog.AffectRefractions = affectSecondaryRays;
            envfog.AffectShadows = affectSecondaryRays;
            envfog.AffectBackground = affectBackground;
            envfog.Color = color.Color;
            envfog.Emission = emissionColor.Color;
            envfog.EmissionMult = emissionMultiplier;
            // This runs last so that the light list reflects the renderer's lights and environment
            // type at this moment.
            AddLights(envfog, renderer, options);
            return envfog;
        }

        /// <summary>
        /// Rebuilds the fog's light list from scratch. It adds enabled IES and spot lights when
        /// artificial lights are on, plus the sun or dome light that matches the environment type.
        /// The new list replaces any earlier one, including lights added by AddArtificialLight.
        /// </summary>
        private void AddLights(EnvironmentFog envfog, VRayRenderer renderer, RenderOptions options)
        {
            List<object> lights = new List<object>();
            if (UseArtificialLights)
            {
                // Disabled lights are skipped. A light enabled later is picked up only by another
                // rebuild or by AddArtificialLight.
                foreach (LightIESMax lightIesMax in renderer.GetPlugins<LightIESMax>())
                {
                    if (lightIesMax.Enabled)
                    {
                        lights.Add(lightIesMax);
                    }
                }

                foreach (LightSpotMax lightSpotMax in renderer.GetPlugins<LightSpotMax>())
                {
                    if (lightSpotMax.Enabled)
                    {
                        lights.Add(lightSpotMax);
                    }
                }
            }

            // Environment types other than the three listed add no light and leave LightMode
            // unchanged.
            switch (options.EnvironmentOptions.EnvironmentType)
            {
                case EnvironmentType.None:
                    // With no environment light, mode 0 is used unless artificial lights are on.
                    // In that case the list holds only the artificial lights and mode 2 is kept.
                    envfog.LightMode = UseArtificialLights ? 2 : 0;

                    break;
                case EnvironmentType.Sun:
                    // The sun and dome plugins are looked up by fixed names, and a missing one is
                    // simply left out of the list.
                    SunLight sunLight = renderer.GetPlugin<SunLight>("SunLight");
                    if (sunLight != null)
                    {
                        lights.Add(sunLight);
                    }

                    break;
                case EnvironmentType.Dome:
                    LightDome domeLight = renderer.GetPlugin<LightDome>("LightDome");
                    if (domeLight != null)
                    {
                        lights.Add(domeLight);
                    }

                    break;
            }

            envfog.Lights = lights;
        }

        /// <summary>
        /// Adds one light to an existing fog without a full rebuild. It does nothing when fog or
        /// artificial lights are off, when the light's renderer has no fog instance, or when the
        /// light is already in the list.
        /// </summary>
        public void AddArtificialLight(Plugin lightPlugin)
        {
            if (!Enabled || !UseArtificialLights)
            {
                return;
            }

            // The renderer comes from the light plugin itself, not from the stored channel, so
            // this works even before Apply is called.
            VRayRenderer renderer = lightPlugin.GetRenderer();
            EnvironmentFog envfog = renderer.GetInstanceOf<EnvironmentFog>();
            if (envfog == null)
            {
                return;
            }

            // The Contains check prevents duplicates when the same light is reported twice.
            if (envfog.Lights != null && envfog.Lights.Contains(lightPlugin))
            {
                //The plugin is already in the list.
                return;
            }

            // A null list is replaced by a new one. The list is assigned back after the light is
            // added, so the plugin's Lights parameter is set again with the extended list.
            IList<object> lights = envfog.Lights ?? new List<object>();
            lights.Add(lightPlugin);
            envfog.Lights = lights;
        }
        
        /// <summary>
        /// Queues a renderer edit keyed by the calling property's name, which CallerMemberName
        /// supplies. If the channel is null, the call does nothing.
        /// </summary>
        private void ApplyUpdateEnvironmentFogProperty(Action<EnvironmentFog, VRayRenderer, RenderOptions> updateAction,
            [CallerMemberName] string propertyName = null)
        {
            interactiveUpdates?.Push(this, propertyName ?? "UpdateEnvironmentFog",
                (r, o) =>
                {
                    // The lookup by name happens when the update runs, not when it was queued. An
                    // update queued before the plugin existed can therefore find one created
                    // later.
                    EnvironmentFog fog = r.GetPlugin<EnvironmentFog>(EnvironmentFogPluginName);
                    if (fog == null)
                    {
                        // When no plugin is found, it is built from all current fields instead of
                        // applying only this change. If fog is disabled, CreatePlugin returns null
                        // and nothing is created.
                        fog = CreatePlugin(r, o);
                    }
                    else
                    {
                        updateAction.Invoke(fog, r, o);
                    }

                    // The event is raised even when CreatePlugin returned null. Listeners hear
                    // about the change whether the plugin was patched, created or left absent.
                    PluginUpdated?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                });
        }
    }
}
