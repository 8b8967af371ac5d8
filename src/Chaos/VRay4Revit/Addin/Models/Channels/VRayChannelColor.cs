/*
 * Colour render channel for one region alias, named after the alias's description, with a denoise
 * flag persisted in the project's channel-scoped document properties. The flag is read back from
 * the project at construction and again on Init, and every change made through the setter is
 * written back. SetChannelOptions copies the name, alias and flag onto the renderer plugin.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    public class VRayChannelColor : VRayChannel<RenderChannelColor>
    {
        private const string DenoisePropSuffix = " Channel Denoise";
        private bool denoise;

        public VRayChannelColor(DataContainers.RevitMProject project, RegionChannelAlias alias, VRayChannelCategory category)
            : base(project, category, GetRegionChannelAliasDescription(alias))
        {
            this.Alias = alias;
            this.InitFromProject();
        }

        public RegionChannelAlias Alias { get; private set; }

        public bool Denoise
        {
            get
            {
                return denoise;
            }

            set
            {
                if (denoise == value)
                    return;

                denoise = value;
                OnPropertyChanged(nameof(Denoise));

                // The key is the channel name plus a fixed suffix, with False passed as the
                // default value. The flag is stored as invariant-culture text such as "True".
                var docProperty = this.Project.GetDocProperty(this.ChannelName + DenoisePropSuffix, this.ChannelName + DenoisePropSuffix, bool.FalseString, DataContainers.PropertyScope.Channel);
                docProperty.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public override void Init()
        {
            base.Init();
            InitFromProject();
        }

        private void InitFromProject()
        {
            DataContainers.MProp prop = this.Project.GetDocProperty(ChannelName + DenoisePropSuffix, this.ChannelName + DenoisePropSuffix, bool.FalseString, DataContainers.PropertyScope.Channel);
            this.Denoise = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
        }

        protected override void SetChannelOptions(RenderChannelColor channel)
        {
            channel.RenderChannelColorName = ChannelName;
            channel.Filtering = true;
            channel.Alias = (int)Alias;
            // Colour mapping is turned off only for the diffuse and material-ID aliases.
            channel.ColorMapping = Alias != RegionChannelAlias.RegChanVfbDiffuse && Alias != RegionChannelAlias.RegChanVfbMtlid;
            channel.ConsiderForAa = false;
            channel.DeriveRawChannels = false;
            channel.Denoise = this.Denoise;
        }

        private static string GetRegionChannelAliasDescription(RegionChannelAlias alias)
        {
            // Uses the enum field's Description attribute when present, and otherwise the enum
            // member's own name.
            return typeof(RegionChannelAlias).GetField(alias.ToString()).GetCustomAttributes(false).OfType<DescriptionAttribute>().SingleOrDefault()?.Description ?? alias.ToString();
        }
    }
}
