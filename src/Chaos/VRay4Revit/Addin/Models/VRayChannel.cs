using System;
using System.Globalization;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models.Channels;
using VRay;

namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    /// A render channel that can be switched on per project; the switch is kept as a
    /// channel-scoped project property named after the channel, e.g. "Normals Channel Enabled".
    /// Apply creates the channel's plugin in the renderer when it is enabled.
    /// </summary>
    public abstract class VRayChannel : ModelBase
    {
        private const string EnabledPropSuffix = " Channel Enabled";
        private bool enabled;

        protected VRayChannel(RevitMProject project, VRayChannelCategory category, string channelName)
        {
            Project = project ?? throw new ArgumentNullException(nameof(project));
            Category = category;
            ChannelName = channelName;
            enabled = ReadEnabled();
        }

        public RevitMProject Project { get; }

        public VRayChannelCategory Category { get; }

        public string ChannelName { get; }

        public bool Enabled
        {
            get => enabled;
            set
            {
                if (enabled == value)
                    return;

                enabled = value;
                OnPropertyChanged(nameof(Enabled));
                GetEnabledProperty().Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public virtual void Init()
        {
            Enabled = ReadEnabled();
        }

        public void Apply(VRayRenderer renderer)
        {
            if (Enabled)
                CreatePlugin(renderer);
        }

        protected abstract void CreatePlugin(VRayRenderer renderer);

        /// <summary>
        /// Creates (or reuses) a plugin of the class, named after the channel, for the channels
        /// whose plugins need no more than their name.
        /// </summary>
        protected void CreateNamedPlugin(VRayRenderer renderer, string pluginClass)
        {
            renderer.GetOrCreatePlugin(pluginClass, ChannelName)?.SetValue("name", ChannelName);
        }

        private DataContainers.MProp GetEnabledProperty()
        {
            return Project.GetDocProperty(ChannelName + EnabledPropSuffix, ChannelName + EnabledPropSuffix, bool.FalseString, PropertyScope.Channel);
        }

        private bool ReadEnabled()
        {
            return bool.TryParse(GetEnabledProperty().Value, out bool value) && value;
        }
    }
}
