/*
 * Serializes, sizes, hashes and merges a settings message that holds many bool, int32 and float
 * options plus a repeated list of UserDataEntry records, using the protobuf wire format.
 * CalculateSize adds up the bytes that WriteTo will emit. WriteTo writes each non-default field
 * behind a fixed varint tag. MergeFrom(CodedInputStream) reads those tags back and assigns the
 * same properties, and MergeFrom(SettingsOptions) combines two in-memory messages. The tag bytes
 * in WriteTo, the tag lengths in CalculateSize and the case values in MergeFrom must all agree
 * field by field. The warning disables cover missing XML docs, obsolete members and CLS
 * compliance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  public sealed partial class VRaySettings : pb::IMessage<VRaySettings> {

    #region Nested types
    /// <summary>Container for nested types declared in the VRaySettings message type.</summary>
    public static partial class Types {
      public sealed partial class SettingsOptions : pb::IMessage<SettingsOptions> {
        /// <summary>
        /// The parser builds each message through this factory, so parsing starts from a new
        /// SettingsOptions with every scalar at its default and an empty userData_ list, which
        /// MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly pb::MessageParser<SettingsOptions> _parser = new pb::MessageParser<SettingsOptions>(() => new SettingsOptions());
        /// <summary>
        /// Tag 82 is field 10 with wire type 2 (82 &gt;&gt; 3 = 10, 82 &amp; 7 = 2), so each
        /// UserDataEntry is written as a length-prefixed message. The same 82 must be the userData
        /// case in MergeFrom(CodedInputStream), or entries written here would be skipped on read.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this member, and every member in this
        /// file carries it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the hash of each field that differs from its default, so a
          // field at false, 0 or 0F adds nothing and an unset field hashes the same as one set to
          // its default.
          int hash = 1;
          // true.GetHashCode() is 1, so each set bool flips the low bit: with only
          // GeomDisplacement true the hash is 1 ^ 1 = 0, and with GeomDisplacement and
          // GeomDoHidden both true it is back to 1.
          if (GeomDisplacement != false) {
            hash ^= GeomDisplacement.GetHashCode();
          }
          if (GeomDoHidden != false) {
            hash ^= GeomDoHidden.GetHashCode();
          }
          if (LightDoLights != false) {
            hash ^= LightDoLights.GetHashCode();
          }
          if (LightDoDefaultLights != false) {
            hash ^= LightDoDefaultLights.GetHashCode();
          }
          if (LightDoHiddenLights != false) {
            hash ^= LightDoHiddenLights.GetHashCode();
          }
          if (LightDoShadows != false) {
            hash ^= LightDoShadows.GetHashCode();
          }
          if (LightOnlyGI != false) {
            hash ^= LightOnlyGI.GetHashCode();
          }
          if (LightDisableSelfIllumination != false) {
            hash ^= LightDisableSelfIllumination.GetHashCode();
          }
          if (GiDontRenderImage != false) {
            hash ^= GiDontRenderImage.GetHashCode();
          }
          if (MtlReflectionRefraction != false) {
            hash ^= MtlReflectionRefraction.GetHashCode();
          }
          if (MtlLimitDepth != false) {
            hash ^= MtlLimitDepth.GetHashCode();
          }
          // Int32 fields are left out only when exactly 0, so a negative value is still hashed in.
          if (MtlMaxDepth != 0) {
            hash ^= MtlMaxDepth.GetHashCode();
          }
          if (MtlDoMaps != false) {
            hash ^= MtlDoMaps.GetHashCode();
          }
          if (MtlFilterMaps != false) {
            hash ^= MtlFilterMaps.GetHashCode();
          }
          if (MtlSSSEnabled != false) {
            hash ^= MtlSSSEnabled.GetHashCode();
          }
          if (MtlFilterMapsForSecondaryRays != false) {
            hash ^= MtlFilterMapsForSecondaryRays.GetHashCode();
          }
          if (MtlTranspMaxLevels != 0) {
            hash ^= MtlTranspMaxLevels.GetHashCode();
          }
          // Float checks use != 0F, so -0F compares equal to 0F and counts as default, while NaN
          // compares unequal and is hashed.
          if (MtlTranspCutoff != 0F) {
            hash ^= MtlTranspCutoff.GetHashCode();
          }
          if (MtlOverrideOn != false) {
            hash ^= MtlOverrideOn.GetHashCode();
          }
          if (MtlGlossy != false) {
            hash ^= MtlGlossy.GetHashCode();
          }
          if (MtlUninvertedNormalBump != false) {
            hash ^= MtlUninvertedNormalBump.GetHashCode();
          }
          if (GeomBackfaceCull != false) {
            hash ^= GeomBackfaceCull.GetHashCode();
          }
          if (RayBias != 0F) {
            hash ^= RayBias.GetHashCode();
          }
          if (GiTexFilteringMultiplier != 0F) {
            hash ^= GiTexFilteringMultiplier.GetHashCode();
          }
          if (MiscAbortOnMissingAsset != false) {
            hash ^= MiscAbortOnMissingAsset.GetHashCode();
          }
          if (MiscTransferAssets != false) {
            hash ^= MiscTransferAssets.GetHashCode();
          }
          if (MiscUseCachedAssets != false) {
            hash ^= MiscUseCachedAssets.GetHashCode();
          }
          if (DrAssetsCacheLimitType != 0) {
            hash ^= DrAssetsCacheLimitType.GetHashCode();
          }
          if (DrAssetsCacheLimitValue != 0F) {
            hash ^= DrAssetsCacheLimitValue.GetHashCode();
          }
          if (DrOverwriteLocalCacheSettings != false) {
            hash ^= DrOverwriteLocalCacheSettings.GetHashCode();
          }
          if (RayMaxIntensityOn != false) {
            hash ^= RayMaxIntensityOn.GetHashCode();
          }
          if (RayMaxIntensity != 0F) {
            hash ^= RayMaxIntensity.GetHashCode();
          }
          if (ProbabilisticLightsOn != 0) {
            hash ^= ProbabilisticLightsOn.GetHashCode();
          }
          if (NumProbabilisticLights != 0) {
            hash ^= NumProbabilisticLights.GetHashCode();
          }
          if (ProbabilisticVolOn != false) {
            hash ^= ProbabilisticVolOn.GetHashCode();
          }
          if (ProbabilisticVolSamples != 0) {
            hash ^= ProbabilisticVolSamples.GetHashCode();
          }
          if (ProbabilisticVolGiSamples != 0) {
            hash ^= ProbabilisticVolGiSamples.GetHashCode();
          }
          if (MiscLowThreadPriority != false) {
            hash ^= MiscLowThreadPriority.GetHashCode();
          }
          // The repeated field is the one term added unconditionally, even when the list is empty.
          hash ^= userData_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Renders the message as JSON text for logs and debugging. The wire form comes from
          // WriteTo.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // userData_ goes first because its tag 82 is the smallest. The scalars then follow in
          // ascending tag order, the same order as the cases in MergeFrom(CodedInputStream). The
          // codec writes one tagged, length-prefixed record per entry and nothing for an empty
          // list.
          userData_.WriteTo(output, _repeated_userData_codec);
          // A scalar is written only when it differs from its default, so a default field takes no
          // bytes and reads back as default.
          if (RayMaxIntensity != 0F) {
            // Raw tag bytes are the varint form of the tag: seven bits per byte, low group first,
            // high bit meaning more follows. Here (213-128) + (166-128)*128 + (213-128)*16384 +
            // 38*2097152 = 81089365, the RayMaxIntensity case in MergeFrom. Its low three bits are
            // 5, the 32-bit wire type used for floats.
            output.WriteRawTag(213, 166, 213, 38);
            output.WriteFloat(RayMaxIntensity);
          }
          if (DrAssetsCacheLimitValue != 0F) {
            output.WriteRawTag(141, 196, 229, 47);
            output.WriteFloat(DrAssetsCacheLimitValue);
          }
          // Bool tags carry wire type 0 (112871152 % 8 = 0), and WriteBool emits a single varint
          // byte, which is why CalculateSize adds 1 for the value.
          if (GeomBackfaceCull != false) {
            output.WriteRawTag(240, 141, 233, 53);
            output.WriteBool(GeomBackfaceCull);
          }
          if (LightDoDefaultLights != false) {
            output.WriteRawTag(168, 239, 178, 71);
            output.WriteBool(LightDoDefaultLights);
          }
          if (LightDoShadows != false) {
            output.WriteRawTag(176, 245, 236, 73);
            output.WriteBool(LightDoShadows);
          }
          if (MtlTranspCutoff != 0F) {
            output.WriteRawTag(221, 207, 188, 75);
            output.WriteFloat(MtlTranspCutoff);
          }
          if (MtlFilterMaps != false) {
            output.WriteRawTag(192, 192, 217, 86);
            output.WriteBool(MtlFilterMaps);
          }
          // Int32 values are varints whose length depends on the value, and a negative value takes
          // 10 bytes. CalculateSize accounts for this through ComputeInt32Size.
          if (ProbabilisticVolGiSamples != 0) {
            output.WriteRawTag(168, 244, 239, 92);
            output.WriteInt32(ProbabilisticVolGiSamples);
          }
          if (MtlGlossy != false) {
            output.WriteRawTag(128, 212, 202, 95);
            output.WriteBool(MtlGlossy);
          }
          if (LightDisableSelfIllumination != false) {
            output.WriteRawTag(248, 202, 128, 108);
            output.WriteBool(LightDisableSelfIllumination);
          }
          if (MiscUseCachedAssets != false) {
            output.WriteRawTag(136, 239, 130, 116);
            output.WriteBool(MiscUseCachedAssets);
          }
          if (DrOverwriteLocalCacheSettings != false) {
            output.WriteRawTag(232, 183, 205, 116);
            output.WriteBool(DrOverwriteLocalCacheSettings);
          }
          // From here on the tags take five bytes instead of four, because their values are at
          // least 2^28 = 268435456. The 5 that CalculateSize uses for these fields must match this
          // byte count.
          if (MtlUninvertedNormalBump != false) {
            output.WriteRawTag(176, 166, 139, 128, 1);
            output.WriteBool(MtlUninvertedNormalBump);
          }
          if (MtlTranspMaxLevels != 0) {
            output.WriteRawTag(208, 152, 201, 148, 1);
            output.WriteInt32(MtlTranspMaxLevels);
          }
          if (ProbabilisticVolOn != false) {
            output.WriteRawTag(200, 233, 162, 155, 1);
            output.WriteBool(ProbabilisticVolOn);
          }
          if (MtlFilterMapsForSecondaryRays != false) {
            output.WriteRawTag(224, 153, 218, 162, 1);
            output.WriteBool(MtlFilterMapsForSecondaryRays);
          }
          if (ProbabilisticVolSamples != 0) {
            output.WriteRawTag(128, 194, 189, 168, 1);
            output.WriteInt32(ProbabilisticVolSamples);
          }
          if (MiscAbortOnMissingAsset != false) {
            output.WriteRawTag(240, 137, 224, 176, 1);
            output.WriteBool(MiscAbortOnMissingAsset);
          }
          if (MtlOverrideOn != false) {
            output.WriteRawTag(232, 227, 233, 180, 1);
            output.WriteBool(MtlOverrideOn);
          }
          if (GeomDoHidden != false) {
            output.WriteRawTag(216, 252, 200, 183, 1);
            output.WriteBool(GeomDoHidden);
          }
          if (RayMaxIntensityOn != false) {
            output.WriteRawTag(224, 151, 178, 186, 1);
            output.WriteBool(RayMaxIntensityOn);
          }
          if (GiTexFilteringMultiplier != 0F) {
            output.WriteRawTag(149, 179, 132, 191, 1);
            output.WriteFloat(GiTexFilteringMultiplier);
          }
          if (MtlDoMaps != false) {
            output.WriteRawTag(176, 225, 136, 203, 1);
            output.WriteBool(MtlDoMaps);
          }
          if (GiDontRenderImage != false) {
            output.WriteRawTag(128, 212, 187, 225, 1);
            output.WriteBool(GiDontRenderImage);
          }
          if (LightDoLights != false) {
            output.WriteRawTag(184, 197, 234, 242, 1);
            output.WriteBool(LightDoLights);
          }
          // ProbabilisticLightsOn is an int32, not a bool, so it is tested against 0 and written
          // with WriteInt32.
          if (ProbabilisticLightsOn != 0) {
            output.WriteRawTag(240, 140, 160, 131, 2);
            output.WriteInt32(ProbabilisticLightsOn);
          }
          if (LightOnlyGI != false) {
            output.WriteRawTag(200, 190, 214, 132, 2);
            output.WriteBool(LightOnlyGI);
          }
          if (MtlSSSEnabled != false) {
            output.WriteRawTag(232, 199, 248, 134, 2);
            output.WriteBool(MtlSSSEnabled);
          }
          if (GeomDisplacement != false) {
            output.WriteRawTag(224, 178, 227, 138, 2);
            output.WriteBool(GeomDisplacement);
          }
          if (MtlMaxDepth != 0) {
            output.WriteRawTag(248, 166, 134, 141, 2);
            output.WriteInt32(MtlMaxDepth);
          }
          if (MtlLimitDepth != false) {
            output.WriteRawTag(248, 224, 143, 141, 2);
            output.WriteBool(MtlLimitDepth);
          }
          if (NumProbabilisticLights != 0) {
            output.WriteRawTag(232, 167, 204, 143, 2);
            output.WriteInt32(NumProbabilisticLights);
          }
          if (RayBias != 0F) {
            output.WriteRawTag(173, 221, 156, 148, 2);
            output.WriteFloat(RayBias);
          }
          if (MiscTransferAssets != false) {
            output.WriteRawTag(200, 155, 128, 152, 2);
            output.WriteBool(MiscTransferAssets);
          }
          if (MtlReflectionRefraction != false) {
            output.WriteRawTag(224, 218, 168, 165, 2);
            output.WriteBool(MtlReflectionRefraction);
          }
          if (LightDoHiddenLights != false) {
            output.WriteRawTag(224, 239, 205, 168, 2);
            output.WriteBool(LightDoHiddenLights);
          }
          if (MiscLowThreadPriority != false) {
            output.WriteRawTag(200, 239, 160, 186, 2);
            output.WriteBool(MiscLowThreadPriority);
          }
          // Written last because its tag, 660878072, is the largest; it is also the final case in
          // MergeFrom(CodedInputStream).
          if (DrAssetsCacheLimitType != 0) {
            output.WriteRawTag(248, 229, 144, 187, 2);
            output.WriteInt32(DrAssetsCacheLimitType);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Mirrors WriteTo field by field, so the total equals the bytes WriteTo emits. Each term
          // is tag length plus value length. For example, RayMaxIntensity adds 4 tag bytes (213,
          // 166, 213, 38) plus 4 fixed float bytes.
          int size = 0;
          // A set bool with a five-byte tag costs 5 + 1 = 6 bytes, and a false bool costs nothing,
          // matching the skip in WriteTo.
          if (GeomDisplacement != false) {
            size += 5 + 1;
          }
          if (GeomDoHidden != false) {
            size += 5 + 1;
          }
          if (LightDoLights != false) {
            size += 5 + 1;
          }
          // LightDoDefaultLights has a four-byte tag (168, 239, 178, 71 in WriteTo), so it adds 4
          // + 1 rather than 5 + 1.
          if (LightDoDefaultLights != false) {
            size += 4 + 1;
          }
          if (LightDoHiddenLights != false) {
            size += 5 + 1;
          }
          if (LightDoShadows != false) {
            size += 4 + 1;
          }
          if (LightOnlyGI != false) {
            size += 5 + 1;
          }
          if (LightDisableSelfIllumination != false) {
            size += 4 + 1;
          }
          if (GiDontRenderImage != false) {
            size += 5 + 1;
          }
          if (MtlReflectionRefraction != false) {
            size += 5 + 1;
          }
          if (MtlLimitDepth != false) {
            size += 5 + 1;
          }
          if (MtlMaxDepth != 0) {
            // ComputeInt32Size gives 1 byte for values 0 through 127. So MtlMaxDepth = 5 adds 5 +
            // 1 = 6, while 300 needs two varint bytes and adds 7.
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(MtlMaxDepth);
          }
          if (MtlDoMaps != false) {
            size += 5 + 1;
          }
          if (MtlFilterMaps != false) {
            size += 4 + 1;
          }
          if (MtlSSSEnabled != false) {
            size += 5 + 1;
          }
          if (MtlFilterMapsForSecondaryRays != false) {
            size += 5 + 1;
          }
          if (MtlTranspMaxLevels != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(MtlTranspMaxLevels);
          }
          // Floats are fixed 32-bit values, so the payload is always 4 bytes, whatever the value.
          if (MtlTranspCutoff != 0F) {
            size += 4 + 4;
          }
          if (MtlOverrideOn != false) {
            size += 5 + 1;
          }
          if (MtlGlossy != false) {
            size += 4 + 1;
          }
          if (MtlUninvertedNormalBump != false) {
            size += 5 + 1;
          }
          if (GeomBackfaceCull != false) {
            size += 4 + 1;
          }
          // RayBias and GiTexFilteringMultiplier have five-byte tags, so each adds 5 + 4 = 9 when
          // set.
          if (RayBias != 0F) {
            size += 5 + 4;
          }
          if (GiTexFilteringMultiplier != 0F) {
            size += 5 + 4;
          }
          if (MiscAbortOnMissingAsset != false) {
            size += 5 + 1;
          }
          if (MiscTransferAssets != false) {
            size += 5 + 1;
          }
          if (MiscUseCachedAssets != false) {
            size += 4 + 1;
          }
          if (DrAssetsCacheLimitType != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(DrAssetsCacheLimitType);
          }
          if (DrAssetsCacheLimitValue != 0F) {
            size += 4 + 4;
          }
          if (DrOverwriteLocalCacheSettings != false) {
            size += 4 + 1;
          }
          if (RayMaxIntensityOn != false) {
            size += 5 + 1;
          }
          if (RayMaxIntensity != 0F) {
            size += 4 + 4;
          }
          if (ProbabilisticLightsOn != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(ProbabilisticLightsOn);
          }
          if (NumProbabilisticLights != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(NumProbabilisticLights);
          }
          if (ProbabilisticVolOn != false) {
            size += 5 + 1;
          }
          if (ProbabilisticVolSamples != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(ProbabilisticVolSamples);
          }
          // ProbabilisticVolGiSamples is the only int32 field here with a four-byte tag (168, 244,
          // 239, 92 in WriteTo).
          if (ProbabilisticVolGiSamples != 0) {
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(ProbabilisticVolGiSamples);
          }
          if (MiscLowThreadPriority != false) {
            size += 5 + 1;
          }
          // For each entry the codec adds the one-byte tag, the length prefix and the entry's own
          // size. An empty list adds 0.
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsOptions other) {
          // A null source leaves this message unchanged instead of throwing.
          if (other == null) {
            return;
          }
          // Scalars are copied only when the source holds a non-default value, so a merge cannot
          // reset a field to its default. Merging {GeomDisplacement=false} into
          // {GeomDisplacement=true} leaves it true, while {MtlMaxDepth=8} into {MtlMaxDepth=3}
          // gives 8.
          if (other.GeomDisplacement != false) {
            GeomDisplacement = other.GeomDisplacement;
          }
          if (other.GeomDoHidden != false) {
            GeomDoHidden = other.GeomDoHidden;
          }
          if (other.LightDoLights != false) {
            LightDoLights = other.LightDoLights;
          }
          if (other.LightDoDefaultLights != false) {
            LightDoDefaultLights = other.LightDoDefaultLights;
          }
          if (other.LightDoHiddenLights != false) {
            LightDoHiddenLights = other.LightDoHiddenLights;
          }
          if (other.LightDoShadows != false) {
            LightDoShadows = other.LightDoShadows;
          }
          if (other.LightOnlyGI != false) {
            LightOnlyGI = other.LightOnlyGI;
          }
          if (other.LightDisableSelfIllumination != false) {
            LightDisableSelfIllumination = other.LightDisableSelfIllumination;
          }
          if (other.GiDontRenderImage != false) {
            GiDontRenderImage = other.GiDontRenderImage;
          }
          if (other.MtlReflectionRefraction != false) {
            MtlReflectionRefraction = other.MtlReflectionRefraction;
          }
          if (other.MtlLimitDepth != false) {
            MtlLimitDepth = other.MtlLimitDepth;
          }
          if (other.MtlMaxDepth != 0) {
            MtlMaxDepth = other.MtlMaxDepth;
          }
          if (other.MtlDoMaps != false) {
            MtlDoMaps = other.MtlDoMaps;
          }
          if (other.MtlFilterMaps != false) {
            MtlFilterMaps = other.MtlFilterMaps;
          }
          if (other.MtlSSSEnabled != false) {
            MtlSSSEnabled = other.MtlSSSEnabled;
          }
          if (other.MtlFilterMapsForSecondaryRays != false) {
            MtlFilterMapsForSecondaryRays = other.MtlFilterMapsForSecondaryRays;
          }
          if (other.MtlTranspMaxLevels != 0) {
            MtlTranspMaxLevels = other.MtlTranspMaxLevels;
          }
          // The float rule from GetHashCode applies here too: a source value of -0F counts as
          // default and is not copied.
          if (other.MtlTranspCutoff != 0F) {
            MtlTranspCutoff = other.MtlTranspCutoff;
          }
          if (other.MtlOverrideOn != false) {
            MtlOverrideOn = other.MtlOverrideOn;
          }
          if (other.MtlGlossy != false) {
            MtlGlossy = other.MtlGlossy;
          }
          if (other.MtlUninvertedNormalBump != false) {
            MtlUninvertedNormalBump = other.MtlUninvertedNormalBump;
          }
          if (other.GeomBackfaceCull != false) {
            GeomBackfaceCull = other.GeomBackfaceCull;
          }
          if (other.RayBias != 0F) {
            RayBias = other.RayBias;
          }
          if (other.GiTexFilteringMultiplier != 0F) {
            GiTexFilteringMultiplier = other.GiTexFilteringMultiplier;
          }
          if (other.MiscAbortOnMissingAsset != false) {
            MiscAbortOnMissingAsset = other.MiscAbortOnMissingAsset;
          }
          if (other.MiscTransferAssets != false) {
            MiscTransferAssets = other.MiscTransferAssets;
          }
          if (other.MiscUseCachedAssets != false) {
            MiscUseCachedAssets = other.MiscUseCachedAssets;
          }
          if (other.DrAssetsCacheLimitType != 0) {
            DrAssetsCacheLimitType = other.DrAssetsCacheLimitType;
          }
          if (other.DrAssetsCacheLimitValue != 0F) {
            DrAssetsCacheLimitValue = other.DrAssetsCacheLimitValue;
          }
          if (other.DrOverwriteLocalCacheSettings != false) {
            DrOverwriteLocalCacheSettings = other.DrOverwriteLocalCacheSettings;
          }
          if (other.RayMaxIntensityOn != false) {
            RayMaxIntensityOn = other.RayMaxIntensityOn;
          }
          if (other.RayMaxIntensity != 0F) {
            RayMaxIntensity = other.RayMaxIntensity;
          }
          // ProbabilisticLightsOn is compared to 0 as an int, so any nonzero source value,
          // including a negative one, overwrites.
          if (other.ProbabilisticLightsOn != 0) {
            ProbabilisticLightsOn = other.ProbabilisticLightsOn;
          }
          if (other.NumProbabilisticLights != 0) {
            NumProbabilisticLights = other.NumProbabilisticLights;
          }
          if (other.ProbabilisticVolOn != false) {
            ProbabilisticVolOn = other.ProbabilisticVolOn;
          }
          if (other.ProbabilisticVolSamples != 0) {
            ProbabilisticVolSamples = other.ProbabilisticVolSamples;
          }
          if (other.ProbabilisticVolGiSamples != 0) {
            ProbabilisticVolGiSamples = other.ProbabilisticVolGiSamples;
          }
          if (other.MiscLowThreadPriority != false) {
            MiscLowThreadPriority = other.MiscLowThreadPriority;
          }
          // Repeated entries are appended, not replaced. Merging a source with 2 userData entries
          // into a message with 3 leaves 5.
          userData_.Add(other.userData_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current length limit, which ends
          // the loop. Each pass handles one field.
          while ((tag = input.ReadTag()) != 0) {
            // Case values are whole tags: field number shifted left three bits, plus wire type. A
            // known field that arrives with an unexpected wire type therefore falls to default and
            // is skipped rather than misread.
            switch(tag) {
              default:
                // Unrecognised tags are skipped with SkipLastField and stored nowhere by this
                // method, so a later WriteTo does not emit them.
                input.SkipLastField();
                break;
              case 82: {
                // Each occurrence of tag 82 appends entries, and the list is not cleared first.
                // Entries therefore pile up across occurrences and across calls on the same
                // message.
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              case 81089365: {
                // Scalar cases simply assign. If a tag occurs more than once, the last value read
                // wins, and fields missing from the input keep whatever value the message already
                // held.
                RayMaxIntensity = input.ReadFloat();
                break;
              }
              case 100229645: {
                DrAssetsCacheLimitValue = input.ReadFloat();
                break;
              }
              case 112871152: {
                // ReadBool reads a varint and treats any nonzero value as true.
                GeomBackfaceCull = input.ReadBool();
                break;
              }
              case 149731240: {
                LightDoDefaultLights = input.ReadBool();
                break;
              }
              case 154876592: {
                LightDoShadows = input.ReadBool();
                break;
              }
              case 158279645: {
                MtlTranspCutoff = input.ReadFloat();
                break;
              }
              case 181821504: {
                MtlFilterMaps = input.ReadBool();
                break;
              }
              case 194771496: {
                // ReadInt32 reads the varint as a signed 32-bit value, so the 10-byte form
                // WriteInt32 uses for a negative number reads back as that same number.
                ProbabilisticVolGiSamples = input.ReadInt32();
                break;
              }
              case 200452608: {
                MtlGlossy = input.ReadBool();
                break;
              }
              case 226502008: {
                LightDisableSelfIllumination = input.ReadBool();
                break;
              }
              case 243316616: {
                MiscUseCachedAssets = input.ReadBool();
                break;
              }
              case 244538344: {
                DrOverwriteLocalCacheSettings = input.ReadBool();
                break;
              }
              case 268620592: {
                MtlUninvertedNormalBump = input.ReadBool();
                break;
              }
              case 311577680: {
                MtlTranspMaxLevels = input.ReadInt32();
                break;
              }
              case 325629128: {
                ProbabilisticVolOn = input.ReadBool();
                break;
              }
              case 341216480: {
                MtlFilterMapsForSecondaryRays = input.ReadBool();
                break;
              }
              case 353329408: {
                ProbabilisticVolSamples = input.ReadInt32();
                break;
              }
              case 370672880: {
                MiscAbortOnMissingAsset = input.ReadBool();
                break;
              }
              case 379220456: {
                MtlOverrideOn = input.ReadBool();
                break;
              }
              case 384974424: {
                GeomDoHidden = input.ReadBool();
                break;
              }
              case 390892512: {
                RayMaxIntensityOn = input.ReadBool();
                break;
              }
              case 400628117: {
                GiTexFilteringMultiplier = input.ReadFloat();
                break;
              }
              case 425865392: {
                MtlDoMaps = input.ReadBool();
                break;
              }
              case 472836608: {
                GiDontRenderImage = input.ReadBool();
                break;
              }
              case 509256376: {
                LightDoLights = input.ReadBool();
                break;
              }
              // ProbabilisticLightsOn arrives as an int32 varint, not a bool, matching its
              // WriteInt32 in WriteTo.
              case 543688304: {
                ProbabilisticLightsOn = input.ReadInt32();
                break;
              }
              case 546676552: {
                LightOnlyGI = input.ReadBool();
                break;
              }
              case 551429096: {
                MtlSSSEnabled = input.ReadBool();
                break;
              }
              case 559470944: {
                GeomDisplacement = input.ReadBool();
                break;
              }
              case 564237176: {
                MtlMaxDepth = input.ReadInt32();
                break;
              }
              case 564392056: {
                MtlLimitDepth = input.ReadBool();
                break;
              }
              case 569578472: {
                NumProbabilisticLights = input.ReadInt32();
                break;
              }
              // Float tags carry wire type 5 (579284653 % 8 = 5), and ReadFloat consumes exactly 4
              // little-endian bytes.
              case 579284653: {
                RayBias = input.ReadFloat();
                break;
              }
              case 587206088: {
                MiscTransferAssets = input.ReadBool();
                break;
              }
              case 615132512: {
                MtlReflectionRefraction = input.ReadBool();
                break;
              }
              case 622032864: {
                LightDoHiddenLights = input.ReadBool();
                break;
              }
              case 659044296: {
                MiscLowThreadPriority = input.ReadBool();
                break;
              }
              case 660878072: {
                // This is the largest tag. A new field needs a case here, a write in WriteTo and a
                // term in CalculateSize, all with the same tag, or it will be skipped on read.
                DrAssetsCacheLimitType = input.ReadInt32();
                break;
              }
            }
          }
        }

      }
    }
    #endregion

  }

}

#endregion Designer generated code
