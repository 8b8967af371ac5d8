/*
 * Holds two protobuf message types nested under VRaySettings.Types: SettingsEnvironment and
 * SettingsGI. SettingsEnvironment has background, GI, reflection, refraction and secondary-matte
 * colour and texture strings with float multipliers, plus environment-volume, light-level,
 * object-count and use-flag values and a repeated UserData list. Its WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must agree field for field, so a message written and then parsed
 * back gives an equal message. In SettingsEnvironment an empty string, 0 or false counts as unset:
 * such values are not written, hashed or merged. SettingsGI holds field-number constants, backing
 * fields, copy and clone logic and plain accessors for its GI settings.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Zenlerel.Telemetrics.Vray {

  #region Messages

  public sealed partial class VRaySettings : pb::IMessage<VRaySettings> {
    /// <summary>Nested types declared in the message type.</summary>
    public static partial class Types {
      public sealed partial class SettingsEnvironment : pb::IMessage<SettingsEnvironment> {
        /// <summary>
        /// Shared parser for SettingsEnvironment. The factory makes an empty instance for each
        /// parse, and MergeFrom(CodedInputStream) fills it, so parsing starts from all-default
        /// values.
        /// </summary>
        private static readonly pb::MessageParser<SettingsEnvironment> _parser = new pb::MessageParser<SettingsEnvironment>(() => new SettingsEnvironment());

        /// <summary>
        /// Codec for the UserData entries. Tag 82 is field number 10 shifted left by three bits,
        /// OR'd with wire type 2 (length-delimited): 10 &lt;&lt; 3 = 80, plus 2 = 82. WriteTo,
        /// CalculateSize and MergeFrom all use this codec, so a change to the tag must be made here
        /// only.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);

        /// <summary>
        /// Optional user defined data
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          // There is no setter, so the list instance stays the same. Callers change entries
          // through Add, Clear and similar calls on the returned list.
          get { return userData_; }
        }

        /// <summary>
        /// Refraction
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float RefractTexMult {
          get { return refractTexMult_; }
          set {
            // Any float is accepted, including negatives. Setting 0 makes the field unset: it is
            // then skipped when writing, hashing and merging.
            refractTexMult_ = value;
          }
        }

        /// <summary>
        /// Secondary Matte BG
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SecondaryMatteColor {
          get { return secondaryMatteColor_; }
          set {
            // CheckNotNull throws ArgumentNullException for null, so a string field is never null.
            // Hash, size and write code read Length on it without a null check. Use an empty
            // string to clear the value.
            secondaryMatteColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SecondaryMatteTex {
          get { return secondaryMatteTex_; }
          set {
            // Same null rule as the other string setters: an empty string clears the value, and
            // null throws.
            secondaryMatteTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float SecondaryMatteTexMult {
          get { return secondaryMatteTexMult_; }
          set {
            // Zero means unset. In CalculateSize this field costs 8 bytes (a 4-byte tag plus a
            // 4-byte float), one byte fewer than the other multipliers.
            secondaryMatteTexMult_ = value;
          }
        }

        /// <summary>
        /// Fog
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EnvironmentVolume {
          get { return environmentVolume_; }
          set {
            environmentVolume_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Light Mediums
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NumEnvironmentObjects {
          get { return numEnvironmentObjects_; }
          set {
            // Negative counts are stored as given. On the wire a negative int32 takes a 10-byte
            // varint, which CalculateSize accounts for through ComputeInt32Size.
            numEnvironmentObjects_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string GlobalLightLevel {
          get { return globalLightLevel_; }
          set {
            globalLightLevel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Use flags
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseBg {
          get { return useBg_; }
          set {
            // Only true is written or merged, so false cannot be told apart from never set.
            useBg_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseGi {
          get { return useGi_; }
          set {
            useGi_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseReflect {
          get { return useReflect_; }
          set {
            useReflect_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseRefract {
          get { return useRefract_; }
          set {
            useRefract_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseSecondaryMatte {
          get { return useSecondaryMatte_; }
          set {
            useSecondaryMatte_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // The `as` cast gives null for a different type or for null, and the typed Equals then
          // returns false.
          return Equals(other as SettingsEnvironment);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SettingsEnvironment other) {
          // A null argument never equals an instance, which keeps Equals(object) consistent for
          // non-message arguments.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // Same-reference check skips the field-by-field comparison when an instance is compared
          // with itself.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared by value. Strings use ordinal equality through the string !=
          // operator, and floats use exact comparison with no tolerance.
          if (BgColor != other.BgColor) return false;
          if (BgTex != other.BgTex) return false;
          if (BgTexMult != other.BgTexMult) return false;
          if (GiColor != other.GiColor) return false;
          if (GiTex != other.GiTex) return false;
          if (GiTexMult != other.GiTexMult) return false;
          if (ReflectColor != other.ReflectColor) return false;
          if (ReflectTex != other.ReflectTex) return false;
          if (ReflectTexMult != other.ReflectTexMult) return false;
          if (RefractColor != other.RefractColor) return false;
          if (RefractTex != other.RefractTex) return false;
          if (RefractTexMult != other.RefractTexMult) return false;
          if (SecondaryMatteColor != other.SecondaryMatteColor) return false;
          if (SecondaryMatteTex != other.SecondaryMatteTex) return false;
          if (SecondaryMatteTexMult != other.SecondaryMatteTexMult) return false;
          if (EnvironmentVolume != other.EnvironmentVolume) return false;
          if (NumEnvironmentObjects != other.NumEnvironmentObjects) return false;
          if (GlobalLightLevel != other.GlobalLightLevel) return false;
          if (UseBg != other.UseBg) return false;
          if (UseGi != other.UseGi) return false;
          if (UseReflect != other.UseReflect) return false;
          if (UseRefract != other.UseRefract) return false;
          if (UseSecondaryMatte != other.UseSecondaryMatte) return false;
          // The repeated fields compare in order and element by element, so the same entries in a
          // different order are not equal.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the hash of each non-default field. Default-valued fields add
          // nothing, so two instances that Equals treats as equal always give the same hash.
          int hash = 1;
          if (BgColor.Length != 0) hash ^= BgColor.GetHashCode();
          if (BgTex.Length != 0) hash ^= BgTex.GetHashCode();
          // Float fields are tested against 0F, so a field holding exactly zero is treated as
          // unset here, as it is in WriteTo.
          if (BgTexMult != 0F) hash ^= BgTexMult.GetHashCode();
          if (GiColor.Length != 0) hash ^= GiColor.GetHashCode();
          if (GiTex.Length != 0) hash ^= GiTex.GetHashCode();
          if (GiTexMult != 0F) hash ^= GiTexMult.GetHashCode();
          if (ReflectColor.Length != 0) hash ^= ReflectColor.GetHashCode();
          if (ReflectTex.Length != 0) hash ^= ReflectTex.GetHashCode();
          if (ReflectTexMult != 0F) hash ^= ReflectTexMult.GetHashCode();
          if (RefractColor.Length != 0) hash ^= RefractColor.GetHashCode();
          if (RefractTex.Length != 0) hash ^= RefractTex.GetHashCode();
          if (RefractTexMult != 0F) hash ^= RefractTexMult.GetHashCode();
          if (SecondaryMatteColor.Length != 0) hash ^= SecondaryMatteColor.GetHashCode();
          if (SecondaryMatteTex.Length != 0) hash ^= SecondaryMatteTex.GetHashCode();
          if (SecondaryMatteTexMult != 0F) hash ^= SecondaryMatteTexMult.GetHashCode();
          if (EnvironmentVolume.Length != 0) hash ^= EnvironmentVolume.GetHashCode();
          if (NumEnvironmentObjects != 0) hash ^= NumEnvironmentObjects.GetHashCode();
          if (GlobalLightLevel.Length != 0) hash ^= GlobalLightLevel.GetHashCode();
          if (UseBg != false) hash ^= UseBg.GetHashCode();
          if (UseGi != false) hash ^= UseGi.GetHashCode();
          if (UseReflect != false) hash ^= UseReflect.GetHashCode();
          if (UseRefract != false) hash ^= UseRefract.GetHashCode();
          if (UseSecondaryMatte != false) hash ^= UseSecondaryMatte.GetHashCode();
          // The UserData list always adds to the hash, even when empty. An empty list gives the
          // same value for every instance, so equal messages still agree.
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Produces JSON text of the set fields for logging and debugging. This text is not the
          // binary format that WriteTo produces.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          // UserData entries are written first. The scalar fields follow, ordered by increasing
          // tag value, which is also the order of the switch cases in MergeFrom. The reader does
          // not need this order.
          userData_.WriteTo(output, _repeated_userData_codec);
          // Each scalar is written only when non-default, as a raw tag followed by its value. The
          // number of raw-tag bytes here must match the constant that CalculateSize adds for this
          // field.
          if (SecondaryMatteTexMult != 0F) {
            // This tag is four bytes long. That is why CalculateSize adds 8 for this float instead
            // of 9.
            output.WriteRawTag(149, 145, 193, 50);
            output.WriteFloat(SecondaryMatteTexMult);
          }
          // A bool tag of four bytes plus one value byte gives the 5 that CalculateSize adds for
          // UseGi.
          if (UseGi != false) {
            output.WriteRawTag(128, 137, 204, 67);
            output.WriteBool(UseGi);
          }
          if (UseSecondaryMatte != false) {
            output.WriteRawTag(224, 148, 188, 77);
            output.WriteBool(UseSecondaryMatte);
          }
          if (GiColor.Length != 0) {
            output.WriteRawTag(202, 135, 255, 122);
            output.WriteString(GiColor);
          }
          if (GiTexMult != 0F) {
            // A five-byte tag plus a four-byte fixed float gives the 9 that CalculateSize adds for
            // each float multiplier except SecondaryMatteTexMult.
            output.WriteRawTag(229, 198, 210, 136, 1);
            output.WriteFloat(GiTexMult);
          }
          if (SecondaryMatteTex.Length != 0) {
            output.WriteRawTag(218, 151, 131, 143, 1);
            output.WriteString(SecondaryMatteTex);
          }
          if (UseBg != false) {
            output.WriteRawTag(136, 198, 253, 149, 1);
            output.WriteBool(UseBg);
          }
          if (NumEnvironmentObjects != 0) {
            // Written as a varint whose length depends on the value, so CalculateSize computes it
            // instead of using a constant.
            output.WriteRawTag(216, 211, 255, 175, 1);
            output.WriteInt32(NumEnvironmentObjects);
          }
          if (BgTex.Length != 0) {
            output.WriteRawTag(218, 190, 146, 190, 1);
            output.WriteString(BgTex);
          }
          if (UseReflect != false) {
            output.WriteRawTag(232, 134, 203, 191, 1);
            output.WriteBool(UseReflect);
          }
          if (ReflectTexMult != 0F) {
            output.WriteRawTag(141, 167, 201, 195, 1);
            output.WriteFloat(ReflectTexMult);
          }
          if (RefractColor.Length != 0) {
            output.WriteRawTag(234, 194, 235, 216, 1);
            output.WriteString(RefractColor);
          }
          if (BgColor.Length != 0) {
            output.WriteRawTag(234, 198, 185, 129, 2);
            output.WriteString(BgColor);
          }
          if (ReflectTex.Length != 0) {
            output.WriteRawTag(146, 137, 253, 137, 2);
            output.WriteString(ReflectTex);
          }
          if (ReflectColor.Length != 0) {
            output.WriteRawTag(178, 234, 244, 153, 2);
            output.WriteString(ReflectColor);
          }
          if (GiTex.Length != 0) {
            output.WriteRawTag(178, 209, 217, 177, 2);
            output.WriteString(GiTex);
          }
          if (BgTexMult != 0F) {
            output.WriteRawTag(165, 165, 152, 180, 2);
            output.WriteFloat(BgTexMult);
          }
          if (SecondaryMatteColor.Length != 0) {
            output.WriteRawTag(250, 136, 153, 180, 2);
            output.WriteString(SecondaryMatteColor);
          }
          if (RefractTex.Length != 0) {
            output.WriteRawTag(242, 148, 163, 180, 2);
            output.WriteString(RefractTex);
          }
          if (RefractTexMult != 0F) {
            output.WriteRawTag(205, 207, 213, 186, 2);
            output.WriteFloat(RefractTexMult);
          }
          if (EnvironmentVolume.Length != 0) {
            output.WriteRawTag(250, 142, 182, 191, 2);
            output.WriteString(EnvironmentVolume);
          }
          if (GlobalLightLevel.Length != 0) {
            output.WriteRawTag(210, 215, 146, 193, 2);
            output.WriteString(GlobalLightLevel);
          }
          if (UseRefract != false) {
            output.WriteRawTag(160, 144, 148, 199, 2);
            output.WriteBool(UseRefract);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // Must return exactly the number of bytes WriteTo emits, because callers use it to size
          // buffers and length prefixes. Each branch adds the tag length plus the value length,
          // and uses the same non-default conditions as WriteTo.
          int size = 0;
          if (BgColor.Length != 0) {
            // Five tag bytes plus the string size. ComputeStringSize counts a varint length prefix
            // plus the UTF-8 bytes, so "abc" costs 5 + (1 + 3) = 9 bytes.
            size += 5 + pb::CodedOutputStream.ComputeStringSize(BgColor);
          }
          if (BgTex.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(BgTex);
          }
          if (BgTexMult != 0F) {
            // A five-byte tag plus a fixed four-byte float equals 9.
            size += 9;
          }
          if (GiColor.Length != 0) {
            // GiColor has a four-byte tag in WriteTo, so the constant here is 4 rather than 5.
            size += 4 + pb::CodedOutputStream.ComputeStringSize(GiColor);
          }
          if (GiTex.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(GiTex);
          }
          if (GiTexMult != 0F) {
            size += 9;
          }
          if (ReflectColor.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(ReflectColor);
          }
          if (ReflectTex.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(ReflectTex);
          }
          if (ReflectTexMult != 0F) {
            size += 9;
          }
          if (RefractColor.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(RefractColor);
          }
          if (RefractTex.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(RefractTex);
          }
          if (RefractTexMult != 0F) {
            size += 9;
          }
          if (SecondaryMatteColor.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(SecondaryMatteColor);
          }
          if (SecondaryMatteTex.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(SecondaryMatteTex);
          }
          if (SecondaryMatteTexMult != 0F) {
            // A four-byte tag plus a four-byte float equals 8. This matches the four raw-tag bytes
            // that WriteTo writes for this field.
            size += 8;
          }
          if (EnvironmentVolume.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(EnvironmentVolume);
          }
          if (NumEnvironmentObjects != 0) {
            // For example, 3 costs 5 + 1 = 6 bytes, while -1 costs 5 + 10 = 15 because negative
            // int32 values are sign-extended to a 10-byte varint.
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(NumEnvironmentObjects);
          }
          if (GlobalLightLevel.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(GlobalLightLevel);
          }
          if (UseBg != false) {
            // A five-byte tag plus one bool byte equals 6. UseGi and UseSecondaryMatte add 5
            // because their tags are four bytes.
            size += 6;
          }
          if (UseGi != false) {
            size += 5;
          }
          if (UseReflect != false) {
            size += 6;
          }
          if (UseRefract != false) {
            size += 6;
          }
          if (UseSecondaryMatte != false) {
            size += 5;
          }
          // The codec adds the tag, the length prefix and the encoded size of every entry. An
          // empty list adds 0.
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SettingsEnvironment other) {
          // A null source leaves this instance unchanged and raises no error.
          if (other == null) {
            return;
          }
          // Only non-default values overwrite fields here. A source whose BgColor is empty
          // therefore cannot clear a BgColor that is already set, and the same holds for every
          // scalar below.
          if (other.BgColor.Length != 0) {
            BgColor = other.BgColor;
          }
          if (other.BgTex.Length != 0) {
            BgTex = other.BgTex;
          }
          if (other.BgTexMult != 0F) {
            BgTexMult = other.BgTexMult;
          }
          if (other.GiColor.Length != 0) {
            GiColor = other.GiColor;
          }
          if (other.GiTex.Length != 0) {
            GiTex = other.GiTex;
          }
          if (other.GiTexMult != 0F) {
            GiTexMult = other.GiTexMult;
          }
          if (other.ReflectColor.Length != 0) {
            ReflectColor = other.ReflectColor;
          }
          if (other.ReflectTex.Length != 0) {
            ReflectTex = other.ReflectTex;
          }
          if (other.ReflectTexMult != 0F) {
            ReflectTexMult = other.ReflectTexMult;
          }
          if (other.RefractColor.Length != 0) {
            RefractColor = other.RefractColor;
          }
          if (other.RefractTex.Length != 0) {
            RefractTex = other.RefractTex;
          }
          if (other.RefractTexMult != 0F) {
            RefractTexMult = other.RefractTexMult;
          }
          if (other.SecondaryMatteColor.Length != 0) {
            SecondaryMatteColor = other.SecondaryMatteColor;
          }
          if (other.SecondaryMatteTex.Length != 0) {
            SecondaryMatteTex = other.SecondaryMatteTex;
          }
          if (other.SecondaryMatteTexMult != 0F) {
            SecondaryMatteTexMult = other.SecondaryMatteTexMult;
          }
          if (other.EnvironmentVolume.Length != 0) {
            EnvironmentVolume = other.EnvironmentVolume;
          }
          if (other.NumEnvironmentObjects != 0) {
            NumEnvironmentObjects = other.NumEnvironmentObjects;
          }
          if (other.GlobalLightLevel.Length != 0) {
            GlobalLightLevel = other.GlobalLightLevel;
          }
          // A source value of false is skipped, so merging can turn a flag on but never off.
          if (other.UseBg != false) {
            UseBg = other.UseBg;
          }
          if (other.UseGi != false) {
            UseGi = other.UseGi;
          }
          if (other.UseReflect != false) {
            UseReflect = other.UseReflect;
          }
          if (other.UseRefract != false) {
            UseRefract = other.UseRefract;
          }
          if (other.UseSecondaryMatte != false) {
            UseSecondaryMatte = other.UseSecondaryMatte;
          }
          // Entries from the source are appended after the existing ones, not deduplicated, so
          // merging the same source twice doubles the list.
          userData_.Add(other.userData_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop. Every known tag is
          // decoded into its field, so when a field appears twice the later value wins.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // A tag that matches no case is skipped together with its payload and discarded, so
              // unknown fields do not survive a read and write round trip.
              default:
              input.SkipLastField();
              break;
              // Tag 82 carries UserData entries. Each occurrence appends, so entries split across
              // several records are all kept.
              case 82: {
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              // Each case value is a full tag (field number shifted left three bits, OR'd with the
              // wire type) and must equal the varint that WriteTo writes for the same field. The
              // read method must match that wire type, or the rest of the stream would be misread.
              case 105924757: {
                SecondaryMatteTexMult = input.ReadFloat();
                break;
              }
              case 141755520: {
                UseGi = input.ReadBool();
                break;
              }
              case 162466400: {
                UseSecondaryMatte = input.ReadBool();
                break;
              }
              case 257934282: {
                GiColor = input.ReadString();
                break;
              }
              case 286565221: {
                GiTexMult = input.ReadFloat();
                break;
              }
              case 299944922: {
                SecondaryMatteTex = input.ReadString();
                break;
              }
              case 314532616: {
                UseBg = input.ReadBool();
                break;
              }
              case 369093080: {
                NumEnvironmentObjects = input.ReadInt32();
                break;
              }
              case 398761818: {
                BgTex = input.ReadString();
                break;
              }
              case 401785704: {
                UseReflect = input.ReadBool();
                break;
              }
              case 410145677: {
                ReflectTexMult = input.ReadFloat();
                break;
              }
              case 454746474: {
                RefractColor = input.ReadString();
                break;
              }
              case 539911018: {
                BgColor = input.ReadString();
                break;
              }
              case 557794450: {
                ReflectTex = input.ReadString();
                break;
              }
              case 591213874: {
                ReflectColor = input.ReadString();
                break;
              }
              case 641099954: {
                GiTex = input.ReadString();
                break;
              }
              case 646320805: {
                BgTexMult = input.ReadFloat();
                break;
              }
              case 646333562: {
                SecondaryMatteColor = input.ReadString();
                break;
              }
              case 646498930: {
                RefractTex = input.ReadString();
                break;
              }
              case 659908557: {
                RefractTexMult = input.ReadFloat();
                break;
              }
              case 669878138: {
                EnvironmentVolume = input.ReadString();
                break;
              }
              case 673491922: {
                GlobalLightLevel = input.ReadString();
                break;
              }
              case 686098464: {
                UseRefract = input.ReadBool();
                break;
              }
            }
          }
        }
      }

      public sealed partial class SettingsGI : pb::IMessage<SettingsGI>  {

        /// <summary>Field number for the "on" field.</summary>
        public const int OnFieldNumber = 73420038;
        /// <summary>
        /// Each backing field starts at its default (false, 0 or 0F), and a new SettingsGI has
        /// every setting in this state.
        /// </summary>
        private bool on_;

        /// <summary>Field number for the "refractCaustics" field.</summary>
        public const int RefractCausticsFieldNumber = 63367137;
        private bool refractCaustics_;

        /// <summary>Field number for the "reflectCaustics" field.</summary>
        public const int ReflectCausticsFieldNumber = 37076215;
        private bool reflectCaustics_;

        /// <summary>Field number for the "saturation" field.</summary>
        public const int SaturationFieldNumber = 21844262;
        private float saturation_;

        /// <summary>Field number for the "contrast" field.</summary>
        public const int ContrastFieldNumber = 35851683;
        private float contrast_;

        /// <summary>Field number for the "contrastBase" field.</summary>
        public const int ContrastBaseFieldNumber = 39893344;
        private float contrastBase_;

        /// <summary>Field number for the "primaryEngine" field.</summary>
        public const int PrimaryEngineFieldNumber = 33679696;
        private int primaryEngine_;

        /// <summary>Field number for the "primaryMultiplier" field.</summary>
        public const int PrimaryMultiplierFieldNumber = 52700518;
        private float primaryMultiplier_;

        /// <summary>Field number for the "secondaryEngine" field.</summary>
        public const int SecondaryEngineFieldNumber = 47938724;
        private int secondaryEngine_;

        /// <summary>Field number for the "secondaryMultiplier" field.</summary>
        public const int SecondaryMultiplierFieldNumber = 28840470;
        private float secondaryMultiplier_;

        /// <summary>Field number for the "rayDistanceOn" field.</summary>
        public const int RayDistanceOnFieldNumber = 40186272;
        private bool rayDistanceOn_;

        /// <summary>Field number for the "rayDistance" field.</summary>
        public const int RayDistanceFieldNumber = 18310629;
        private float rayDistance_;

        /// <summary>Field number for the "aoOn" field.</summary>
        public const int AoOnFieldNumber = 57879680;
        private bool aoOn_;

        /// <summary>Field number for the "aoAmount" field.</summary>
        public const int AoAmountFieldNumber = 31111848;
        private float aoAmount_;

        /// <summary>Field number for the "aoRadius" field.</summary>
        public const int AoRadiusFieldNumber = 39290582;
        private float aoRadius_;

        /// <summary>Field number for the "aoSubdivs" field.</summary>
        public const int AoSubdivsFieldNumber = 39274271;
        private int aoSubdivs_;

        /// <summary>
        /// Field number 10 is the same number that SettingsEnvironment's UserData codec encodes as
        /// tag 82.
        /// </summary>
        public const int UserDataFieldNumber = 10;
        /// <summary>
        /// Readonly and created at construction, so the list is never null. The copy constructor
        /// may still replace it with a clone before construction finishes.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SettingsGI> Parser {
          // Returns the shared static parser, which creates SettingsGI instances and fills them
          // from encoded input.
          get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Looks up the descriptor by position among VRaySettings' nested types. Index 12 must
          // stay in step with the declared order of those nested types, or reflection would see
          // the wrong type.
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[12]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // The explicit interface member forwards to the static Descriptor, so code that only
          // holds an IMessage gets the same descriptor.
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SettingsGI() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SettingsGI(SettingsGI other) : this() {
          // Scalars are copied by value, so later changes to either instance do not affect the
          // other.
          on_ = other.on_;
          refractCaustics_ = other.refractCaustics_;
          reflectCaustics_ = other.reflectCaustics_;
          saturation_ = other.saturation_;
          contrast_ = other.contrast_;
          contrastBase_ = other.contrastBase_;
          primaryEngine_ = other.primaryEngine_;
          primaryMultiplier_ = other.primaryMultiplier_;
          secondaryEngine_ = other.secondaryEngine_;
          secondaryMultiplier_ = other.secondaryMultiplier_;
          rayDistanceOn_ = other.rayDistanceOn_;
          rayDistance_ = other.rayDistance_;
          aoOn_ = other.aoOn_;
          aoAmount_ = other.aoAmount_;
          aoRadius_ = other.aoRadius_;
          aoSubdivs_ = other.aoSubdivs_;
          // Clone gives the copy its own list, so adding or removing entries on one instance does
          // not change the other's UserData.
          userData_ = other.userData_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SettingsGI Clone() {
          // Goes through the copy constructor, so the result has equal scalar values and a
          // separate UserData list.
          return new SettingsGI(this);
        }

        /// <summary>
        /// enabled
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool On {
          get { return on_; }
          set {
            // Any value is accepted. There is no validation or change tracking, and a later write
            // to the same property simply replaces the value.
            on_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool RefractCaustics {
          get { return refractCaustics_; }
          set {
            refractCaustics_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ReflectCaustics {
          get { return reflectCaustics_; }
          set {
            reflectCaustics_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float Saturation {
          get { return saturation_; }
          set {
            saturation_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float Contrast {
          get { return contrast_; }
          set {
            contrast_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float ContrastBase {
          get { return contrastBase_; }
          set {
            contrastBase_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PrimaryEngine {
          get { return primaryEngine_; }
          set {
            primaryEngine_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float PrimaryMultiplier {
          get { return primaryMultiplier_; }
          set {
            primaryMultiplier_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SecondaryEngine {
          get { return secondaryEngine_; }
          set {
            secondaryEngine_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float SecondaryMultiplier {
          get { return secondaryMultiplier_; }
          set {
            secondaryMultiplier_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool RayDistanceOn {
          get { return rayDistanceOn_; }
          set {
            rayDistanceOn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float RayDistance {
          get { return rayDistance_; }
          set {
            rayDistance_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AoOn {
          get { return aoOn_; }
          set {
            aoOn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float AoAmount {
          get { return aoAmount_; }
          set {
            aoAmount_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float AoRadius {
          get { return aoRadius_; }
          set {
            aoRadius_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AoSubdivs {
          get { return aoSubdivs_; }
          set {
            aoSubdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          // There is no setter. Callers change the entries in place through the returned list.
          get { return userData_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // A non-SettingsGI argument becomes null through the `as` cast, and the typed Equals
          // overload then decides the result.
          return Equals(other as SettingsGI);
        }
      }
    }

  }

  #endregion

}
