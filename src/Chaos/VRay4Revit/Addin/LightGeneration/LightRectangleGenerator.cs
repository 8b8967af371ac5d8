/*
 * Configures a V-Ray LightRectangle plugin from the base generator's light data on each
 * interactive update. Apply runs the base step first, then gets the plugin keyed by UniqueId and
 * sets color, intensity and sampling. It then hands the shape to one of three Init methods chosen
 * by Area. Properties that the chosen branch does not assign keep whatever the plugin already
 * held. Only lights that end up enabled are registered with the environment fog.
 */
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.Utility;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
    internal class LightRectangleGenerator : LightGenerator
    {
        public LightRectangleGenerator(RenderLog renderLog, LightData lightData, Transform transform, Asset lightNodeAsset, DistributionType distributionType)
            : base(renderLog, lightData, transform, lightNodeAsset, distributionType)
        {
        }

        public override void Apply(InteractiveUpdates interactiveUpdates, LightGroupManager lightGroupMgr)
        {
            base.Apply(interactiveUpdates, lightGroupMgr);
            var artificialLightsOverride = interactiveUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel;
            // The light is on only when artificial lights are allowed in the options and this
            // light is itself enabled.
            var createLights = interactiveUpdates.Options.UseArtificialLights && Enabled;
            var light = interactiveUpdates.Renderer.GetOrCreatePlugin<LightRectangle>(UniqueId);
            light.Enabled = createLights;

            // An active artificial-lights override replaces the tinted color outright, while its
            // intensity scales Lumens; for example, an override of 2 with 1500 lumens gives 3000.
            light.SetValue("color", artificialLightsOverride.Enabled ? artificialLightsOverride.FilterColor : Color * FilterColor);
            light.Transform = Transform;
            light.Intensity = artificialLightsOverride.Enabled ? (artificialLightsOverride.Intensity * Lumens) : Lumens;
            light.Nsamples = 1;
            light.ShadowBias = 0.02f;
            light.Units = 1;

            // InitRect stores these halves directly as USize and VSize, so a 2 by 1 rectangle
            // gives 1 and 0.5.
            var halfRectLength = RectLength / 2;
            var halfRectWidth = RectWidth / 2;

            // An Area value other than these three leaves the shape properties untouched.
            switch (Area)
            {
                case AreaType.Point:
                    InitPoint(light);
                    break;
                case AreaType.Rect:
                    InitRect(light, halfRectLength, halfRectWidth);
                    break;
                case AreaType.Circle:
                    InitCircle(light);
                    break;
            }

            if (light.Enabled)
            {
                interactiveUpdates.Options.EnvironmentOptions.EnvironmentFog.AddArtificialLight(light);
            }
        }

        private void InitPoint(VRay.Plugins.LightRectangle newLight)
        {
            newLight.Directional = 0;
            newLight.DoubleSided = false;
            newLight.Invisible = !LightObjectVisible;
            newLight.IsDisc = true;
            // A point light becomes a disc with a fixed USize; VSize is not set here.
            newLight.USize = 0.0328084f;
        }

        private void InitRect(VRay.Plugins.LightRectangle newLight, float uSize, float vSize)
        {
            newLight.IsDisc = false;
            newLight.USize = uSize;
            // A linear light keeps the half length but uses a fixed thin VSize. Only its Spot case
            // sets a nonzero Directional, FallOff divided by pi, so a FallOff of pi/2 gives 0.5.
            if (IsLinear)
            {
                newLight.Invisible = !LightObjectVisible;
                newLight.VSize = 0.0164042f;
                if (Distribution == DistributionType.Spherical)
                {
                    newLight.Directional = 0;
                    newLight.DoubleSided = true;
                }
                else if (Distribution == DistributionType.Hemispherical)
                {
                    newLight.Directional = 0;
                    newLight.DoubleSided = false;
                }
                else if (Distribution == DistributionType.Spot)
                {
                    newLight.Directional = FallOff / (float)System.Math.PI;
                    newLight.DoubleSided = false;
                }
            }
            else
            {
                // Non-linear rects use both half sizes and no directionality; for a Spot
                // distribution, DoubleSided keeps its previous value.
                newLight.Directional = 0;
                newLight.Invisible = !LightObjectVisible;
                newLight.VSize = vSize;
                if (Distribution == DistributionType.Spherical)
                {
                    newLight.DoubleSided = true;
                }
                else if (Distribution == DistributionType.Hemispherical)
                {
                    newLight.DoubleSided = false;
                }
            }
        }

        private void InitCircle(VRay.Plugins.LightRectangle newLight)
        {
            newLight.Directional = 0.0f;
            newLight.Invisible = !LightObjectVisible;
            newLight.IsDisc = true;
            // USize and VSize both take DiscRadius.
            newLight.USize = DiscRadius;
            newLight.VSize = DiscRadius;
            if (Distribution == DistributionType.Spherical)
            {
                newLight.DoubleSided = true;
            }
            else if (Distribution == DistributionType.Hemispherical)
            {
                newLight.DoubleSided = false;
            }
        }
    }
}
