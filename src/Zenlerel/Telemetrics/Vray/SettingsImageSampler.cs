#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  public sealed partial class VRaySettings {

    public static partial class Types {

      /// <summary>VRay.Types.SettingsImageSampler</summary>
      public sealed partial class SettingsImageSampler : pb::IMessage<SettingsImageSampler> {
        /// <summary>
        /// The list starts empty and is readonly, so UserData is never null even on a new instance.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 46053409;
        /// <summary>
        /// Field numbers must stay unique and below 2^29. Changing one changes its wire tag, so
        /// previously serialized data would no longer map to this field.
        /// </summary>
        private int type_;

        /// <summary>Field number for the "min_shade_rate" field.</summary>
        public const int MinShadeRateFieldNumber = 18145683;
        /// <summary>
        /// 18145683 is below 2^25, so this field's tag fits in four varint bytes. 46053409, above
        /// 2^25, needs five.
        /// </summary>
        private int minShadeRate_;

        /// <summary>Field number for the "fixed_subdivs" field.</summary>
        public const int FixedSubdivsFieldNumber = 39239469;
        private int fixedSubdivs_;

        /// <summary>Field number for the "fixed_per_pixel_filtering" field.</summary>
        public const int FixedPerPixelFilteringFieldNumber = 51450787;
        private bool fixedPerPixelFiltering_;

        /// <summary>Field number for the "dmc_min_subdivs" field.</summary>
        public const int DmcMinSubdivsFieldNumber = 23393941;
        private int dmcMinSubdivs_;

        /// <summary>Field number for the "dmc_max_subdivs" field.</summary>
        public const int DmcMaxSubdivsFieldNumber = 78913131;
        private int dmcMaxSubdivs_;

        /// <summary>Field number for the "dmc_threshold" field.</summary>
        public const int DmcThresholdFieldNumber = 36690738;
        /// <summary>
        /// Float fields use wire type 5 and always take four value bytes.
        /// </summary>
        private float dmcThreshold_;

        /// <summary>Field number for the "dmc_adaptive_method" field.</summary>
        public const int DmcAdaptiveMethodFieldNumber = 36470248;
        private int dmcAdaptiveMethod_;

        /// <summary>Field number for the "dmc_per_pixel_filtering" field.</summary>
        public const int DmcPerPixelFilteringFieldNumber = 73467474;
        private bool dmcPerPixelFiltering_;

        /// <summary>Field number for the "subdivision_min_rate" field.</summary>
        public const int SubdivisionMinRateFieldNumber = 64956492;
        private int subdivisionMinRate_;

        /// <summary>Field number for the "subdivision_max_rate" field.</summary>
        public const int SubdivisionMaxRateFieldNumber = 65555885;
        private int subdivisionMaxRate_;

        /// <summary>Field number for the "subdivision_jitter" field.</summary>
        public const int SubdivisionJitterFieldNumber = 39063208;
        private bool subdivisionJitter_;

        /// <summary>Field number for the "subdivision_threshold" field.</summary>
        public const int SubdivisionThresholdFieldNumber = 88741458;
        private float subdivisionThreshold_;

        /// <summary>Field number for the "subdivision_edges" field.</summary>
        public const int SubdivisionEdgesFieldNumber = 33460804;
        private bool subdivisionEdges_;

        /// <summary>Field number for the "subdivision_normals" field.</summary>
        public const int SubdivisionNormalsFieldNumber = 26586097;
        private bool subdivisionNormals_;

        /// <summary>Field number for the "subdivision_normals_threshold" field.</summary>
        public const int SubdivisionNormalsThresholdFieldNumber = 41740868;
        private float subdivisionNormalsThreshold_;

        /// <summary>Field number for the "progressive_min_subdivs" field.</summary>
        public const int ProgressiveMinSubdivsFieldNumber = 52148117;
        private int progressiveMinSubdivs_;

        /// <summary>Field number for the "progressive_max_subdivs" field.</summary>
        public const int ProgressiveMaxSubdivsFieldNumber = 32696057;
        private int progressiveMaxSubdivs_;

        /// <summary>Field number for the "progressive_threshold" field.</summary>
        public const int ProgressiveThresholdFieldNumber = 67254365;
        private float progressiveThreshold_;

        /// <summary>Field number for the "progressive_max_time" field.</summary>
        public const int ProgressiveMaxTimeFieldNumber = 54564973;
        private float progressiveMaxTime_;

        /// <summary>Field number for the "progressive_bundle_size" field.</summary>
        public const int ProgressiveBundleSizeFieldNumber = 49701574;
        private int progressiveBundleSize_;

        /// <summary>Field number for the "progressive_show_mask" field.</summary>
        public const int ProgressiveShowMaskFieldNumber = 18570827;
        private bool progressiveShowMask_;

        /// <summary>Field number for the "progressive_prog_noise_threshold" field.</summary>
        public const int ProgressiveProgNoiseThresholdFieldNumber = 79360761;
        private int progressiveProgNoiseThreshold_;

        /// <summary>Field number for the "progressive_effects_update" field.</summary>
        public const int ProgressiveEffectsUpdateFieldNumber = 63605586;
        private int progressiveEffectsUpdate_;

        /// <summary>Field number for the "render_mask_mode" field.</summary>
        public const int RenderMaskModeFieldNumber = 25938360;
        private int renderMaskMode_;

        /// <summary>Field number for the "render_mask_texture" field.</summary>
        public const int RenderMaskTextureFieldNumber = 12712484;
        /// <summary>
        /// Strings start as "" rather than null, matching the proto3 default for an unset string.
        /// </summary>
        private string renderMaskTexture_ = "";

        /// <summary>Field number for the "render_mask_objects" field.</summary>
        public const int RenderMaskObjectsFieldNumber = 70060234;
        private string renderMaskObjects_ = "";

        /// <summary>Field number for the "render_mask_object_ids" field.</summary>
        public const int RenderMaskObjectIdsFieldNumber = 35300889;
        private string renderMaskObjectIds_ = "";

        /// <summary>Field number for the "render_mask_clear" field.</summary>
        public const int RenderMaskClearFieldNumber = 38143237;
        private int renderMaskClear_;

        /// <summary>Field number for the "UserData" field.</summary>
        public const int UserDataFieldNumber = 10;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SettingsImageSampler> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 8 is this message's position among the parent schema's nested types, and it
          // follows their declaration order.
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[8]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// A new instance holds only proto3 defaults: zero numbers, false flags, empty strings and
        /// an empty UserData list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsImageSampler() {
        }
      }
    }
  }
}

#endregion Designer generated code
