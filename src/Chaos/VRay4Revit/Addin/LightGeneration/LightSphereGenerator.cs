/*
 * Configures a V-Ray LightSphere plugin, keyed by UniqueId, from the base generator's light data,
 * with the distribution fixed to Spherical by the constructor. Apply runs the base step, then sets
 * color and intensity with the same override rules as the other generators. It also sets fixed
 * shading, shadow and sampling values.
 */
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.Utility;
using VRay;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
    internal class LightSphereGenerator : LightGenerator
    {
        public LightSphereGenerator(RenderLog renderLog, LightData lightData, Transform transform, Asset lightNodeAsset) : 
            base(renderLog, lightData, transform, lightNodeAsset, DistributionType.Spherical)
        {

        }

        public override void Apply(InteractiveUpdates interactiveUpdates, LightGroupManager lightGroupMgr)
        {
            base.Apply(interactiveUpdates, lightGroupMgr);
            var artificialLightsOverride = interactiveUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel;
            var createLights = interactiveUpdates.Options.UseArtificialLights && Enabled;
            var light = interactiveUpdates.Renderer.GetOrCreatePlugin<VRay.Plugins.LightSphere>(UniqueId);
            light.Enabled = createLights;
            light.Transform = Transform;
            light.SetValue("color", artificialLightsOverride.Enabled ? artificialLightsOverride.FilterColor : Color * FilterColor);
            light.AffectDiffuse = true;
            light.AffectSpecular = true;
            light.DiffuseContribution = 1.0f;
            light.SpecularContribution = 1.0f;
            light.Shadows = true;
            light.ShadowBias = 0.02f;
            light.CutoffThreshold = 0.001f;
            light.Units = 1;
            light.Intensity = artificialLightsOverride.Enabled ? (artificialLightsOverride.Intensity * Lumens) : Lumens;
            light.Nsamples = 1;
            // The sphere is always invisible and has a fixed radius, so the light's area settings
            // are not used here.
            light.Invisible = true;
            light.Radius = 0.0328084f;

            // Only an enabled light is registered with the environment fog.
            if (light.Enabled)
            {
                interactiveUpdates.Options.EnvironmentOptions.EnvironmentFog.AddArtificialLight(light);
            }
        }
    }
}
