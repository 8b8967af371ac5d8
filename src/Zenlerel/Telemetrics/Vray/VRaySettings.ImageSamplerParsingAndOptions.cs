/*
 * Generated Protocol Buffers code for two messages nested in VRaySettings.Types: the reading loop
 * of SettingsImageSampler and most of SettingsOptions. SettingsImageSampler.MergeFrom takes tags
 * from a CodedInputStream one at a time. It sends each known tag to the matching typed read and
 * property setter, appends user data entries through a static codec, and skips all other fields.
 * SettingsOptions pairs each private backing field with a public constant holding its field number
 * and exposes the field through a plain property; it also supports copying and value comparison.
 * Its copy constructor and Equals walk the same fields in the same order and end with the repeated
 * user data list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  #region Messages
  public sealed partial class VRaySettings : pb::IMessage<VRaySettings>
  {
    public static partial class Types {
      public sealed partial class SettingsImageSampler : pb::IMessage<SettingsImageSampler>
      {
        /// <summary>
        /// Static parser whose factory gives it a fresh, default-valued SettingsImageSampler each
        /// time a parse starts; the parsed bytes are then merged into that empty instance.
        /// </summary>
        private static readonly pb::MessageParser<SettingsImageSampler> _parser = new pb::MessageParser<SettingsImageSampler>(() => new SettingsImageSampler());
        /// <summary>
        /// Reads fields into this instance until the input ends. Values already set survive unless
        /// the stream carries a new value for the same field. When a scalar field appears more than
        /// once, the last occurrence wins because each case simply reassigns the property, while
        /// user data entries accumulate across occurrences.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Each tag packs the field number and wire type as (field << 3) | wireType. For example
          // 82 is (10 << 3) | 2, field 10 sent length-delimited; 145165464 divides by 8 with
          // remainder 0, so it is a varint.
          uint tag;
          // ReadTag yields 0 once the stream, or the current length limit, is used up, and that
          // ends the loop.
          while ((tag = input.ReadTag()) != 0) {
            // The switch matches the complete tag value, so a known field number that arrives with
            // a different wire type matches no case and falls to default; the cases are in
            // ascending numeric order, which does not change which one matches.
            switch(tag) {
              default:
                // Tags not listed below have their payload consumed and discarded, so reading
                // continues cleanly at the next tag instead of failing.
                input.SkipLastField();
                break;
              case 82: {
                // Appends the entries decoded by the static codec to the existing list rather than
                // replacing it, so merging two streams into one message keeps the entries of both.
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              case 101699874: {
                // Tag 101699874 has wire type 2 (101699874 mod 8 = 2), the length-delimited form
                // that ReadString expects; the new string replaces any earlier value.
                RenderMaskTexture = input.ReadString();
                break;
              }
              case 145165464: {
                MinShadeRate = input.ReadInt32();
                break;
              }
              case 148566616: {
                // ReadBool treats any nonzero varint as true, so a stream value of 2 still sets
                // the flag.
                ProgressiveShowMask = input.ReadBool();
                break;
              }
              case 187151528: {
                // Varint tags such as this one (187151528 mod 8 = 0) go through ReadInt32; the
                // value reaches the setter with no range check, and negative numbers are kept.
                DmcMinSubdivs = input.ReadInt32();
                break;
              }
              case 207506880: {
                RenderMaskMode = input.ReadInt32();
                break;
              }
              case 212688776: {
                SubdivisionNormals = input.ReadBool();
                break;
              }
              case 261568456: {
                ProgressiveMaxSubdivs = input.ReadInt32();
                break;
              }
              case 267686432: {
                SubdivisionEdges = input.ReadBool();
                break;
              }
              case 282407114: {
                RenderMaskObjectIds = input.ReadString();
                break;
              }
              case 291761984: {
                DmcAdaptiveMethod = input.ReadInt32();
                break;
              }
              case 293525909: {
                // Floats use wire type 5, which is fixed at 32 bits: 293525909 mod 8 = 5, so
                // ReadFloat consumes exactly four bytes.
                DmcThreshold = input.ReadFloat();
                break;
              }
              case 305145896: {
                RenderMaskClear = input.ReadInt32();
                break;
              }
              case 312505664: {
                SubdivisionJitter = input.ReadBool();
                break;
              }
              case 313915752: {
                FixedSubdivs = input.ReadInt32();
                break;
              }
              case 333926949: {
                SubdivisionNormalsThreshold = input.ReadFloat();
                break;
              }
              case 368427272: {
                // Type is read as a plain int, so an unrecognized numeric value is stored as it is
                // and not rejected.
                Type = input.ReadInt32();
                break;
              }
              case 397612592: {
                ProgressiveBundleSize = input.ReadInt32();
                break;
              }
              case 411606296: {
                FixedPerPixelFiltering = input.ReadBool();
                break;
              }
              case 417184936: {
                ProgressiveMinSubdivs = input.ReadInt32();
                break;
              }
              case 436519789: {
                // Same fixed 32-bit layout as the other float settings: 436519789 mod 8 = 5.
                ProgressiveMaxTime = input.ReadFloat();
                break;
              }
              case 508844688: {
                ProgressiveEffectsUpdate = input.ReadInt32();
                break;
              }
              case 519651936: {
                SubdivisionMinRate = input.ReadInt32();
                break;
              }
              case 524447080: {
                SubdivisionMaxRate = input.ReadInt32();
                break;
              }
              case 538034925: {
                ProgressiveThreshold = input.ReadFloat();
                break;
              }
              case 560481874: {
                // Length-delimited again (560481874 mod 8 = 2); an empty string on the wire sets
                // the property to an empty string.
                RenderMaskObjects = input.ReadString();
                break;
              }
              case 587739792: {
                DmcPerPixelFiltering = input.ReadBool();
                break;
              }
              case 631305048: {
                DmcMaxSubdivs = input.ReadInt32();
                break;
              }
              case 634886088: {
                ProgressiveProgNoiseThreshold = input.ReadInt32();
                break;
              }
              case 709931669: {
                SubdivisionThreshold = input.ReadFloat();
                break;
              }
            }
          }
        }
        /// <summary>
        /// Codec for the user data entries. Its tag 82 has to stay equal to the case label that
        /// calls AddEntriesFrom, and it builds each entry through UserDataEntry.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);
      }
      
      public sealed partial class SettingsOptions : pb::IMessage<SettingsOptions>
      {
        /// <summary>
        /// Each public constant gives the wire field number of the setting whose private backing
        /// field follows it. The number, not the name, identifies the value in serialized data.
        /// </summary>
        public const int GeomDisplacementFieldNumber = 69933868;
        private bool geomDisplacement_;
        public const int GeomDoHiddenFieldNumber = 48121803;
        private bool geomDoHidden_;
        public const int LightDoLightsFieldNumber = 63657047;
        private bool lightDoLights_;
        public const int LightDoDefaultLightsFieldNumber = 18716405;
        private bool lightDoDefaultLights_;
        public const int LightDoHiddenLightsFieldNumber = 77754108;
        private bool lightDoHiddenLights_;
        public const int LightDoShadowsFieldNumber = 19359574;
        private bool lightDoShadows_;
        public const int LightOnlyGIFieldNumber = 68334569;
        private bool lightOnlyGI_;
        public const int LightDisableSelfIlluminationFieldNumber = 28312751;
        private bool lightDisableSelfIllumination_;
        public const int GiDontRenderImageFieldNumber = 59104576;
        private bool giDontRenderImage_;
        public const int MtlReflectionRefractionFieldNumber = 76891564;
        private bool mtlReflectionRefraction_;
        public const int MtlLimitDepthFieldNumber = 70549007;
        private bool mtlLimitDepth_;
        public const int MtlMaxDepthFieldNumber = 70529647;
        private int mtlMaxDepth_;
        public const int MtlDoMapsFieldNumber = 53233174;
        private bool mtlDoMaps_;
        public const int MtlFilterMapsFieldNumber = 22727688;
        private bool mtlFilterMaps_;
        public const int MtlSSSEnabledFieldNumber = 68928637;
        private bool mtlSSSEnabled_;
        public const int MtlFilterMapsForSecondaryRaysFieldNumber = 42652060;
        private bool mtlFilterMapsForSecondaryRays_;
        public const int MtlTranspMaxLevelsFieldNumber = 38947210;
        private int mtlTranspMaxLevels_;
        public const int MtlTranspCutoffFieldNumber = 19784955;
        private float mtlTranspCutoff_;
        public const int MtlOverrideOnFieldNumber = 47402557;
        private bool mtlOverrideOn_;
        public const int MtlGlossyFieldNumber = 25056576;
        private bool mtlGlossy_;
        public const int MtlUninvertedNormalBumpFieldNumber = 33577574;
        private bool mtlUninvertedNormalBump_;
        public const int GeomBackfaceCullFieldNumber = 14108894;
        private bool geomBackfaceCull_;
        public const int RayBiasFieldNumber = 72410581;
        private float rayBias_;
        public const int GiTexFilteringMultiplierFieldNumber = 50078514;
        private float giTexFilteringMultiplier_;
        public const int MiscAbortOnMissingAssetFieldNumber = 46334110;
        private bool miscAbortOnMissingAsset_;
        public const int MiscTransferAssetsFieldNumber = 73400761;
        private bool miscTransferAssets_;
        public const int MiscUseCachedAssetsFieldNumber = 30414577;
        private bool miscUseCachedAssets_;
        public const int DrAssetsCacheLimitTypeFieldNumber = 82609759;
        private int drAssetsCacheLimitType_;
        public const int DrAssetsCacheLimitValueFieldNumber = 12528705;
        private float drAssetsCacheLimitValue_;
        public const int DrOverwriteLocalCacheSettingsFieldNumber = 30567293;
        private bool drOverwriteLocalCacheSettings_;
        public const int RayMaxIntensityOnFieldNumber = 48861564;
        private bool rayMaxIntensityOn_;
        public const int RayMaxIntensityFieldNumber = 10136170;
        private float rayMaxIntensity_;
        public const int ProbabilisticLightsOnFieldNumber = 67961038;
        /// <summary>
        /// Stored as an int, unlike the bool on/off flags around it, so values other than 0 and 1
        /// can be held, copied and compared.
        /// </summary>
        private int probabilisticLightsOn_;
        public const int NumProbabilisticLightsFieldNumber = 71197309;
        private int numProbabilisticLights_;
        public const int ProbabilisticVolOnFieldNumber = 40703641;
        private bool probabilisticVolOn_;
        public const int ProbabilisticVolSamplesFieldNumber = 44166176;
        private int probabilisticVolSamples_;
        public const int ProbabilisticVolGiSamplesFieldNumber = 24346437;
        private int probabilisticVolGiSamples_;
        public const int MiscLowThreadPriorityFieldNumber = 82380537;
        private bool miscLowThreadPriority_;
        /// <summary>
        /// Field 10 is the repeated user data list; (10 &lt;&lt; 3) | 2 = 82 is the same tag the
        /// image sampler's reader uses for its own user data.
        /// </summary>
        public const int UserDataFieldNumber = 10;
        /// <summary>
        /// Created together with the instance and exposed without a setter, so callers add or
        /// remove entries in place; the copy constructor swaps in a clone.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
        /// <summary>
        /// Reading SettingsOptions from bytes or streams starts here; every call returns the same
        /// static parser object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SettingsOptions> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Finds the descriptor by position, expecting this message to be the nested type at
          // index 9 of the VRaySettings descriptor, so the result depends on the order of nested
          // messages in the schema.
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[9]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // Explicit interface member that forwards to the static Descriptor, so code holding only
          // an IMessage reaches the same metadata.
          get { return Descriptor; }
        }

        /// <summary>
        /// Leaves every setting at its default: false for flags, 0 for ints, 0f for floats, and an
        /// empty user data list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsOptions() {
        }

        /// <summary>
        /// Copies field by field. Scalars are copied by value, so later edits to either message do
        /// not reach the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsOptions(SettingsOptions other) : this() {
          geomDisplacement_ = other.geomDisplacement_;
          geomDoHidden_ = other.geomDoHidden_;
          lightDoLights_ = other.lightDoLights_;
          lightDoDefaultLights_ = other.lightDoDefaultLights_;
          lightDoHiddenLights_ = other.lightDoHiddenLights_;
          lightDoShadows_ = other.lightDoShadows_;
          lightOnlyGI_ = other.lightOnlyGI_;
          lightDisableSelfIllumination_ = other.lightDisableSelfIllumination_;
          giDontRenderImage_ = other.giDontRenderImage_;
          mtlReflectionRefraction_ = other.mtlReflectionRefraction_;
          mtlLimitDepth_ = other.mtlLimitDepth_;
          mtlMaxDepth_ = other.mtlMaxDepth_;
          mtlDoMaps_ = other.mtlDoMaps_;
          mtlFilterMaps_ = other.mtlFilterMaps_;
          mtlSSSEnabled_ = other.mtlSSSEnabled_;
          mtlFilterMapsForSecondaryRays_ = other.mtlFilterMapsForSecondaryRays_;
          mtlTranspMaxLevels_ = other.mtlTranspMaxLevels_;
          mtlTranspCutoff_ = other.mtlTranspCutoff_;
          mtlOverrideOn_ = other.mtlOverrideOn_;
          mtlGlossy_ = other.mtlGlossy_;
          mtlUninvertedNormalBump_ = other.mtlUninvertedNormalBump_;
          geomBackfaceCull_ = other.geomBackfaceCull_;
          rayBias_ = other.rayBias_;
          giTexFilteringMultiplier_ = other.giTexFilteringMultiplier_;
          miscAbortOnMissingAsset_ = other.miscAbortOnMissingAsset_;
          miscTransferAssets_ = other.miscTransferAssets_;
          miscUseCachedAssets_ = other.miscUseCachedAssets_;
          drAssetsCacheLimitType_ = other.drAssetsCacheLimitType_;
          drAssetsCacheLimitValue_ = other.drAssetsCacheLimitValue_;
          drOverwriteLocalCacheSettings_ = other.drOverwriteLocalCacheSettings_;
          rayMaxIntensityOn_ = other.rayMaxIntensityOn_;
          rayMaxIntensity_ = other.rayMaxIntensity_;
          probabilisticLightsOn_ = other.probabilisticLightsOn_;
          numProbabilisticLights_ = other.numProbabilisticLights_;
          probabilisticVolOn_ = other.probabilisticVolOn_;
          probabilisticVolSamples_ = other.probabilisticVolSamples_;
          probabilisticVolGiSamples_ = other.probabilisticVolGiSamples_;
          miscLowThreadPriority_ = other.miscLowThreadPriority_;
          // The list needs its own clone because a RepeatedField is a reference type. Clone also
          // clones each message element, so adding, removing or editing entries on the copy leaves
          // the source alone. This replaces the empty list made by the field initializer.
          userData_ = other.userData_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsOptions Clone() {
          // Returns an independent copy built by the copy constructor, including its own cloned
          // user data list.
          return new SettingsOptions(this);
        }

        /// <summary>
        /// Like every property in this class, the setter stores the value with no validation and no
        /// change notification.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool GeomDisplacement {
          get { return geomDisplacement_; }
          set {
            geomDisplacement_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool GeomDoHidden {
          get { return geomDoHidden_; }
          set {
            geomDoHidden_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LightDoLights {
          get { return lightDoLights_; }
          set {
            lightDoLights_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LightDoDefaultLights {
          get { return lightDoDefaultLights_; }
          set {
            lightDoDefaultLights_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LightDoHiddenLights {
          get { return lightDoHiddenLights_; }
          set {
            lightDoHiddenLights_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LightDoShadows {
          get { return lightDoShadows_; }
          set {
            lightDoShadows_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LightOnlyGI {
          get { return lightOnlyGI_; }
          set {
            lightOnlyGI_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LightDisableSelfIllumination {
          get { return lightDisableSelfIllumination_; }
          set {
            lightDisableSelfIllumination_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool GiDontRenderImage {
          get { return giDontRenderImage_; }
          set {
            giDontRenderImage_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlReflectionRefraction {
          get { return mtlReflectionRefraction_; }
          set {
            mtlReflectionRefraction_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlLimitDepth {
          get { return mtlLimitDepth_; }
          set {
            mtlLimitDepth_ = value;
          }
        }

        /// <summary>
        /// Accepts any int, including zero or negative values; nothing in this class links it to
        /// MtlLimitDepth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MtlMaxDepth {
          get { return mtlMaxDepth_; }
          set {
            mtlMaxDepth_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlDoMaps {
          get { return mtlDoMaps_; }
          set {
            mtlDoMaps_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlFilterMaps {
          get { return mtlFilterMaps_; }
          set {
            mtlFilterMaps_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlSSSEnabled {
          get { return mtlSSSEnabled_; }
          set {
            mtlSSSEnabled_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlFilterMapsForSecondaryRays {
          get { return mtlFilterMapsForSecondaryRays_; }
          set {
            mtlFilterMapsForSecondaryRays_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MtlTranspMaxLevels {
          get { return mtlTranspMaxLevels_; }
          set {
            mtlTranspMaxLevels_ = value;
          }
        }

        /// <summary>
        /// Any float is accepted here, including NaN, which changes how Equals behaves for this
        /// message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MtlTranspCutoff {
          get { return mtlTranspCutoff_; }
          set {
            mtlTranspCutoff_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlOverrideOn {
          get { return mtlOverrideOn_; }
          set {
            mtlOverrideOn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlGlossy {
          get { return mtlGlossy_; }
          set {
            mtlGlossy_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MtlUninvertedNormalBump {
          get { return mtlUninvertedNormalBump_; }
          set {
            mtlUninvertedNormalBump_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool GeomBackfaceCull {
          get { return geomBackfaceCull_; }
          set {
            geomBackfaceCull_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float RayBias {
          get { return rayBias_; }
          set {
            rayBias_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float GiTexFilteringMultiplier {
          get { return giTexFilteringMultiplier_; }
          set {
            giTexFilteringMultiplier_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MiscAbortOnMissingAsset {
          get { return miscAbortOnMissingAsset_; }
          set {
            miscAbortOnMissingAsset_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MiscTransferAssets {
          get { return miscTransferAssets_; }
          set {
            miscTransferAssets_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MiscUseCachedAssets {
          get { return miscUseCachedAssets_; }
          set {
            miscUseCachedAssets_ = value;
          }
        }

        /// <summary>
        /// Plain int with no enum mapping, so what each number means is left to the callers that
        /// read it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DrAssetsCacheLimitType {
          get { return drAssetsCacheLimitType_; }
          set {
            drAssetsCacheLimitType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DrAssetsCacheLimitValue {
          get { return drAssetsCacheLimitValue_; }
          set {
            drAssetsCacheLimitValue_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DrOverwriteLocalCacheSettings {
          get { return drOverwriteLocalCacheSettings_; }
          set {
            drOverwriteLocalCacheSettings_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool RayMaxIntensityOn {
          get { return rayMaxIntensityOn_; }
          set {
            rayMaxIntensityOn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float RayMaxIntensity {
          get { return rayMaxIntensity_; }
          set {
            rayMaxIntensity_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProbabilisticLightsOn {
          get { return probabilisticLightsOn_; }
          set {
            probabilisticLightsOn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int NumProbabilisticLights {
          get { return numProbabilisticLights_; }
          set {
            numProbabilisticLights_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ProbabilisticVolOn {
          get { return probabilisticVolOn_; }
          set {
            probabilisticVolOn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProbabilisticVolSamples {
          get { return probabilisticVolSamples_; }
          set {
            probabilisticVolSamples_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProbabilisticVolGiSamples {
          get { return probabilisticVolGiSamples_; }
          set {
            probabilisticVolGiSamples_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool MiscLowThreadPriority {
          get { return miscLowThreadPriority_; }
          set {
            miscLowThreadPriority_ = value;
          }
        }

        /// <summary>
        /// Returns the live list itself and not a copy, so changes made through it alter this
        /// message directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // A null argument or an object of another type becomes null through the as cast and so
          // compares unequal.
          return Equals(other as SettingsOptions);
        }

        /// <summary>
        /// Value equality over every setting in declaration order; it returns false at the first
        /// difference and compares the user data list last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsOptions other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // The same instance is equal without checking fields, so a message equals itself even
          // when one of its floats holds NaN.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (GeomDisplacement != other.GeomDisplacement) return false;
          if (GeomDoHidden != other.GeomDoHidden) return false;
          if (LightDoLights != other.LightDoLights) return false;
          if (LightDoDefaultLights != other.LightDoDefaultLights) return false;
          if (LightDoHiddenLights != other.LightDoHiddenLights) return false;
          if (LightDoShadows != other.LightDoShadows) return false;
          if (LightOnlyGI != other.LightOnlyGI) return false;
          if (LightDisableSelfIllumination != other.LightDisableSelfIllumination) return false;
          if (GiDontRenderImage != other.GiDontRenderImage) return false;
          if (MtlReflectionRefraction != other.MtlReflectionRefraction) return false;
          if (MtlLimitDepth != other.MtlLimitDepth) return false;
          if (MtlMaxDepth != other.MtlMaxDepth) return false;
          if (MtlDoMaps != other.MtlDoMaps) return false;
          if (MtlFilterMaps != other.MtlFilterMaps) return false;
          if (MtlSSSEnabled != other.MtlSSSEnabled) return false;
          if (MtlFilterMapsForSecondaryRays != other.MtlFilterMapsForSecondaryRays) return false;
          if (MtlTranspMaxLevels != other.MtlTranspMaxLevels) return false;
          // Floats compare with !=, so two separate messages that both hold NaN here compare
          // unequal, while 0f and -0f compare equal.
          if (MtlTranspCutoff != other.MtlTranspCutoff) return false;
          if (MtlOverrideOn != other.MtlOverrideOn) return false;
          if (MtlGlossy != other.MtlGlossy) return false;
          if (MtlUninvertedNormalBump != other.MtlUninvertedNormalBump) return false;
          if (GeomBackfaceCull != other.GeomBackfaceCull) return false;
          if (RayBias != other.RayBias) return false;
          if (GiTexFilteringMultiplier != other.GiTexFilteringMultiplier) return false;
          if (MiscAbortOnMissingAsset != other.MiscAbortOnMissingAsset) return false;
          if (MiscTransferAssets != other.MiscTransferAssets) return false;
          if (MiscUseCachedAssets != other.MiscUseCachedAssets) return false;
          if (DrAssetsCacheLimitType != other.DrAssetsCacheLimitType) return false;
          if (DrAssetsCacheLimitValue != other.DrAssetsCacheLimitValue) return false;
          if (DrOverwriteLocalCacheSettings != other.DrOverwriteLocalCacheSettings) return false;
          if (RayMaxIntensityOn != other.RayMaxIntensityOn) return false;
          if (RayMaxIntensity != other.RayMaxIntensity) return false;
          if (ProbabilisticLightsOn != other.ProbabilisticLightsOn) return false;
          if (NumProbabilisticLights != other.NumProbabilisticLights) return false;
          if (ProbabilisticVolOn != other.ProbabilisticVolOn) return false;
          if (ProbabilisticVolSamples != other.ProbabilisticVolSamples) return false;
          if (ProbabilisticVolGiSamples != other.ProbabilisticVolGiSamples) return false;
          if (MiscLowThreadPriority != other.MiscLowThreadPriority) return false;
          // RepeatedField equality needs the same count and equal entries at each position, so the
          // same entries in a different order make the messages unequal.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }
      }
      
    }
    #endregion

  }
}
#endregion Designer generated code
