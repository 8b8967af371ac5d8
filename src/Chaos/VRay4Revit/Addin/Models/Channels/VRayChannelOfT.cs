using Chaos.VRay4Revit.Addin.DataContainers;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// A render channel whose plugin class is T; subclasses fill in the plugin's parameters.
    /// </summary>
    public abstract class VRayChannel<T> : VRayChannel where T : Plugin
    {
        protected VRayChannel(RevitMProject project, VRayChannelCategory category, string channelName)
            : base(project, category, channelName)
        {
        }

        protected override void CreatePlugin(VRayRenderer renderer)
        {
            var channel = renderer.GetOrCreatePlugin<T>(ChannelName);
            if (channel != null)
                SetChannelOptions(channel);
        }

        protected abstract void SetChannelOptions(T channel);
    }
}
