/*
 * Gets or makes a RenderChannelLightingAnalysis plugin under ChannelName and fixes its quantity,
 * scale and display for a channel listed as "Lighting Analysis" in the Other group.
 */
using VRay;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Shows the light falling on the surfaces (illuminance) as false colours.
    /// </summary>
    public class VRayChannelLightingAnalysis : VRayChannel
    {
        public VRayChannelLightingAnalysis(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Other, "Lighting Analysis")
        {
        }

        protected override void CreatePlugin(VRayRenderer renderer)
        {
            var channel = renderer.GetOrCreatePlugin("RenderChannelLightingAnalysis", ChannelName);
            // When the plugin cannot be got or made, none of the settings below are applied.
            if (channel == null)
                return;
            channel.SetValue("name", ChannelName);
            // Each enum member is passed as its int value.
            channel.SetValue("quantity", (int)LightingAnalysisQuantity.IlluminanceLX);
            channel.SetValue("scale", (int)LightingAnalysisScale.Linear);
            channel.SetValue("display", (int)LightingAnalysisDisplay.FalseColors);
        }
    }
}
