/*
 * Combines five child models (sun, dome light, background, aerial perspective and fog) into one
 * V-Ray SettingsEnvironment plugin. Init reads the saved environment type from a document property
 * and then initialises the children. Apply hands the children the InteractiveUpdates object, keeps
 * it, and rebuilds the environment's textures and volume list. After that, changes to the
 * environment type, and some PluginUpdated events from the children, queue renderer actions
 * through PushUpdate. GetSettingsEnvironment decides whether the plugin should exist at all, and
 * Dispose detaches the event handlers before disposing the children.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class EnvironmentModel : ModelBase
    {
        /// <summary>
        /// Backing field for EnvironmentType; UpdateEnvironmentBackgroundAndLighting reads it
        /// directly.
        /// </summary>
        private EnvironmentType environmentType;
        /// <summary>
        /// Stays null until Apply runs; while it is null, PushUpdate drops every queued action.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;
        private readonly RevitMProject project;

        public EnvironmentModel(RevitMProject project)
        {
            // A null project throws here, so every child model and every doc property lookup can
            // count on a valid project.
            this.project            = project ?? throw new ArgumentNullException(nameof(project), "EnvironmentOptions cannot be instantiated without valid project.");
            SunLightModel           = new SunLightModel(project);
            DomeLightModel          = new DomeLightModel(project);
            BackgroundModel         = new BackgroundModel(project);
            VolumeAerialPerspective = new VolumeAerialPerspectiveModel(project);
            EnvironmentFog          = new EnvironmentFogModel(project);

            // These four subscriptions must match the four removals in Dispose, or the children
            // keep this model alive through their event lists.
            DomeLightModel.PluginUpdated += DomeLightModel_PluginUpdated;
            BackgroundModel.PluginUpdated += BackgroundModel_PluginUpdated;
            VolumeAerialPerspective.PluginUpdated += OnVolumePluginUpdated;
            EnvironmentFog.PluginUpdated += OnVolumePluginUpdated;

        }

        /// <summary>
        /// Only Enabled matters, because turning a volume on or off can decide whether
        /// GetSettingsEnvironment creates the plugin or deletes it.
        /// </summary>
        private void OnVolumePluginUpdated(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
                PushUpdate("EnvironmentOptions: Volumes", (r, o) =>
                {
                    // May return null after deleting the plugin, when the type is None and both
                    // volumes are off; the volume update is then skipped.
                    var settingsEnvironment = GetSettingsEnvironment(r);
                    if (settingsEnvironment != null)
                        UpdateEnvironmentVolume(r, o, settingsEnvironment);
                });
        }

        private void BackgroundModel_PluginUpdated(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Intensity only scales the color used for a Custom background without an image,
                // so other types and image backgrounds skip the rebuild.
                case "BackgroundIntensity":     
                    if (BackgroundModel.BackgroundType != BackgroundType.Revit && !BackgroundModel.UseBackgroundImage)
                        PushUpdate("EnvironmentOptions: BackgroundAndLighting", UpdateEnvironmentBackgroundAndLighting);
                    break;
                case "RevitBackgroundBrightness":   
                    if (BackgroundModel.BackgroundType == BackgroundType.Revit)
                        PushUpdate("EnvironmentOptions: BackgroundModel", (r, o) =>
                        {
                            // The rebuild runs only when the selected view's rendering style is
                            // Color or Sky; other styles leave the environment untouched.
                            var backgroundStyle = o.SelectedView.RevitObject.GetRenderingSettings().BackgroundStyle;
                            if (backgroundStyle == BackgroundStyle.Color || backgroundStyle == BackgroundStyle.Sky)
                                UpdateEnvironmentBackgroundAndLighting(r, o);
                        });
                    break;
                case "BackgroundColor":
                // RecreatePlugins means the background plugin instances were replaced, so the
                // environment slots must be pointed at the new ones.
                case "RecreatePlugins":
                    PushUpdate("EnvironmentOptions: BackgroundAndLighting", UpdateEnvironmentBackgroundAndLighting);
                    break;
            }
        }

        private void DomeLightModel_PluginUpdated(object sender, PropertyChangedEventArgs e)
        {
            // This flag decides which environment slots the dome texture fills, so it is the only
            // dome property that triggers a rebuild here.
            if (e.PropertyName == "UseDomeLightImage")
                PushUpdate("EnvironmentOptions: BackgroundAndLighting", UpdateEnvironmentBackgroundAndLighting);
        }

        public SunLightModel SunLightModel { get; private set; }

        public DomeLightModel DomeLightModel { get; private set; }

        public BackgroundModel BackgroundModel { get; private set; }

        public VolumeAerialPerspectiveModel VolumeAerialPerspective { get; private set; }

        public EnvironmentFogModel EnvironmentFog { get; private set; }

        public EnvironmentType EnvironmentType
        {
            get { return environmentType; }
            set
            {
                // Setting the same value again returns early, so it neither writes the document
                // property nor queues a rebuild.
                if(environmentType == value) return;
                environmentType = value;
                OnPropertyChanged(nameof(EnvironmentType));
                // Saves the type as its enum name in a document property whose default is "Sun";
                // Init reads it back from the same property.
                var mProp = project.GetDocProperty("environmentType", "Environment Type", nameof(EnvironmentType.Sun), PropertyScope.Environment);
                mProp.Value = value.ToString();

                // The sun, dome and background plugins are recreated before the rebuild, so the
                // environment points at the new instances rather than stale ones.
                PushUpdate("ApplyEnvironmentOptions", (r,o) =>
                {
                    SunLightModel.RecreatePlugins(r,o);
                    DomeLightModel.RecreatePlugins(r,o);
                    BackgroundModel.RecreatePlugins(r,o);
                    UpdateEnvironmentBackgroundAndLighting(r,o);
                });
            }
        }

        public void Init()
        {
            var mProp = project.GetDocProperty("environmentType", "Environment Type", nameof(EnvironmentType.Sun), PropertyScope.Environment);
            // Missing or unparseable stored text falls back to Sun.
            if (!Enum.TryParse(mProp.Value, out EnvironmentType value))
                value = EnvironmentType.Sun;
            // Goes through the property setter so the value is saved; before Apply has run, the
            // rebuild it queues is dropped.
            EnvironmentType = value;

            BackgroundModel.Init();
            SunLightModel.Init();
            DomeLightModel.Init();
            VolumeAerialPerspective.Init();
            EnvironmentFog.Init();
        }

        public void Apply(InteractiveUpdates interactiveUpdates)
        {
            EnvironmentFog.Apply(interactiveUpdates);
            VolumeAerialPerspective.Apply(interactiveUpdates);
            SunLightModel.Apply(interactiveUpdates);
            DomeLightModel.Apply(interactiveUpdates);
            BackgroundModel.Apply(interactiveUpdates);
            // Stored after the children are applied, so from now on PushUpdate reaches the queue;
            // a null argument switches queuing off again.
            this.interactiveUpdates = interactiveUpdates;
            if (interactiveUpdates != null)
                Apply(interactiveUpdates.Renderer, interactiveUpdates.Options);
        }

        private void Apply(VRayRenderer renderer, RenderOptions options)
        {            
            // A full rebuild: textures and volumes share one plugin lookup, and both steps do
            // nothing if it returns null.
            var settingsEnvironment = GetSettingsEnvironment(renderer);

            UpdateEnvironmentBackgroundAndLighting(renderer, options, settingsEnvironment);
            UpdateEnvironmentVolume(renderer, options, settingsEnvironment);
        }

        private SettingsEnvironment GetSettingsEnvironment(VRayRenderer renderer)
        {
            // Example: with the type None and both volumes off, an existing plugin is deleted and
            // null is returned. In every other case the existing plugin is reused, or a new one
            // named "SettingsEnvironment" is created.
            var settingsEnvironment = renderer.GetInstanceOf<SettingsEnvironment>();
            if (EnvironmentType == EnvironmentType.None && !VolumeAerialPerspective.Enabled && !EnvironmentFog.Enabled)
            {
                if (settingsEnvironment != null)
                    renderer.DeletePlugin(settingsEnvironment);
                return null;
            }
            return settingsEnvironment ?? renderer.NewPlugin<SettingsEnvironment>("SettingsEnvironment");
        }

        private void UpdateEnvironmentBackgroundAndLighting(VRayRenderer renderer, RenderOptions options)
        {
            var settingsEnvironment = GetSettingsEnvironment(renderer);
            UpdateEnvironmentBackgroundAndLighting(renderer, options, settingsEnvironment);
        }

        private void UpdateEnvironmentBackgroundAndLighting(VRayRenderer renderer, RenderOptions options, SettingsEnvironment settingsEnvironment)
        {
            if (settingsEnvironment == null)
                return;

            // Ends up as a TexBitmap plugin, as a scaled color, or as null when no background
            // source was found.
            object backgroundTex = null;
            if (BackgroundModel.BackgroundType != BackgroundType.None)
            {
                // A bitmap plugin under the background model's name takes priority over any color.
                backgroundTex = renderer.GetPlugin<TexBitmap>(BackgroundModel.BackgroundTexPluginName);

                if (backgroundTex == null)
                {
                    var renderSettings = options.SelectedView.RevitObject.GetRenderingSettings();
                    // A Custom background without an image uses BackgroundColor multiplied by
                    // BackgroundIntensity.
                    if (BackgroundModel.BackgroundType == BackgroundType.Custom && !BackgroundModel.UseBackgroundImage)
                        backgroundTex = BackgroundModel.BackgroundColor * BackgroundModel.BackgroundIntensity;
                    else if (BackgroundModel.BackgroundType == BackgroundType.Revit && renderSettings.BackgroundStyle == BackgroundStyle.Color)
                    {
                        // Assumes a view with the Color style returns ColorBackgroundSettings; the
                        // as-cast result is used without a null check.
                        var colorSettings = renderSettings.GetBackgroundSettings() as ColorBackgroundSettings;
                        backgroundTex = colorSettings.Color.ToVRayColor() * BackgroundModel.RevitBackgroundBrightness;
                    }
                }

                // One background texture drives the background, reflections and refractions
                // together, and switches all three on.
                if (backgroundTex != null)
                {
                    settingsEnvironment.BgTex     = backgroundTex;
                    settingsEnvironment.ReflectTex  = backgroundTex;
                    settingsEnvironment.RefractTex  = backgroundTex;
                    settingsEnvironment.UseBg      = true;
                    settingsEnvironment.UseReflect   = true;
                    settingsEnvironment.UseRefract   = true;
                }
            }

            if (environmentType == EnvironmentType.Sun)
            {
                // The sun plugin always becomes the GI texture when the type is Sun, whatever the
                // background.
                var sunLight = SunLightModel.GetPlugin(renderer);
                // A Revit background whose style is neither Color nor a bitmap leaves
                // backgroundTex null, so the sun also fills the background here.
                if (BackgroundModel.BackgroundType == BackgroundType.None || backgroundTex == null)
                {
                    settingsEnvironment.BgTex     = sunLight;
                    settingsEnvironment.ReflectTex  = sunLight;
                    settingsEnvironment.RefractTex  = sunLight;
                }
                settingsEnvironment.GiTex = sunLight;
            }

            // A dome without an image changes nothing in this method.
            if (environmentType == EnvironmentType.Dome && DomeLightModel.UseDomeLightImage)
            {
                var domeLightTex = DomeLightModel.GetPlugin(renderer);
                // With no background texture, the dome becomes the visible background and GI,
                // reflection and refraction are switched off. Otherwise the background stays, and
                // the dome only provides GI.
                if (BackgroundModel.BackgroundType == BackgroundType.None || backgroundTex == null)
                {
                    settingsEnvironment.BgTex = domeLightTex;
                    settingsEnvironment.UseGi      = false;
                    settingsEnvironment.UseReflect   = false;
                    settingsEnvironment.UseRefract   = false;
                }
                else
                {
                    settingsEnvironment.GiTex  = domeLightTex;
                    settingsEnvironment.UseGi   = true;
                }
            }
        }

        private void UpdateEnvironmentVolume(VRayRenderer renderer, RenderOptions options, SettingsEnvironment settingsEnvironment)
        {
            if (settingsEnvironment == null)
                return;

            // The list is rebuilt on every call, so a volume whose plugin is now null drops out.
            // The order is aerial perspective first, then fog.
            var environmentVolume = new List<object>();

            var volumeAerialPerspective = VolumeAerialPerspective.GetPlugin(renderer);
            if (volumeAerialPerspective != null)
                environmentVolume.Add(volumeAerialPerspective);

            var environmentFog = EnvironmentFog.GetPlugin(renderer);
            if (environmentFog != null)
                environmentVolume.Add(environmentFog);

            settingsEnvironment.EnvironmentVolume = environmentVolume;
        }

        private void PushUpdate(string actionName, Action<VRayRenderer, RenderOptions> action)
        {
            // Actions are queued under this model and a name; they run later with the renderer and
            // options that the queue supplies.
            interactiveUpdates?.Push(this, actionName, action);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The handlers are detached before the children are disposed, so disposing a child
                // cannot call back into this model.
                DomeLightModel.PluginUpdated -= DomeLightModel_PluginUpdated;
                BackgroundModel.PluginUpdated -= BackgroundModel_PluginUpdated;
                VolumeAerialPerspective.PluginUpdated -= OnVolumePluginUpdated;
                EnvironmentFog.PluginUpdated -= OnVolumePluginUpdated;

                SunLightModel.Dispose();
                DomeLightModel.Dispose();
                BackgroundModel.Dispose();
                VolumeAerialPerspective.Dispose();
                EnvironmentFog.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
