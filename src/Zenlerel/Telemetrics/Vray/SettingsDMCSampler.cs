/*
 * Defines the protobuf message for DMC sampler settings: nine scalar fields (three bools, three
 * floats, three ints) plus a repeated list of user-data entries, implementing Google.Protobuf's
 * IMessage with copy, equality, hashing, sizing and binary read and write. Every scalar sits in a
 * private field where zero or false means unset, and each member that serializes, hashes or merges
 * skips those defaults. WriteTo emits fields in ascending field-number order and CalculateSize
 * must count exactly the same bytes. MergeFrom(CodedInputStream) accepts fields in any order, and
 * MergeFrom(SettingsDMCSampler) layers one instance over another.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  public sealed partial class VRaySettings {

    public static partial class Types {

      /// <summary>VRay.Types.SettingsDMCSampler</summary>
      public sealed class SettingsDMCSampler : pb::IMessage<SettingsDMCSampler> {
        /// <summary>
        /// Shared parser; its factory returns a new empty instance per parse, so parsed messages
        /// never share state.
        /// </summary>
        private static readonly pb::MessageParser<SettingsDMCSampler> _parser = new pb::MessageParser<SettingsDMCSampler>(() => new SettingsDMCSampler());
        /// <summary>
        /// Readonly outside constructors, so callers change the contents through UserData but
        /// cannot swap the list.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
        /// <summary>
        /// Tag 82 is UserDataFieldNumber 10 times 8 plus wire type 2 for length-delimited messages;
        /// the codec writes and reads it for each entry.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);

        /// <summary>Field number for the "time_dependent" field.</summary>
        public const int TimeDependentFieldNumber = 40705726;
        private bool timeDependent_;

        /// <summary>Field number for the "adaptive_amount" field.</summary>
        public const int AdaptiveAmountFieldNumber = 58209482;
        private float adaptiveAmount_;

        /// <summary>Field number for the "adaptive_threshold" field.</summary>
        public const int AdaptiveThresholdFieldNumber = 59762468;
        private float adaptiveThreshold_;

        /// <summary>Field number for the "adaptive_min_samples" field.</summary>
        public const int AdaptiveMinSamplesFieldNumber = 54006050;
        private int adaptiveMinSamples_;

        /// <summary>Field number for the "subdivs_mult" field.</summary>
        public const int SubdivsMultFieldNumber = 35572105;
        private float subdivsMult_;

        /// <summary>Field number for the "path_sampler_type" field.</summary>
        public const int PathSamplerTypeFieldNumber = 16503432;
        private int pathSamplerType_;

        /// <summary>Field number for the "div_shade_subdivs" field.</summary>
        public const int DivShadeSubdivsFieldNumber = 44398549;
        private bool divShadeSubdivs_;

        /// <summary>Field number for the "random_seed" field.</summary>
        public const int RandomSeedFieldNumber = 11536694;
        private int randomSeed_;

        /// <summary>Field number for the "use_local_subdivs" field.</summary>
        public const int UseLocalSubdivsFieldNumber = 84408446;
        private bool useLocalSubdivs_;

        /// <summary>Field number for the "UserData" field.</summary>
        public const int UserDataFieldNumber = 10;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SettingsDMCSampler> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 7 among VRaySettings' nested types; it must match where this message is
          // declared there.
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsDMCSampler() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsDMCSampler(SettingsDMCSampler other) : this() {
          timeDependent_ = other.timeDependent_;
          adaptiveAmount_ = other.adaptiveAmount_;
          adaptiveThreshold_ = other.adaptiveThreshold_;
          adaptiveMinSamples_ = other.adaptiveMinSamples_;
          subdivsMult_ = other.subdivsMult_;
          pathSamplerType_ = other.pathSamplerType_;
          divShadeSubdivs_ = other.divShadeSubdivs_;
          randomSeed_ = other.randomSeed_;
          useLocalSubdivs_ = other.useLocalSubdivs_;
          // Every scalar is copied by value and the list through Clone, giving the copy its own
          // RepeatedField; this() first builds an empty list that this assignment replaces.
          userData_ = other.userData_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsDMCSampler Clone() {
          return new SettingsDMCSampler(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool TimeDependent {
          get { return timeDependent_; }
          set {
            timeDependent_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AdaptiveAmount {
          get { return adaptiveAmount_; }
          set {
            adaptiveAmount_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AdaptiveThreshold {
          get { return adaptiveThreshold_; }
          set {
            adaptiveThreshold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AdaptiveMinSamples {
          get { return adaptiveMinSamples_; }
          set {
            adaptiveMinSamples_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SubdivsMult {
          get { return subdivsMult_; }
          set {
            subdivsMult_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PathSamplerType {
          get { return pathSamplerType_; }
          set {
            pathSamplerType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DivShadeSubdivs {
          get { return divShadeSubdivs_; }
          set {
            divShadeSubdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RandomSeed {
          get { return randomSeed_; }
          set {
            randomSeed_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool UseLocalSubdivs {
          get { return useLocalSubdivs_; }
          set {
            useLocalSubdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SettingsDMCSampler);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsDMCSampler other) {
          // Null never equals and the same reference always does, before fields are compared.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (TimeDependent != other.TimeDependent) return false;
          // Floats compare with !=, so -0.0 equals 0F and, like 0F, counts as unset: it is not
          // hashed, written or merged.
          if (AdaptiveAmount != other.AdaptiveAmount) return false;
          if (AdaptiveThreshold != other.AdaptiveThreshold) return false;
          if (AdaptiveMinSamples != other.AdaptiveMinSamples) return false;
          if (SubdivsMult != other.SubdivsMult) return false;
          if (PathSamplerType != other.PathSamplerType) return false;
          if (DivShadeSubdivs != other.DivShadeSubdivs) return false;
          if (RandomSeed != other.RandomSeed) return false;
          if (UseLocalSubdivs != other.UseLocalSubdivs) return false;
          // List equality compares entries pairwise in order.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Starts at 1 and XORs in only fields that differ from their defaults plus the list
          // hash, so an all-default message hashes to 1 XOR the empty list's hash.
          if (TimeDependent != false) hash ^= TimeDependent.GetHashCode();
          if (AdaptiveAmount != 0F) hash ^= AdaptiveAmount.GetHashCode();
          if (AdaptiveThreshold != 0F) hash ^= AdaptiveThreshold.GetHashCode();
          if (AdaptiveMinSamples != 0) hash ^= AdaptiveMinSamples.GetHashCode();
          if (SubdivsMult != 0F) hash ^= SubdivsMult.GetHashCode();
          if (PathSamplerType != 0) hash ^= PathSamplerType.GetHashCode();
          if (DivShadeSubdivs != false) hash ^= DivShadeSubdivs.GetHashCode();
          if (RandomSeed != 0) hash ^= RandomSeed.GetHashCode();
          if (UseLocalSubdivs != false) hash ^= UseLocalSubdivs.GetHashCode();
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // UserData (field 10) goes first and UseLocalSubdivs (84408446) last, ascending by field
          // number; a scalar block writes nothing while its field holds its default.
          userData_.WriteTo(output, _repeated_userData_codec);
          if (RandomSeed != 0) {
            // RandomSeed's tag 92293552 is below 2^28, so it fits in four varint bytes;
            // PathSamplerType's is also four and every later field's five.
            output.WriteRawTag(176, 147, 129, 44);
            output.WriteInt32(RandomSeed);
          }
          if (PathSamplerType != 0) {
            output.WriteRawTag(192, 168, 250, 62);
            output.WriteInt32(PathSamplerType);
          }
          if (SubdivsMult != 0F) {
            // Floats follow the tag as fixed 4-byte values, whatever their magnitude.
            output.WriteRawTag(205, 152, 217, 135, 1);
            output.WriteFloat(SubdivsMult);
          }
          if (TimeDependent != false) {
            // A bool is written only when true, as a one-byte varint.
            output.WriteRawTag(240, 235, 163, 155, 1);
            output.WriteBool(TimeDependent);
          }
          if (DivShadeSubdivs != false) {
            output.WriteRawTag(168, 253, 174, 169, 1);
            output.WriteBool(DivShadeSubdivs);
          }
          if (AdaptiveMinSamples != 0) {
            output.WriteRawTag(144, 146, 130, 206, 1);
            output.WriteInt32(AdaptiveMinSamples);
          }
          if (AdaptiveAmount != 0F) {
            output.WriteRawTag(213, 204, 134, 222, 1);
            output.WriteFloat(AdaptiveAmount);
          }
          if (AdaptiveThreshold != 0F) {
            output.WriteRawTag(165, 242, 252, 227, 1);
            output.WriteFloat(AdaptiveThreshold);
          }
          if (UseLocalSubdivs != false) {
            output.WriteRawTag(240, 135, 255, 193, 2);
            output.WriteBool(UseLocalSubdivs);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (TimeDependent != false) {
            // Sizes mirror WriteTo, tag length plus value length: a bool is 5 + 1 = 6 bytes.
            size += 5 + 1;
          }
          if (AdaptiveAmount != 0F) {
            // A float is always 5 tag bytes + 4 value bytes = 9.
            size += 5 + 4;
          }
          if (AdaptiveThreshold != 0F) {
            size += 5 + 4;
          }
          if (AdaptiveMinSamples != 0) {
            // Ints vary: AdaptiveMinSamples 16 costs 5 + 1 = 6, 300 costs 5 + 2 = 7, and any
            // negative value 5 + 10 = 15 since int32 is sign-extended to a 10-byte varint.
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(AdaptiveMinSamples);
          }
          if (SubdivsMult != 0F) {
            size += 5 + 4;
          }
          if (PathSamplerType != 0) {
            // Only RandomSeed and PathSamplerType use a 4-byte tag, matching the four raw bytes
            // WriteTo emits for them; these counts and WriteTo must change together or a length
            // prefix built from this size will not match the bytes written.
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(PathSamplerType);
          }
          if (DivShadeSubdivs != false) {
            size += 5 + 1;
          }
          if (RandomSeed != 0) {
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed);
          }
          if (UseLocalSubdivs != false) {
            size += 5 + 1;
          }
          // The codec counts each entry's tag, length prefix and body; an empty list adds 0.
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsDMCSampler other) {
          // A null source leaves this instance unchanged.
          if (other == null) {
            return;
          }
          // Only set values are copied, so false or zero in other never clears a setting: merging
          // TimeDependent false onto true leaves true.
          if (other.TimeDependent != false) {
            TimeDependent = other.TimeDependent;
          }
          if (other.AdaptiveAmount != 0F) {
            AdaptiveAmount = other.AdaptiveAmount;
          }
          if (other.AdaptiveThreshold != 0F) {
            AdaptiveThreshold = other.AdaptiveThreshold;
          }
          if (other.AdaptiveMinSamples != 0) {
            AdaptiveMinSamples = other.AdaptiveMinSamples;
          }
          if (other.SubdivsMult != 0F) {
            SubdivsMult = other.SubdivsMult;
          }
          if (other.PathSamplerType != 0) {
            PathSamplerType = other.PathSamplerType;
          }
          if (other.DivShadeSubdivs != false) {
            DivShadeSubdivs = other.DivShadeSubdivs;
          }
          if (other.RandomSeed != 0) {
            RandomSeed = other.RandomSeed;
          }
          if (other.UseLocalSubdivs != false) {
            UseLocalSubdivs = other.UseLocalSubdivs;
          }
          // Entries are appended: 2 existing plus 3 from other gives 5.
          userData_.Add(other.userData_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Ends when ReadTag returns 0 at end of input or of a nested message's bounds; a field
          // seen twice keeps its last value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Unknown tags are skipped with their payload, as is a known field arriving with
              // another wire type, since that yields a different tag.
              default:
                input.SkipLastField();
                break;
              // Each tag-82 occurrence appends, so entries spread across the input accumulate.
              case 82: {
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              // Cases match whole tags, field number times 8 plus wire type: 11536694 × 8 + 0 =
              // 92293552 for the varint RandomSeed.
              case 92293552: {
                RandomSeed = input.ReadInt32();
                break;
              }
              case 132027456: {
                PathSamplerType = input.ReadInt32();
                break;
              }
              // Float fields carry wire type 5: 35572105 × 8 + 5 = 284576845 for SubdivsMult.
              case 284576845: {
                SubdivsMult = input.ReadFloat();
                break;
              }
              case 325645808: {
                TimeDependent = input.ReadBool();
                break;
              }
              case 355188392: {
                DivShadeSubdivs = input.ReadBool();
                break;
              }
              case 432048400: {
                AdaptiveMinSamples = input.ReadInt32();
                break;
              }
              case 465675861: {
                AdaptiveAmount = input.ReadFloat();
                break;
              }
              case 478099749: {
                AdaptiveThreshold = input.ReadFloat();
                break;
              }
              // UseLocalSubdivs has the largest field number, 84408446 × 8 = 675267568, yet is
              // read wherever it appears in the input.
              case 675267568: {
                UseLocalSubdivs = input.ReadBool();
                break;
              }
            }
          }
        }

      }
    }
  }

}

#endregion Designer generated code
