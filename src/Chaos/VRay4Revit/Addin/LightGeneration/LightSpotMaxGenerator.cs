/*
 * Configures a V-Ray LightSpotMax plugin, keyed by UniqueId, as a Spot-distribution light whose
 * Fallsize and Hotspot come from FallOff and HotSpot. Apply runs the base step and sets color and
 * intensity with the shared override rules. It then maps Area to ShapeType and shadow shape. Only
 * an enabled light is registered with the environment fog.
 */
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.Utility;
using VRay;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
    internal class LightSpotMaxGenerator : LightGenerator
    {
        
        public LightSpotMaxGenerator(RenderLog renderLog, LightData lightData, Transform transform, Asset lightNodeAsset) : 
            base(renderLog, lightData, transform, lightNodeAsset, DistributionType.Spot)
        {
            
        }

        public override void Apply(InteractiveUpdates interactiveUpdates, LightGroupManager lightGroupMgr)
        {
            base.Apply(interactiveUpdates, lightGroupMgr);
            var artificialLightsOverride = interactiveUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel;
            var createLights = interactiveUpdates.Options.UseArtificialLights && Enabled;
            var light = interactiveUpdates.Renderer.GetOrCreatePlugin<VRay.Plugins.LightSpotMax>(UniqueId);
            light.Enabled = createLights;
            light.Fallsize = FallOff;
            light.SetValue("color", artificialLightsOverride.Enabled ? artificialLightsOverride.FilterColor : Color * FilterColor);
            light.Hotspot = HotSpot;
            light.Intensity = artificialLightsOverride.Enabled ? (artificialLightsOverride.Intensity * Lumens) : Lumens;
            light.Units = 1;
            light.CutoffThreshold = 0.0f;
            light.DecayType = 2; //VRAY_DECAY_R_SQUARE
            light.Nsamples = 1;
            light.ShadowBias = 0.2f;
            light.Transform = Transform;

            // An Area value other than these three leaves the shape and shadow settings as they
            // were.
            switch (Area)
            {
                case AreaType.Point:
                    light.ShapeType = 0; //Point
                    break;
                case AreaType.Rect:
                    light.ShadowShape = 0; //Rectangle
                    light.ShapeType = 1; //Rectangle
                    {
                        var rectLen = RectLength;
                        var rectWidth = RectWidth;
                        // The aspect is length over width, so 4 by 2 gives 2, and the shadow radii
                        // take the full, unhalved sizes.
                        light.RectAspect = rectLen/rectWidth;
                        light.ShadowRadius1 = rectLen;
                        light.ShadowRadius2 = rectWidth;
                    }
                    break;
                case AreaType.Circle:
                    // A circle stays a point emitter, and only its shadow becomes a disc of
                    // DiscRadius.
                    light.ShapeType = 0; //Point
                    light.ShadowShape = 1; //Disc
                    light.ShadowRadius = DiscRadius;
                    break;
            }

            if (light.Enabled)
            {
                interactiveUpdates.Options.EnvironmentOptions.EnvironmentFog.AddArtificialLight(light);
            }
        }
    }
}
