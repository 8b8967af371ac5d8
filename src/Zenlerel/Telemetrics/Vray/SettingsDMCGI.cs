/*
 * Defines a protobuf message holding two integer settings, Subdivs and Depth, plus a list of
 * user-data entries, with the copy, equality, hashing, sizing and binary read and write members of
 * Google.Protobuf's IMessage. Scalars live in private fields where zero means unset, and WriteTo,
 * CalculateSize, GetHashCode and the object MergeFrom all skip zeros. WriteTo and CalculateSize
 * must count the same bytes, since the computed size frames the message when it is length-prefixed
 * or nested.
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

      /// <summary>VRay.Types.SettingsDMCGI</summary>
      public sealed class SettingsDMCGI : pb::IMessage<SettingsDMCGI> {
        private static readonly pb::MessageParser<SettingsDMCGI> _parser = new pb::MessageParser<SettingsDMCGI>(() => new SettingsDMCGI());
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);

        /// <summary>Field number for the "subdivs" field.</summary>
        public const int SubdivsFieldNumber = 84535329;
        private int subdivs_;

        /// <summary>Field number for the "depth" field.</summary>
        public const int DepthFieldNumber = 65243073;
        private int depth_;

        /// <summary>Field number for the "UserData" field.</summary>
        public const int UserDataFieldNumber = 10;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SettingsDMCGI> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Looks this type up by position, index 6 among VRaySettings' nested types, so the index
          // has to match where this message sits there.
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsDMCGI() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsDMCGI(SettingsDMCGI other) : this() {
          subdivs_ = other.subdivs_;
          depth_ = other.depth_;
          // Scalars are copied by value and the list through Clone, so copy and source do not
          // share one RepeatedField; this() first creates an empty list that this line replaces.
          userData_ = other.userData_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsDMCGI Clone() {
          return new SettingsDMCGI(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Subdivs {
          get { return subdivs_; }
          set {
            subdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Depth {
          get { return depth_; }
          set {
            depth_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SettingsDMCGI);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsDMCGI other) {
          // Null is never equal and the same reference always is, before any field is compared.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Subdivs != other.Subdivs) return false;
          if (Depth != other.Depth) return false;
          // RepeatedField equality compares entries pairwise in order, so the same entries
          // reordered are unequal.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Starts at 1 and XORs in only non-zero fields plus the list hash.
          if (Subdivs != 0) hash ^= Subdivs.GetHashCode();
          if (Depth != 0) hash ^= Depth.GetHashCode();
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Output follows ascending field number: UserData (10), Depth (65243073), Subdivs
          // (84535329); the stream merge accepts any order.
          userData_.WriteTo(output, _repeated_userData_codec);
          if (Depth != 0) {
            // Five pre-encoded tag bytes precede the value; CalculateSize counts them as the 5 in
            // its sum.
            output.WriteRawTag(136, 252, 240, 248, 1);
            output.WriteInt32(Depth);
          }
          if (Subdivs != 0) {
            output.WriteRawTag(136, 130, 189, 194, 2);
            output.WriteInt32(Subdivs);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Subdivs != 0) {
            // Each present int costs 5 tag bytes plus its varint: Subdivs 3 adds 5 + 1 = 6, and
            // any negative value adds 5 + 10 = 15 because int32 is sign-extended.
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(Subdivs);
          }
          if (Depth != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(Depth);
          }
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsDMCGI other) {
          if (other == null) {
            return;
          }
          if (other.Subdivs != 0) {
            Subdivs = other.Subdivs;
          }
          if (other.Depth != 0) {
            Depth = other.Depth;
          }
          // Entries from other are appended after the current ones.
          userData_.Add(other.userData_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown tags are skipped, including Depth or Subdivs sent with another wire
                // type, since that yields a different tag.
                input.SkipLastField();
                break;
              case 82: {
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              // Whole tags are matched, field number times 8 plus wire type: 65243073 × 8 + 0 =
              // 521944584 for Depth, 84535329 × 8 = 676282632 for Subdivs.
              case 521944584: {
                Depth = input.ReadInt32();
                break;
              }
              case 676282632: {
                Subdivs = input.ReadInt32();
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
