/*
 * Serializes, sizes, merges, compares and hashes two settings messages nested inside VRaySettings,
 * a real-time engine block and a color-mapping block, in the protobuf wire format. Every scalar
 * field counts as unset when it holds its default (0, 0F, false or an empty string): WriteTo and
 * CalculateSize skip it, MergeFrom does not copy it and GetHashCode does not include it.
 * CalculateSize must give the exact byte count WriteTo emits, so each field's tag bytes, its
 * MergeFrom case value and its size constant have to stay in step. User data entries travel as a
 * repeated message field with field number 10, written before any scalar field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {
  public sealed partial class VRaySettings {
  /// <summary>Holder for nested messages.</summary>
  public static partial class Types {
    public sealed partial class SettingsRTEngine : pb::IMessage<SettingsRTEngine> {
        /// <summary>
        /// Shared parser for this message type; its factory lambda creates a new empty
        /// SettingsRTEngine for each parse, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<SettingsRTEngine> _parser = new pb::MessageParser<SettingsRTEngine>(() => new SettingsRTEngine());
        /// <summary>
        /// Codec for the repeated user data entries. Tag 82 is (10 &lt;&lt; 3) | 2, which is field
        /// number 10 with the length-delimited wire type. Each entry is therefore written and read
        /// as its own tag, then a length prefix, then the nested message.
        /// </summary>
        private static readonly pb::FieldCodec<UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, UserDataEntry.Parser);

        /// <summary>
        /// Starts from 1 and XORs in the hash of each field that is not at its default. Skipping
        /// defaults keeps the hash in line with field-by-field equality. Because XOR ignores order
        /// and int hashes are the values themselves, TraceDepth 3 with GiDepth 5 hashes the same as
        /// TraceDepth 5 with GiDepth 3, so equal hashes never prove equal messages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (TraceDepth != 0) hash ^= TraceDepth.GetHashCode();
          if (GiDepth != 0) hash ^= GiDepth.GetHashCode();
          if (CpuBundleSize != 0) hash ^= CpuBundleSize.GetHashCode();
          if (CpuSamplesPerPixel != 0) hash ^= CpuSamplesPerPixel.GetHashCode();
          if (GpuBundleSize != 0) hash ^= GpuBundleSize.GetHashCode();
          if (GpuSamplesPerPixel != 0) hash ^= GpuSamplesPerPixel.GetHashCode();
          if (LowGpuThreadPriority != false) hash ^= LowGpuThreadPriority.GetHashCode();
          if (CoherentTracing != false) hash ^= CoherentTracing.GetHashCode();
          if (StereoMode != false) hash ^= StereoMode.GetHashCode();
          if (StereoEyeDistance != 0F) hash ^= StereoEyeDistance.GetHashCode();
          if (StereoFocus != 0) hash ^= StereoFocus.GetHashCode();
          if (OpenclTexsize != 0) hash ^= OpenclTexsize.GetHashCode();
          if (OpenclResizeTextures != 0) hash ^= OpenclResizeTextures.GetHashCode();
          if (OpenclTextureFormat != 0) hash ^= OpenclTextureFormat.GetHashCode();
          if (ProgressiveSamplesPerPixel != false) hash ^= ProgressiveSamplesPerPixel.GetHashCode();
          if (Undersampling != 0) hash ^= Undersampling.GetHashCode();
          if (DisableRenderElements != false) hash ^= DisableRenderElements.GetHashCode();
          if (MaxRenderTime != 0F) hash ^= MaxRenderTime.GetHashCode();
          if (MaxSampleLevel != 0) hash ^= MaxSampleLevel.GetHashCode();
          if (NoiseThreshold != 0F) hash ^= NoiseThreshold.GetHashCode();
          if (EnableMask != false) hash ^= EnableMask.GetHashCode();
          if (MaxDrawInterval != 0) hash ^= MaxDrawInterval.GetHashCode();
          if (MinDrawInterval != 0) hash ^= MinDrawInterval.GetHashCode();
            if (Interactive != 0) hash ^= Interactive.GetHashCode();
            if (EnableCpuInterop != 0) hash ^= EnableCpuInterop.GetHashCode();
            // The user data list always contributes, even when it is empty.
            hash ^= userData_.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Produces JSON text through the protobuf diagnostic formatter, for logs and debugging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Emits the user data entries first, then each non-default scalar in ascending order of
        /// its tag value, each as fixed tag bytes followed by the value. The tag bytes are the
        /// varint encoding of (field number &lt;&lt; 3) | wire type. Each WriteRawTag group must
        /// match both the case value in MergeFrom and the byte count in CalculateSize, or the
        /// output becomes unreadable or mis-sized. A field left at its default is not written, and
        /// a reader sees the same default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Writes nothing for an empty list; otherwise writes one tag-82 record per entry.
            userData_.WriteTo(output, _repeated_userData_codec);
          // This tag takes 4 bytes, which is why CalculateSize adds 4 plus the varint length for
          // this field.
          if (MaxSampleLevel != 0) {
              output.WriteRawTag(184, 251, 192, 39);
              output.WriteInt32(MaxSampleLevel);
          }
          // A boolean is written as a single varint byte, so this field costs 4 tag bytes plus 1,
          // matching the 5 added in CalculateSize.
          if (EnableMask != false) {
              output.WriteRawTag(152, 143, 138, 41);
              output.WriteBool(EnableMask);
          }
          if (StereoMode != false) {
              output.WriteRawTag(184, 175, 136, 57);
              output.WriteBool(StereoMode);
          }
          if (CpuSamplesPerPixel != 0) {
              output.WriteRawTag(176, 212, 244, 66);
              output.WriteInt32(CpuSamplesPerPixel);
          }
          if (ProgressiveSamplesPerPixel != false) {
              output.WriteRawTag(160, 241, 235, 87);
              output.WriteBool(ProgressiveSamplesPerPixel);
          }
          if (TraceDepth != 0) {
              output.WriteRawTag(240, 208, 170, 112);
              output.WriteInt32(TraceDepth);
          }
          if (LowGpuThreadPriority != false) {
              output.WriteRawTag(248, 237, 235, 114);
              output.WriteBool(LowGpuThreadPriority);
          }
          // Floats use the fixed 32-bit wire type, so the value always takes 4 bytes after the 4
          // tag bytes; CalculateSize therefore adds a flat 8.
          if (MaxRenderTime != 0F) {
              output.WriteRawTag(149, 229, 189, 126);
              output.WriteFloat(MaxRenderTime);
          }
          if (StereoFocus != 0) {
              // From here on the tag values are at least 2^28, more than four 7-bit varint groups
              // can hold, so each tag takes 5 bytes and the matching size terms start at 5 or 6.
              output.WriteRawTag(152, 173, 165, 134, 1);
              output.WriteInt32(StereoFocus);
          }
          if (MinDrawInterval != 0) {
              output.WriteRawTag(136, 194, 168, 134, 1);
              output.WriteInt32(MinDrawInterval);
          }
          if (GpuSamplesPerPixel != 0) {
              output.WriteRawTag(160, 150, 188, 138, 1);
              output.WriteInt32(GpuSamplesPerPixel);
          }
          if (DisableRenderElements != false) {
              output.WriteRawTag(176, 162, 165, 177, 1);
              output.WriteBool(DisableRenderElements);
          }
          if (CoherentTracing != false) {
              output.WriteRawTag(168, 139, 204, 186, 1);
              output.WriteBool(CoherentTracing);
          }
          if (OpenclTexsize != 0) {
              output.WriteRawTag(200, 204, 198, 188, 1);
              output.WriteInt32(OpenclTexsize);
          }
          if (Interactive != 0) {
              output.WriteRawTag(200, 157, 224, 191, 1);
              output.WriteInt32(Interactive);
          }
          if (Undersampling != 0) {
              output.WriteRawTag(136, 228, 191, 194, 1);
              output.WriteInt32(Undersampling);
          }
          if (OpenclResizeTextures != 0) {
              output.WriteRawTag(176, 204, 182, 219, 1);
              output.WriteInt32(OpenclResizeTextures);
          }
          if (CpuBundleSize != 0) {
              output.WriteRawTag(168, 233, 142, 223, 1);
              output.WriteInt32(CpuBundleSize);
          }
          if (GiDepth != 0) {
              output.WriteRawTag(248, 170, 252, 226, 1);
              output.WriteInt32(GiDepth);
          }
          if (EnableCpuInterop != 0) {
              output.WriteRawTag(192, 238, 224, 233, 1);
              output.WriteInt32(EnableCpuInterop);
          }
          if (GpuBundleSize != 0) {
              output.WriteRawTag(232, 213, 181, 240, 1);
              output.WriteInt32(GpuBundleSize);
          }
          if (MaxDrawInterval != 0) {
              output.WriteRawTag(248, 142, 133, 253, 1);
              output.WriteInt32(MaxDrawInterval);
          }
          if (NoiseThreshold != 0F) {
              // A float with a 5-byte tag, so it costs 9 bytes in CalculateSize.
              output.WriteRawTag(173, 225, 239, 254, 1);
              output.WriteFloat(NoiseThreshold);
          }
          // The last two fields have the largest tag values, so they come last in the ascending
          // tag order used throughout this method.
          if (OpenclTextureFormat != 0) {
              output.WriteRawTag(192, 170, 218, 146, 2);
              output.WriteInt32(OpenclTextureFormat);
          }
          if (StereoEyeDistance != 0F) {
              output.WriteRawTag(149, 153, 238, 191, 2);
              output.WriteFloat(StereoEyeDistance);
          }
        }

        /// <summary>
        /// Adds up the exact length WriteTo will produce. For each non-default field it counts the
        /// tag length, 4 or 5 bytes as written in WriteTo, plus the value length. Int32 values go
        /// through ComputeInt32Size because varints vary in length. For example, a TraceDepth of
        /// 100 costs 4 + 1 = 5 bytes, while a negative TraceDepth is sign-extended to a 10-byte
        /// varint and costs 14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (TraceDepth != 0) {
              size += 4 + pb::CodedOutputStream.ComputeInt32Size(TraceDepth);
          }
          if (GiDepth != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(GiDepth);
          }
          if (CpuBundleSize != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(CpuBundleSize);
          }
          if (CpuSamplesPerPixel != 0) {
              size += 4 + pb::CodedOutputStream.ComputeInt32Size(CpuSamplesPerPixel);
          }
          if (GpuBundleSize != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(GpuBundleSize);
          }
          if (GpuSamplesPerPixel != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(GpuSamplesPerPixel);
          }
          // Fixed cost of 4 tag bytes plus one byte for the boolean value.
          if (LowGpuThreadPriority != false) {
              size += 5;
          }
          // This boolean's tag needs 5 bytes, so its cost is 6.
          if (CoherentTracing != false) {
              size += 6;
          }
          if (StereoMode != false) {
              size += 5;
          }
          // 5 tag bytes plus a fixed 4-byte float.
          if (StereoEyeDistance != 0F) {
              size += 9;
          }
          if (StereoFocus != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(StereoFocus);
          }
          if (OpenclTexsize != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(OpenclTexsize);
          }
          if (OpenclResizeTextures != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(OpenclResizeTextures);
          }
          if (OpenclTextureFormat != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(OpenclTextureFormat);
          }
          if (ProgressiveSamplesPerPixel != false) {
              size += 5;
          }
          if (Undersampling != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(Undersampling);
          }
          if (DisableRenderElements != false) {
              size += 6;
          }
          if (MaxRenderTime != 0F) {
              size += 8;
          }
          if (MaxSampleLevel != 0) {
              size += 4 + pb::CodedOutputStream.ComputeInt32Size(MaxSampleLevel);
          }
          if (NoiseThreshold != 0F) {
              size += 9;
          }
          if (EnableMask != false) {
              size += 5;
          }
          if (MaxDrawInterval != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(MaxDrawInterval);
          }
          if (MinDrawInterval != 0) {
              size += 5 + pb::CodedOutputStream.ComputeInt32Size(MinDrawInterval);
          }
            if (Interactive != 0) {
                size += 5 + pb::CodedOutputStream.ComputeInt32Size(Interactive);
            }
            if (EnableCpuInterop != 0) {
                size += 5 + pb::CodedOutputStream.ComputeInt32Size(EnableCpuInterop);
            }
            // Counts every user data entry with its tag and length prefix; an empty list adds 0.
            size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        /// <summary>
        /// Copies each field that is non-default in other and leaves the rest untouched, so a merge
        /// can never reset a field back to 0 or false. For example, merging an other with
        /// TraceDepth 0 and GiDepth 4 into a message with TraceDepth 8 and GiDepth 2 gives
        /// TraceDepth 8 and GiDepth 4. A null other is a no-op.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsRTEngine other) {
          if (other == null) {
            return;
          }
          if (other.TraceDepth != 0) {
            TraceDepth = other.TraceDepth;
          }
          if (other.GiDepth != 0) {
            GiDepth = other.GiDepth;
          }
          if (other.CpuBundleSize != 0) {
            CpuBundleSize = other.CpuBundleSize;
          }
          if (other.CpuSamplesPerPixel != 0) {
            CpuSamplesPerPixel = other.CpuSamplesPerPixel;
          }
          if (other.GpuBundleSize != 0) {
            GpuBundleSize = other.GpuBundleSize;
          }
          if (other.GpuSamplesPerPixel != 0) {
            GpuSamplesPerPixel = other.GpuSamplesPerPixel;
          }
          if (other.LowGpuThreadPriority != false) {
            LowGpuThreadPriority = other.LowGpuThreadPriority;
          }
          if (other.CoherentTracing != false) {
            CoherentTracing = other.CoherentTracing;
          }
          if (other.StereoMode != false) {
            StereoMode = other.StereoMode;
          }
          if (other.StereoEyeDistance != 0F) {
            StereoEyeDistance = other.StereoEyeDistance;
          }
          if (other.StereoFocus != 0) {
            StereoFocus = other.StereoFocus;
          }
          if (other.OpenclTexsize != 0) {
            OpenclTexsize = other.OpenclTexsize;
          }
          if (other.OpenclResizeTextures != 0) {
            OpenclResizeTextures = other.OpenclResizeTextures;
          }
          if (other.OpenclTextureFormat != 0) {
            OpenclTextureFormat = other.OpenclTextureFormat;
          }
          if (other.ProgressiveSamplesPerPixel != false) {
            ProgressiveSamplesPerPixel = other.ProgressiveSamplesPerPixel;
          }
          if (other.Undersampling != 0) {
            Undersampling = other.Undersampling;
          }
          if (other.DisableRenderElements != false) {
            DisableRenderElements = other.DisableRenderElements;
          }
          if (other.MaxRenderTime != 0F) {
            MaxRenderTime = other.MaxRenderTime;
          }
          if (other.MaxSampleLevel != 0) {
            MaxSampleLevel = other.MaxSampleLevel;
          }
          if (other.NoiseThreshold != 0F) {
            NoiseThreshold = other.NoiseThreshold;
          }
          if (other.EnableMask != false) {
            EnableMask = other.EnableMask;
          }
          if (other.MaxDrawInterval != 0) {
            MaxDrawInterval = other.MaxDrawInterval;
          }
          if (other.MinDrawInterval != 0) {
            MinDrawInterval = other.MinDrawInterval;
          }
            if (other.Interactive != 0) {
                Interactive = other.Interactive;
            }
            if (other.EnableCpuInterop != 0) {
                EnableCpuInterop = other.EnableCpuInterop;
            }
            // Entries from other are appended after the existing ones rather than replacing them,
            // so merging the same message twice duplicates its entries.
            userData_.Add(other.userData_);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
        /// length limit, and assigns each recognized field. If a tag appears more than once, the
        /// last value read wins for scalars, while user data entries build up. Each case value is a
        /// full tag, so its low three bits give the wire type. Values ending in binary 000 are
        /// varints read with ReadInt32 or ReadBool, and values ending in 101 are 32-bit floats read
        /// with ReadFloat.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Any tag without a case, including a known field sent with a different wire type,
              // is skipped, and parsing goes on with the next tag.
              default:
                input.SkipLastField();
                break;
              // Tag 82 is field 10, length-delimited; each occurrence adds the entry it carries to
              // userData_.
              case 82: {
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              // Each case value is the varint that the raw tag bytes in WriteTo encode. Here 184,
              // 251, 192, 39 give 56 + 123·128 + 64·16384 + 39·2097152 = 82853304.
              case 82853304: {
                MaxSampleLevel = input.ReadInt32();
                break;
              }
              case 86149016: {
                EnableMask = input.ReadBool();
                break;
              }
              case 119674808: {
                StereoMode = input.ReadBool();
                break;
              }
              case 140323376: {
                CpuSamplesPerPixel = input.ReadInt32();
                break;
              }
              case 184219808: {
                ProgressiveSamplesPerPixel = input.ReadBool();
                break;
              }
              case 235579504: {
                TraceDepth = input.ReadInt32();
                break;
              }
              case 240842488: {
                LowGpuThreadPriority = input.ReadBool();
                break;
              }
              case 265253525: {
                MaxRenderTime = input.ReadFloat();
                break;
              }
              case 281630360: {
                StereoFocus = input.ReadInt32();
                break;
              }
              case 281682184: {
                MinDrawInterval = input.ReadInt32();
                break;
              }
              case 290392864: {
                GpuSamplesPerPixel = input.ReadInt32();
                break;
              }
              case 371806512: {
                DisableRenderElements = input.ReadBool();
                break;
              }
              case 391316904: {
                CoherentTracing = input.ReadBool();
                break;
              }
              case 395421256: {
                OpenclTexsize = input.ReadInt32();
                break;
              }
              case 402132680: {
                Interactive = input.ReadInt32();
                break;
              }
              case 407892488: {
                Undersampling = input.ReadInt32();
                break;
              }
              case 460170800: {
                OpenclResizeTextures = input.ReadInt32();
                break;
              }
              case 467907752: {
                CpuBundleSize = input.ReadInt32();
                break;
              }
              case 475993464: {
                GiDepth = input.ReadInt32();
                break;
              }
              case 490223424: {
                EnableCpuInterop = input.ReadInt32();
                break;
              }
              case 504195816: {
                GpuBundleSize = input.ReadInt32();
                break;
              }
              case 530663288: {
                MaxDrawInterval = input.ReadInt32();
                break;
              }
              case 534507693: {
                NoiseThreshold = input.ReadFloat();
                break;
              }
              case 576099648: {
                OpenclTextureFormat = input.ReadInt32();
                break;
              }
              case 670796949: {
                StereoEyeDistance = input.ReadFloat();
                break;
              }
            }
          }
        }

    }
    public sealed partial class SettingsColorMapping : pb::IMessage<SettingsColorMapping> {
        /// <summary>
        /// A plain integer field; like every scalar here, 0 counts as unset and is neither written
        /// nor hashed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
          get { return type_; }
          set { type_ = value; }
        }
        /// <summary>
        /// Field numbers are fixed by the wire format: each one must match the number encoded in
        /// its tag bytes in WriteTo. Renumbering one makes data that is already serialized read
        /// into the wrong field or get skipped.
        /// </summary>
        public const int TypeFieldNumber = 46053409;
        private int type_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool AffectBackground {
          get { return affectBackground_; }
          set { affectBackground_ = value; }
        }
        public const int AffectBackgroundFieldNumber = 88654313;
        private bool affectBackground_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DarkMult {
          get { return darkMult_; }
          set { darkMult_ = value; }
        }
        public const int DarkMultFieldNumber = 67017881;
        private float darkMult_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float BrightMult {
          get { return brightMult_; }
          set { brightMult_ = value; }
        }
        public const int BrightMultFieldNumber = 57813642;
        private float brightMult_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Gamma {
          get { return gamma_; }
          set { gamma_ = value; }
        }
        /// <summary>
        /// Worked tag: (14935934 &lt;&lt; 3) | 5, the fixed 32-bit type, is 119487477. As a varint
        /// that is the four bytes 245, 247, 252, 56 written in WriteTo, and with the 4-byte float
        /// it gives the 8 counted for Gamma in CalculateSize.
        /// </summary>
        public const int GammaFieldNumber = 14935934;
        private float gamma_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SubpixelMapping {
          get { return subpixelMapping_; }
          set { subpixelMapping_ = value; }
        }
        public const int SubpixelMappingFieldNumber = 37168313;
        private bool subpixelMapping_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ClampOutput {
          get { return clampOutput_; }
          set { clampOutput_ = value; }
        }
        public const int ClampOutputFieldNumber = 15900759;
        private bool clampOutput_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ClampLevel {
          get { return clampLevel_; }
          set { clampLevel_ = value; }
        }
        public const int ClampLevelFieldNumber = 66532064;
        private float clampLevel_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AdaptationOnly {
          get { return adaptationOnly_; }
          set { adaptationOnly_ = value; }
        }
        public const int AdaptationOnlyFieldNumber = 68266011;
        private int adaptationOnly_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LinearWorkflow {
          get { return linearWorkflow_; }
          set { linearWorkflow_ = value; }
        }
        public const int LinearWorkflowFieldNumber = 80836763;
        private bool linearWorkflow_;

        /// <summary>
        /// The setter rejects null through CheckNotNull, which throws ArgumentNullException.
        /// Because of this, exposure_ is always a string, and GetHashCode, WriteTo and
        /// CalculateSize read Exposure.Length without a null check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Exposure {
          get { return exposure_; }
          set { exposure_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        public const int ExposureFieldNumber = 39011662;
        /// <summary>
        /// Starts empty; an empty string is the default and counts as unset.
        /// </summary>
        private string exposure_ = "";

        /// <summary>
        /// The reference is readonly, so callers change the list in place through UserData; the
        /// copy constructor gives a copy its own list through Clone.
        /// </summary>
        private readonly pbc::RepeatedField<UserDataEntry> userData_ = new pbc::RepeatedField<UserDataEntry>();
        public const int UserDataFieldNumber = 10;

        /// <summary>
        /// Exposes the live list with no setter; adding or removing entries here changes this
        /// message directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<UserDataEntry> UserData {
          get { return userData_; }
        }

        /// <summary>
        /// Shared parser instance for reading this message type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SettingsColorMapping> Parser { get { return _parser; } }
        
        /// <summary>
        /// Finds this message's descriptor by position among the nested types of the VRaySettings
        /// descriptor, so index 5 must follow the order of the nested messages in the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[5]; }
        }

        /// <summary>
        /// Explicit IMessage implementation that forwards to the static descriptor, so
        /// reflection-based code such as the JSON formatter used by ToString can reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsColorMapping() {
        }

        /// <summary>
        /// Copies every field from other. Strings are immutable, so sharing exposure_ costs
        /// nothing, while userData_ is cloned so the copy's list and the original's can change
        /// independently. A null other throws NullReferenceException on the first field read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsColorMapping(SettingsColorMapping other) : this() {
          type_ = other.type_;
          affectBackground_ = other.affectBackground_;
          darkMult_ = other.darkMult_;
          brightMult_ = other.brightMult_;
          gamma_ = other.gamma_;
          subpixelMapping_ = other.subpixelMapping_;
          clampOutput_ = other.clampOutput_;
          clampLevel_ = other.clampLevel_;
          adaptationOnly_ = other.adaptationOnly_;
          linearWorkflow_ = other.linearWorkflow_;
          exposure_ = other.exposure_;
          userData_ = other.userData_.Clone();
        }

        /// <summary>
        /// Delegates to the copy constructor, so the clone gets its own user data list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsColorMapping Clone() {
          return new SettingsColorMapping(this);
        }

        /// <summary>
        /// Any object that is not a SettingsColorMapping, including null, becomes null through as
        /// and so compares unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SettingsColorMapping);
        }

        /// <summary>
        /// Compares field by field after the null and same-instance shortcuts. Floats are compared
        /// with !=, so a NaN in DarkMult makes two separate instances unequal even when every other
        /// field matches, while an instance still equals itself through the reference check. User
        /// data must match entry for entry, in the same order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsColorMapping other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (AffectBackground != other.AffectBackground) return false;
          if (DarkMult != other.DarkMult) return false;
          if (BrightMult != other.BrightMult) return false;
          if (Gamma != other.Gamma) return false;
          if (SubpixelMapping != other.SubpixelMapping) return false;
          if (ClampOutput != other.ClampOutput) return false;
          if (ClampLevel != other.ClampLevel) return false;
          if (AdaptationOnly != other.AdaptationOnly) return false;
          if (LinearWorkflow != other.LinearWorkflow) return false;
          if (Exposure != other.Exposure) return false;
          if (!userData_.Equals(other.userData_)) return false;
          return true;
        }

        /// <summary>
        /// Mirrors Equals: it XORs the hashes of non-default fields onto 1, and Exposure counts
        /// only when it is non-empty. A field Equals compares either adds to the hash or sits at a
        /// default both equal sides share, so equal messages get equal hashes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (AffectBackground != false) hash ^= AffectBackground.GetHashCode();
          if (DarkMult != 0F) hash ^= DarkMult.GetHashCode();
          if (BrightMult != 0F) hash ^= BrightMult.GetHashCode();
          if (Gamma != 0F) hash ^= Gamma.GetHashCode();
          if (SubpixelMapping != false) hash ^= SubpixelMapping.GetHashCode();
          if (ClampOutput != false) hash ^= ClampOutput.GetHashCode();
          if (ClampLevel != 0F) hash ^= ClampLevel.GetHashCode();
          if (AdaptationOnly != 0) hash ^= AdaptationOnly.GetHashCode();
          if (LinearWorkflow != false) hash ^= LinearWorkflow.GetHashCode();
          if (Exposure.Length != 0) hash ^= Exposure.GetHashCode();
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Same scheme as the engine settings: user data first, then non-default scalars in
        /// ascending tag order. Gamma and ClampOutput have 4-byte tags and every later field has a
        /// 5-byte tag, which is why CalculateSize adds 5 or 6 for booleans and 8 or 9 for floats.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          userData_.WriteTo(output, _repeated_userData_codec);
          if (Gamma != 0F) {
            output.WriteRawTag(245, 247, 252, 56);
            output.WriteFloat(Gamma);
          }
          if (ClampOutput != false) {
            output.WriteRawTag(184, 133, 212, 60);
            output.WriteBool(ClampOutput);
          }
          if (SubpixelMapping != false) {
            output.WriteRawTag(200, 203, 228, 141, 1);
            output.WriteBool(SubpixelMapping);
          }
          // Exposure uses the length-delimited wire type: after the tag, WriteString emits a
          // varint byte length and then the UTF-8 bytes.
          if (Exposure.Length != 0) {
            output.WriteRawTag(242, 212, 232, 148, 1);
            output.WriteString(Exposure);
          }
          if (Type != 0) {
            output.WriteRawTag(136, 130, 215, 175, 1);
            output.WriteInt32(Type);
          }
          if (BrightMult != 0F) {
            output.WriteRawTag(213, 168, 197, 220, 1);
            output.WriteFloat(BrightMult);
          }
          if (ClampLevel != 0F) {
            output.WriteRawTag(133, 174, 230, 253, 1);
            output.WriteFloat(ClampLevel);
          }
          if (DarkMult != 0F) {
            output.WriteRawTag(205, 201, 211, 255, 1);
            output.WriteFloat(DarkMult);
          }
          if (AdaptationOnly != 0) {
            output.WriteRawTag(216, 129, 181, 132, 2);
            output.WriteInt32(AdaptationOnly);
          }
          if (LinearWorkflow != false) {
            output.WriteRawTag(216, 137, 175, 180, 2);
            output.WriteBool(LinearWorkflow);
          }
          if (AffectBackground != false) {
            output.WriteRawTag(200, 158, 152, 210, 2);
            output.WriteBool(AffectBackground);
          }
        }

        /// <summary>
        /// Sums the bytes WriteTo will emit, using the same default checks, so a skipped field
        /// costs nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (AffectBackground != false) {
            size += 6;
          }
          if (DarkMult != 0F) {
            size += 9;
          }
          if (BrightMult != 0F) {
            size += 9;
          }
          if (Gamma != 0F) {
            size += 8;
          }
          if (SubpixelMapping != false) {
            size += 6;
          }
          if (ClampOutput != false) {
            size += 5;
          }
          if (ClampLevel != 0F) {
            size += 9;
          }
          if (AdaptationOnly != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(AdaptationOnly);
          }
          if (LinearWorkflow != false) {
            size += 6;
          }
          if (Exposure.Length != 0) {
            // ComputeStringSize covers the length prefix and the UTF-8 bytes; for example, an
            // Exposure of "1.5" costs 5 + 1 + 3 = 9 bytes.
            size += 5 + pb::CodedOutputStream.ComputeStringSize(Exposure);
          }
          // The codec sizes the user data, so every entry's tag and length prefix are included.
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }
    }
  }
  }
}

#endregion Designer generated code
