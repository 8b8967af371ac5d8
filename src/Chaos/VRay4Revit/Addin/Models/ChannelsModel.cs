/*
 * Holds a project's render-channel settings and pushes them to a V-Ray renderer. The constructor
 * builds every channel object once, groups them by category and concatenates the groups into
 * AllChannels; the depth, lighting-analysis and denoiser channels are kept apart from that list.
 * Init and Apply walk AllChannels and then those three. Four UI commands set the enabled or
 * denoise flag of all listed channels in one category. Disposing releases the denoiser channel.
 */
using System.Linq;
using System.Windows.Input;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models.Channels;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class ChannelsModel : ModelBase
    {
        /// <summary>
        /// Flat list of the 17 grouped channels, in the order standard, additional, utility,
        /// masking. The category commands, Init and Apply all iterate it, and it is filled only in
        /// the constructor, so a channel added to a group list later never reaches them.
        /// </summary>
        public ObservableItemsCollection<VRayChannel> AllChannels { get; private set; }
        ObservableItemsCollection<VRayChannelColor> StandardChannels { get; set; }
        ObservableItemsCollection<VRayChannelColor> AdditionalChannels { get; set; }
        ObservableItemsCollection<VRayChannel> UtilityChannels { get; set; }
        ObservableItemsCollection<VRayChannel> MaskingChannels { get; set; }
        public VRayChannelZDepth ZDepthChannel { get; private set; }
        public VRayChannelLightingAnalysis LightingAnalysisChannel { get; private set; }
        public VRayChannelDenoiser DenoiserChannel { get; private set; }

        public ChannelsModel(RevitMProject project)
        {
            VRayChannelColor standardLight = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbLighting, Channels.VRayChannelCategory.Standard);
            VRayChannelColor standardSpecular = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbSpecular, Channels.VRayChannelCategory.Standard);
            VRayChannelColor standardSelfillum = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbSelfillum, Channels.VRayChannelCategory.Standard);
            VRayChannelColor standardGI = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbGI, Channels.VRayChannelCategory.Standard);
            VRayChannelColor standardRefract = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbRefract, Channels.VRayChannelCategory.Standard);
            VRayChannelColor standardBackground = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbBackground, Channels.VRayChannelCategory.Standard);
            VRayChannelColor standardReflect = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbReflect, Channels.VRayChannelCategory.Standard);
            StandardChannels = new ObservableItemsCollection<VRayChannelColor>() { standardLight, standardSpecular, standardSelfillum, standardGI, standardRefract, standardBackground, standardReflect };

            VRayChannelColor additionalDiffuse = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbDiffuse, Channels.VRayChannelCategory.Additional);
            VRayChannelColor additionalShadow = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbShadow, Channels.VRayChannelCategory.Additional);
            VRayChannelColor additionalAtmosphere = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbAtmosphere, Channels.VRayChannelCategory.Additional);
            AdditionalChannels = new ObservableItemsCollection<VRayChannelColor>() { additionalDiffuse, additionalShadow, additionalAtmosphere };

            // The sample-rate channel is a colour channel stored as the base type so it fits the
            // utility list. It is also the only utility channel that SetDenoiseProperty can reach.
            VRayChannel utilitySampleRate = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbSamplerate, Channels.VRayChannelCategory.Utility);
            VRayChannel utilityBumpNormals = new VRayChannelBumpNormals(project);
            VRayChannel utilityDR = new VRayChannelDRBucket(project);
            VRayChannel utilityNormals = new VRayChannelNormals(project);
            UtilityChannels = new ObservableItemsCollection<VRayChannel>() { utilitySampleRate, utilityBumpNormals, utilityDR, utilityNormals };

            VRayChannelColor maskingMaterialIdColor = new VRayChannelColor(project, RegionChannelAlias.RegChanVfbMtlid, Channels.VRayChannelCategory.Masking);
            VRayChannelMaterialIDNumber maskingMatIDNum = new VRayChannelMaterialIDNumber(project);
            VRayChannelRenderID maskingRenderID = new VRayChannelRenderID(project);
            MaskingChannels = new ObservableItemsCollection<VRayChannel>() { maskingMaterialIdColor, maskingMatIDNum, maskingRenderID };

            AllChannels = new ObservableItemsCollection<VRayChannel>();
            foreach (var standardChannel in StandardChannels) { AllChannels.Add(standardChannel); }
            foreach (var additionalChannel in AdditionalChannels) { AllChannels.Add(additionalChannel); }
            foreach (var utilityChannel in UtilityChannels) { AllChannels.Add(utilityChannel); }
            foreach (var maskingChannel in MaskingChannels) { AllChannels.Add(maskingChannel); }

            // These three channels are not in AllChannels, so EnableCategoryCommand and the other
            // category commands never change them.
            ZDepthChannel = new VRayChannelZDepth(project);
            LightingAnalysisChannel = new VRayChannelLightingAnalysis(project);

            // Passes the same instances that the standard and additional lists hold, so enabling
            // or disabling them there is seen by the denoiser. Self-illumination and shadow are
            // left out of its input.
            VRayChannelColor[] denoiserRegionChannels = new VRayChannelColor[] { additionalDiffuse, standardGI, standardLight, standardReflect,
                standardRefract, standardSpecular, standardBackground, additionalAtmosphere };
            DenoiserChannel = new VRayChannelDenoiser(project, denoiserRegionChannels);

            // The command parameter is unboxed to VRayChannelCategory, so a null or differently
            // typed parameter throws when the command executes.
            EnableCategoryCommand = new RelayCommand((object category) =>
            {
                SetEnabledProperty((VRayChannelCategory)category, true);
            });

            DisableCategoryCommand = new RelayCommand((object category) =>
            {
                SetEnabledProperty((VRayChannelCategory)category, false);
            });

            DenoiseCategoryCommand = new RelayCommand((object category) =>
            {
                SetDenoiseProperty((VRayChannelCategory)category, true);
            });

            UndenoiseCategoryCommand = new RelayCommand((object category) =>
            {
                SetDenoiseProperty((VRayChannelCategory)category, false);
            });
        }

        public void Init()
        {
            foreach (VRayChannel channel in AllChannels) { channel.Init(); }
            // Here the denoiser is initialised before the depth channel, whereas Apply below
            // applies depth first.
            DenoiserChannel.Init();
            ZDepthChannel.Init();
            LightingAnalysisChannel.Init();
        }

        public void Apply(VRay.VRayRenderer renderer)
        {
            foreach (VRayChannel channel in AllChannels) { channel.Apply(renderer); }
            ZDepthChannel.Apply(renderer);
            DenoiserChannel.Apply(renderer);
            LightingAnalysisChannel.Apply(renderer);
        }

        /// <summary>
        /// Reports the material-ID colour and number channels separately through the out flags and
        /// returns true if either is on; a channel missing from MaskingChannels counts as disabled.
        /// For example, colour off and number on gives setColor false, setNumber true and a result
        /// of true.
        /// </summary>
        public bool IsMaterialIDChannelEnabled(out bool setColor, out bool setNumber)
        {
            var materialIdColorChannel = MaskingChannels.OfType<VRayChannelColor>().FirstOrDefault(channel => channel.Alias == RegionChannelAlias.RegChanVfbMtlid);
            setColor = materialIdColorChannel == null ? false : materialIdColorChannel.Enabled;

            var materialIdNumberChannel = MaskingChannels.FirstOrDefault(channel => channel is VRayChannelMaterialIDNumber);
            setNumber = materialIdNumberChannel == null ? false : materialIdNumberChannel.Enabled;

            return setColor || setNumber;
        }

        public ICommand EnableCategoryCommand { get; }
        public ICommand DisableCategoryCommand { get; }

        /// <summary>
        /// Only channels in AllChannels whose Category matches are changed; a category with no
        /// channels changes nothing.
        /// </summary>
        void SetEnabledProperty(VRayChannelCategory category, bool enabled)
        {
            foreach (VRayChannel channel in AllChannels.Where(c => c.Category == category))
            {
                channel.Enabled = enabled;
            }
        }

        public ICommand DenoiseCategoryCommand { get; }
        public ICommand UndenoiseCategoryCommand { get; }

        /// <summary>
        /// Skips every non-colour channel, so for Utility only the sample-rate channel is set and
        /// for Masking only the material-ID colour channel. Standard and Additional hold only
        /// colour channels, so all of them change.
        /// </summary>
        void SetDenoiseProperty(VRayChannelCategory category, bool denoise)
        {
            foreach (VRayChannelColor channel in AllChannels.OfType<VRayChannelColor>().Where(c => c.Category == category))
            {
                channel.Denoise = denoise;
            }
        }

        /// <summary>
        /// Only the denoiser channel is disposed, and only on the explicit disposing path; the
        /// other channels are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DenoiserChannel.Dispose();
            }
        }
    }
}
