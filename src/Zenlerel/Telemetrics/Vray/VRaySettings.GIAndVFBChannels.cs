/*
 * Implements protobuf message behaviour for two settings types nested in VRaySettings: value
 * equality, hashing, binary writing, size calculation and merging. Each type writes its repeated
 * UserData entries first and then each non-default scalar in ascending tag order. CalculateSize
 * must count exactly the bytes WriteTo emits. Reading goes through a static parser that creates an
 * empty instance and passes it to MergeFrom(CodedInputStream), where a tag switch assigns scalars,
 * appends UserData entries and skips unrecognised tags. Fields at their default value (false, 0 or
 * an empty string) are left out of the wire, the hash and object merges alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

#region Messages
public sealed partial class VRaySettings : pb::IMessage<VRaySettings> {

  #region Nested types
  /// <summary>Container for nested types declared in the VRaySettings message type.</summary>
  public static partial class Types {
    /// <summary>
    /// GI
    /// </summary>
    public sealed partial class SettingsGI : pb::IMessage<SettingsGI> {
      /// <summary>
      /// Codec for the repeated UserData entries. Tag 82 is field 10 with wire type 2 (10 × 8 + 2),
      /// the length-delimited framing used for each entry. WriteTo, CalculateSize and the tag-82
      /// case of MergeFrom all rely on this one codec.
      /// </summary>
      private static readonly pb::FieldCodec<UserDataEntry> _repeated_userData_codec
          = pb::FieldCodec.ForMessage(82, UserDataEntry.Parser);
      /// <summary>
      /// Factory for the parser: each parse starts from a fresh, empty SettingsGI and fills it
      /// through MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<SettingsGI> _parser = new pb::MessageParser<SettingsGI>(() => new SettingsGI());

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(SettingsGI other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Floats are compared with !=, so a field holding NaN makes two distinct instances unequal
        // even when both hold NaN.
        if (On != other.On) return false;
        if (RefractCaustics != other.RefractCaustics) return false;
        if (ReflectCaustics != other.ReflectCaustics) return false;
        if (Saturation != other.Saturation) return false;
        if (Contrast != other.Contrast) return false;
        if (ContrastBase != other.ContrastBase) return false;
        if (PrimaryEngine != other.PrimaryEngine) return false;
        if (PrimaryMultiplier != other.PrimaryMultiplier) return false;
        if (SecondaryEngine != other.SecondaryEngine) return false;
        if (SecondaryMultiplier != other.SecondaryMultiplier) return false;
        if (RayDistanceOn != other.RayDistanceOn) return false;
        if (RayDistance != other.RayDistance) return false;
        if (AoOn != other.AoOn) return false;
        if (AoAmount != other.AoAmount) return false;
        if (AoRadius != other.AoRadius) return false;
        if (AoSubdivs != other.AoSubdivs) return false;
        // RepeatedField equality requires the same count and pairwise equal entries in the same
        // order.
        if (!userData_.Equals(other.userData_)) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each field that is not at its default. A default
        // field is identical in any two equal instances, so skipping it keeps equal messages
        // hashing alike.
        int hash = 1;
        if (On != false) hash ^= On.GetHashCode();
        if (RefractCaustics != false) hash ^= RefractCaustics.GetHashCode();
        if (ReflectCaustics != false) hash ^= ReflectCaustics.GetHashCode();
        if (Saturation != 0F) hash ^= Saturation.GetHashCode();
        if (Contrast != 0F) hash ^= Contrast.GetHashCode();
        if (ContrastBase != 0F) hash ^= ContrastBase.GetHashCode();
        if (PrimaryEngine != 0) hash ^= PrimaryEngine.GetHashCode();
        if (PrimaryMultiplier != 0F) hash ^= PrimaryMultiplier.GetHashCode();
        if (SecondaryEngine != 0) hash ^= SecondaryEngine.GetHashCode();
        if (SecondaryMultiplier != 0F) hash ^= SecondaryMultiplier.GetHashCode();
        if (RayDistanceOn != false) hash ^= RayDistanceOn.GetHashCode();
        if (RayDistance != 0F) hash ^= RayDistance.GetHashCode();
        if (AoOn != false) hash ^= AoOn.GetHashCode();
        if (AoAmount != 0F) hash ^= AoAmount.GetHashCode();
        if (AoRadius != 0F) hash ^= AoRadius.GetHashCode();
        if (AoSubdivs != 0) hash ^= AoSubdivs.GetHashCode();
        hash ^= userData_.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // Renders the message as JSON through the library's diagnostic formatter, which reads
        // field names through the type's descriptor.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // UserData goes first because its tag, 82, is the smallest. The scalars follow in the same
        // ascending order as the cases in MergeFrom. A field at false or 0 is not written at all,
        // so a reader sees its default.
        userData_.WriteTo(output, _repeated_userData_codec);
        if (RayDistance != 0F) {
          // Tags below 2^28 fit in four varint bytes. That is why this field and the next three
          // floats count 4 + 4 in CalculateSize, while every later tag needs five bytes.
          output.WriteRawTag(173, 222, 236, 69);
          output.WriteFloat(RayDistance);
        }
        if (Saturation != 0F) {
          output.WriteRawTag(181, 146, 170, 83);
          output.WriteFloat(Saturation);
        }
        if (SecondaryMultiplier != 0F) {
          output.WriteRawTag(181, 161, 130, 110);
          output.WriteFloat(SecondaryMultiplier);
        }
        if (AoAmount != 0F) {
          output.WriteRawTag(197, 170, 215, 118);
          output.WriteFloat(AoAmount);
        }
        if (PrimaryEngine != 0) {
          // Int32 values are written as varints, so the payload length varies with the value,
          // unlike the fixed four bytes of a float.
          output.WriteRawTag(128, 149, 189, 128, 1);
          output.WriteInt32(PrimaryEngine);
        }
        if (Contrast != 0F) {
          output.WriteRawTag(157, 218, 225, 136, 1);
          output.WriteFloat(Contrast);
        }
        if (ReflectCaustics != false) {
          output.WriteRawTag(184, 207, 183, 141, 1);
          output.WriteBool(ReflectCaustics);
        }
        if (AoSubdivs != 0) {
          output.WriteRawTag(248, 241, 232, 149, 1);
          output.WriteInt32(AoSubdivs);
        }
        if (AoRadius != 0F) {
          output.WriteRawTag(181, 237, 240, 149, 1);
          output.WriteFloat(AoRadius);
        }
        if (ContrastBase != 0F) {
          output.WriteRawTag(133, 150, 151, 152, 1);
          output.WriteFloat(ContrastBase);
        }
        if (RayDistanceOn != false) {
          output.WriteRawTag(128, 154, 166, 153, 1);
          output.WriteBool(RayDistanceOn);
        }
        if (SecondaryEngine != 0) {
          output.WriteRawTag(160, 202, 239, 182, 1);
          output.WriteInt32(SecondaryEngine);
        }
        if (PrimaryMultiplier != 0F) {
          output.WriteRawTag(181, 214, 132, 201, 1);
          output.WriteFloat(PrimaryMultiplier);
        }
        if (AoOn != false) {
          output.WriteRawTag(128, 200, 229, 220, 1);
          output.WriteBool(AoOn);
        }
        if (RefractCaustics != false) {
          output.WriteRawTag(136, 254, 220, 241, 1);
          output.WriteBool(RefractCaustics);
        }
        if (On != false) {
          output.WriteRawTag(176, 208, 137, 152, 2);
          output.WriteBool(On);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Sums tag length plus payload length for each field, using the same non-default tests as
        // WriteTo. If the two disagree, a length prefix written around this message by an
        // enclosing one would be wrong.
        int size = 0;
        if (On != false) {
          // Bool fields cost five tag bytes plus one byte for the value true.
          size += 5 + 1;
        }
        if (RefractCaustics != false) {
          size += 5 + 1;
        }
        if (ReflectCaustics != false) {
          size += 5 + 1;
        }
        if (Saturation != 0F) {
          size += 4 + 4;
        }
        if (Contrast != 0F) {
          size += 5 + 4;
        }
        if (ContrastBase != 0F) {
          size += 5 + 4;
        }
        if (PrimaryEngine != 0) {
          // For example, PrimaryEngine = 3 costs 5 + 1 = 6 bytes. A negative int32 is
          // sign-extended to ten varint bytes, giving 5 + 10.
          size += 5 + pb::CodedOutputStream.ComputeInt32Size(PrimaryEngine);
        }
        if (PrimaryMultiplier != 0F) {
          size += 5 + 4;
        }
        if (SecondaryEngine != 0) {
          size += 5 + pb::CodedOutputStream.ComputeInt32Size(SecondaryEngine);
        }
        if (SecondaryMultiplier != 0F) {
          size += 4 + 4;
        }
        if (RayDistanceOn != false) {
          size += 5 + 1;
        }
        if (RayDistance != 0F) {
          size += 4 + 4;
        }
        if (AoOn != false) {
          size += 5 + 1;
        }
        if (AoAmount != 0F) {
          size += 4 + 4;
        }
        if (AoRadius != 0F) {
          size += 5 + 4;
        }
        if (AoSubdivs != 0) {
          size += 5 + pb::CodedOutputStream.ComputeInt32Size(AoSubdivs);
        }
        // Each UserData entry contributes its tag, its length prefix and its encoded body, all
        // computed by the codec.
        size += userData_.CalculateSize(_repeated_userData_codec);
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SettingsGI other) {
        // A null argument leaves this instance unchanged. Only fields of other that are not at
        // their default are copied, so a merge can set a field but never reset it to false or 0.
        if (ReferenceEquals(other, null)) {
          return;
        }
        if (other.On != false) {
          On = other.On;
        }
        if (other.RefractCaustics != false) {
          RefractCaustics = other.RefractCaustics;
        }
        if (other.ReflectCaustics != false) {
          ReflectCaustics = other.ReflectCaustics;
        }
        if (other.Saturation != 0F) {
          Saturation = other.Saturation;
        }
        if (other.Contrast != 0F) {
          Contrast = other.Contrast;
        }
        if (other.ContrastBase != 0F) {
          ContrastBase = other.ContrastBase;
        }
        if (other.PrimaryEngine != 0) {
          PrimaryEngine = other.PrimaryEngine;
        }
        if (other.PrimaryMultiplier != 0F) {
          PrimaryMultiplier = other.PrimaryMultiplier;
        }
        if (other.SecondaryEngine != 0) {
          SecondaryEngine = other.SecondaryEngine;
        }
        if (other.SecondaryMultiplier != 0F) {
          SecondaryMultiplier = other.SecondaryMultiplier;
        }
        if (other.RayDistanceOn != false) {
          RayDistanceOn = other.RayDistanceOn;
        }
        if (other.RayDistance != 0F) {
          RayDistance = other.RayDistance;
        }
        if (other.AoOn != false) {
          AoOn = other.AoOn;
        }
        if (other.AoAmount != 0F) {
          AoAmount = other.AoAmount;
        }
        if (other.AoRadius != 0F) {
          AoRadius = other.AoRadius;
        }
        if (other.AoSubdivs != 0) {
          AoSubdivs = other.AoSubdivs;
        }
        // Entries from other are appended after the existing ones without deduplication, so
        // merging the same message twice doubles the list.
        userData_.Add(other.userData_);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Reads tags until ReadTag returns 0 at the end of input. A scalar seen twice keeps the
        // last value read, while UserData entries accumulate.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Tags with no case are skipped without being stored anywhere in this instance.
              input.SkipLastField();
              break;
            case 82: {
              // Reads one length-delimited entry for each tag-82 occurrence and appends it to the
              // list.
              userData_.AddEntriesFrom(input, _repeated_userData_codec);
              break;
            }
            // Each case value is the field number × 8 plus the wire type. The low three bits are 5
            // for fixed 32-bit floats and 0 for varint ints and bools; for example, 146485037 % 8
            // = 5.
            case 146485037: {
              RayDistance = input.ReadFloat();
              break;
            }
            case 174754101: {
              Saturation = input.ReadFloat();
              break;
            }
            case 230723765: {
              SecondaryMultiplier = input.ReadFloat();
              break;
            }
            case 248894789: {
              AoAmount = input.ReadFloat();
              break;
            }
            case 269437568: {
              PrimaryEngine = input.ReadInt32();
              break;
            }
            case 286813469: {
              Contrast = input.ReadFloat();
              break;
            }
            case 296609720: {
              ReflectCaustics = input.ReadBool();
              break;
            }
            case 314194168: {
              AoSubdivs = input.ReadInt32();
              break;
            }
            case 314324661: {
              AoRadius = input.ReadFloat();
              break;
            }
            case 319146757: {
              ContrastBase = input.ReadFloat();
              break;
            }
            case 321490176: {
              RayDistanceOn = input.ReadBool();
              break;
            }
            case 383509792: {
              SecondaryEngine = input.ReadInt32();
              break;
            }
            case 421604149: {
              PrimaryMultiplier = input.ReadFloat();
              break;
            }
            case 463037440: {
              AoOn = input.ReadBool();
              break;
            }
            case 506937096: {
              RefractCaustics = input.ReadBool();
              break;
            }
            case 587360304: {
              On = input.ReadBool();
              break;
            }
          }
        }
      }

    }

    /// <summary>
    /// Message holding a ChannelNames string, ZdepthBlack and ZdepthWhite floats, a ZdepthClamp
    /// flag and repeated UserData. It keeps the same default-skipping, ascending-tag rules as
    /// SettingsGI.
    /// </summary>
    public sealed class SettingsVFBChannels : pb::IMessage<SettingsVFBChannels> {
      private static readonly pb::FieldCodec<UserDataEntry> _repeated_userData_codec
          = pb::FieldCodec.ForMessage(82, UserDataEntry.Parser);
      /// <summary>
      /// Declared readonly but replaced in the copy constructor, which C# allows inside a
      /// constructor. Callers reach the list only through UserData and edit it in place.
      /// </summary>
      private readonly pbc::RepeatedField<UserDataEntry> userData_ = new pbc::RepeatedField<UserDataEntry>();

      /// <summary>Field number for the "ChannelNames" field.</summary>
      public const int ChannelNamesFieldNumber = 70650571;
      /// <summary>
      /// Starts empty rather than null, and the setter rejects null, so the Length checks below
      /// always have a string to read.
      /// </summary>
      private string channelNames_ = "";

      /// <summary>Field number for the "ZdepthBlack" field.</summary>
      public const int ZdepthBlackFieldNumber = 32741923;
      /// <summary>
      /// A float field: its tag is 32741923 × 8 + 5 = 261935389, which is under 2^28, so it takes
      /// four tag bytes.
      /// </summary>
      private float zdepthBlack_;

      /// <summary>Field number for the "ZdepthWhite" field.</summary>
      public const int ZdepthWhiteFieldNumber = 41912981;
      /// <summary>
      /// Its tag is 41912981 × 8 + 5 = 335303853, which is over 2^28, hence the five tag bytes
      /// counted for it in CalculateSize.
      /// </summary>
      private float zdepthWhite_;

      /// <summary>Field number for the "ZdepthClamp" field.</summary>
      public const int ZdepthClampFieldNumber = 60582912;
      /// <summary>
      /// A bool with wire type 0: 60582912 × 8 = 484663296, the tag that MergeFrom matches for it.
      /// </summary>
      private bool zdepthClamp_;

      /// <summary>Field number for the "user_data" field.</summary>
      public const int UserDataFieldNumber = 10;
      /// <summary>
      /// Supplies empty instances that the parser fills through MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<SettingsVFBChannels> _parser = new pb::MessageParser<SettingsVFBChannels>(() => new SettingsVFBChannels());

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<SettingsVFBChannels> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 13 in the parent VRaySettings descriptor's nested message list. Reflection and
        // the JSON formatter behind ToString look this type up there, so the index must match its
        // position.
        get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[13]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SettingsVFBChannels() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SettingsVFBChannels(SettingsVFBChannels other) : this() {
        channelNames_ = other.channelNames_;
        zdepthBlack_ = other.zdepthBlack_;
        zdepthWhite_ = other.zdepthWhite_;
        zdepthClamp_ = other.zdepthClamp_;
        userData_ = other.userData_.Clone();
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SettingsVFBChannels Clone() {
        return new SettingsVFBChannels(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string ChannelNames {
        get { return channelNames_; }
        set {
          // Throws on null. Clear the field with an empty string instead, which also keeps it off
          // the wire.
          channelNames_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float ZdepthBlack {
        get { return zdepthBlack_; }
        set {
          zdepthBlack_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float ZdepthWhite {
        get { return zdepthWhite_; }
        set {
          zdepthWhite_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool ZdepthClamp {
        get { return zdepthClamp_; }
        set {
          zdepthClamp_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<UserDataEntry> UserData {
        get { return userData_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // Any argument that is not a SettingsVFBChannels, including null, becomes null through as
        // and so compares unequal.
        return Equals(other as SettingsVFBChannels);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(SettingsVFBChannels other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // C# string == compares ordinally, character by character.
        if (ChannelNames != other.ChannelNames) return false;
        if (ZdepthBlack != other.ZdepthBlack) return false;
        if (ZdepthWhite != other.ZdepthWhite) return false;
        if (ZdepthClamp != other.ZdepthClamp) return false;
        if (!userData_.Equals(other.userData_)) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // The string hash is mixed in only when it is non-empty, matching the empty default that
        // WriteTo also omits.
        if (ChannelNames.Length != 0) hash ^= ChannelNames.GetHashCode();
        if (ZdepthBlack != 0F) hash ^= ZdepthBlack.GetHashCode();
        if (ZdepthWhite != 0F) hash ^= ZdepthWhite.GetHashCode();
        if (ZdepthClamp != false) hash ^= ZdepthClamp.GetHashCode();
        hash ^= userData_.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Writes in ascending tag order: 82, 261935389, 335303853, 484663296, then 565204570.
        userData_.WriteTo(output, _repeated_userData_codec);
        if (ZdepthBlack != 0F) {
          output.WriteRawTag(157, 162, 243, 124);
          output.WriteFloat(ZdepthBlack);
        }
        if (ZdepthWhite != 0F) {
          output.WriteRawTag(173, 169, 241, 159, 1);
          output.WriteFloat(ZdepthWhite);
        }
        if (ZdepthClamp != false) {
          output.WriteRawTag(128, 192, 141, 231, 1);
          output.WriteBool(ZdepthClamp);
        }
        if (ChannelNames.Length != 0) {
          // The string is written as a varint length prefix followed by its UTF-8 bytes.
          output.WriteRawTag(218, 172, 193, 141, 2);
          output.WriteString(ChannelNames);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (ChannelNames.Length != 0) {
          // For example, ChannelNames = "rgb" costs 5 tag bytes, 1 length byte and 3 data bytes, 9
          // in all.
          size += 5 + pb::CodedOutputStream.ComputeStringSize(ChannelNames);
        }
        if (ZdepthBlack != 0F) {
          // Only ZdepthBlack's tag fits in four bytes, so it is the one field here counted as 4 +
          // 4.
          size += 4 + 4;
        }
        if (ZdepthWhite != 0F) {
          size += 5 + 4;
        }
        if (ZdepthClamp != false) {
          size += 5 + 1;
        }
        size += userData_.CalculateSize(_repeated_userData_codec);
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SettingsVFBChannels other) {
        if (ReferenceEquals(other, null)) {
          return;
        }
        if (other.ChannelNames.Length != 0) {
          // An empty name in other never clears a name already set here.
          ChannelNames = other.ChannelNames;
        }
        if (other.ZdepthBlack != 0F) {
          ZdepthBlack = other.ZdepthBlack;
        }
        if (other.ZdepthWhite != 0F) {
          ZdepthWhite = other.ZdepthWhite;
        }
        if (other.ZdepthClamp != false) {
          ZdepthClamp = other.ZdepthClamp;
        }
        // Appends other's entries after the existing ones rather than replacing them.
        userData_.Add(other.userData_);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Loops until end of input. A repeated scalar tag keeps its last value, and unrecognised
        // tags are skipped without being stored.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 82: {
              userData_.AddEntriesFrom(input, _repeated_userData_codec);
              break;
            }
            case 261935389: {
              ZdepthBlack = input.ReadFloat();
              break;
            }
            case 335303853: {
              ZdepthWhite = input.ReadFloat();
              break;
            }
            case 484663296: {
              ZdepthClamp = input.ReadBool();
              break;
            }
            // 565204570 is 70650571 × 8 + 2, the length-delimited string form of
            // ChannelNamesFieldNumber.
            case 565204570: {
              ChannelNames = input.ReadString();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
