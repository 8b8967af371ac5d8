#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  #region Messages


  public sealed partial class VRaySettings : pb::IMessage<VRaySettings>
      , pb::IDeepCloneable<VRaySettings>
  {
    public static partial class Types {
      public sealed partial class SettingsCameraDof : pb::IMessage<SettingsCameraDof>
          , pb::IDeepCloneable<SettingsCameraDof>
      {
        /// <summary>
        /// One shared parser for the type; its factory makes an empty SettingsCameraDof, which the
        /// parse then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<SettingsCameraDof> _parser = new pb::MessageParser<SettingsCameraDof>(() => new SettingsCameraDof());

        /// <summary>
        /// Tag 82 is field number 10 shifted left three bits with wire type 2 (length-delimited),
        /// so each UserDataEntry goes out as 82, a length, then the entry bytes; WriteTo,
        /// CalculateSize and MergeFrom all pass this one codec, which keeps them in agreement on
        /// that layout.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);
        /// <summary>
        /// Get-only, so callers change the user-data list in place rather than replacing it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        /// <summary>
        /// The setter stores any int without a range check; 0 is the wire default, so a Subdivs of
        /// 0 is never written by WriteTo and never copied by MergeFrom(SettingsCameraDof).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Subdivs {
          get { return subdivs_; }
          set {
            subdivs_ = value;
          }
        }

        /// <summary>
        /// The as cast turns an argument of any other type into null, which the typed overload
        /// answers with false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SettingsCameraDof);
        }

        /// <summary>
        /// Checks every scalar with != and then the user-data lists, returning false at the first
        /// difference; float fields compare by value, so 0 equals -0 and a NaN field makes two
        /// distinct instances unequal even when both hold NaN.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsCameraDof other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // The same-reference shortcut skips the field checks, and it is also what makes an
          // instance holding NaN equal to itself.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (On != other.On) return false;
          if (Aperture != other.Aperture) return false;
          if (CenterBias != other.CenterBias) return false;
          if (FocalDist != other.FocalDist) return false;
          if (SidesOn != other.SidesOn) return false;
          if (SidesNum != other.SidesNum) return false;
          if (Rotation != other.Rotation) return false;
          if (Anisotropy != other.Anisotropy) return false;
          if (Subdivs != other.Subdivs) return false;
          // List equality checks the count and then each entry in order, so the same entries in a
          // different order make the messages unequal.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in only non-default fields, so fields at 0 or false add nothing
          // and equal messages keep equal hashes. Example: On true (bool hash 1) with every other
          // scalar at default gives 1 ^ 1 = 0 before the list hash is mixed in.
          int hash = 1;
          if (On != false) hash ^= On.GetHashCode();
          if (Aperture != 0F) hash ^= Aperture.GetHashCode();
          if (CenterBias != 0F) hash ^= CenterBias.GetHashCode();
          if (FocalDist != 0F) hash ^= FocalDist.GetHashCode();
          if (SidesOn != false) hash ^= SidesOn.GetHashCode();
          if (SidesNum != 0) hash ^= SidesNum.GetHashCode();
          if (Rotation != 0F) hash ^= Rotation.GetHashCode();
          if (Anisotropy != 0F) hash ^= Anisotropy.GetHashCode();
          if (Subdivs != 0) hash ^= Subdivs.GetHashCode();
          // The list hash is mixed in even when the list is empty.
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Gives a JSON rendering for logs and debugging; it is not the binary form WriteTo
          // produces.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes the user-data list first, then each non-default scalar as a fixed raw tag
        /// followed by its value, in the same rising tag order as the cases in
        /// MergeFrom(CodedInputStream). Fields at 0 or false are left out, and a reader treats
        /// their absence as the default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          userData_.WriteTo(output, _repeated_userData_codec);
          if (CenterBias != 0F) {
            output.WriteRawTag(245, 153, 181, 80);
            output.WriteFloat(CenterBias);
          }
          if (Anisotropy != 0F) {
            output.WriteRawTag(133, 248, 230, 89);
            output.WriteFloat(Anisotropy);
          }
          if (SidesOn != false) {
            // A bool goes out as a single varint byte after its five-byte tag.
            output.WriteRawTag(176, 217, 130, 143, 1);
            output.WriteBool(SidesOn);
          }
          if (FocalDist != 0F) {
            output.WriteRawTag(173, 183, 185, 153, 1);
            output.WriteFloat(FocalDist);
          }
          if (Rotation != 0F) {
            output.WriteRawTag(141, 141, 238, 190, 1);
            output.WriteFloat(Rotation);
          }
          if (On != false) {
            output.WriteRawTag(176, 208, 137, 152, 2);
            output.WriteBool(On);
          }
          if (Aperture != 0F) {
            output.WriteRawTag(189, 183, 237, 180, 2);
            output.WriteFloat(Aperture);
          }
          // Int32 values are varints whose length depends on the value, which is why CalculateSize
          // calls ComputeInt32Size for this field and SidesNum instead of adding a fixed count.
          if (Subdivs != 0) {
            output.WriteRawTag(136, 130, 189, 194, 2);
            output.WriteInt32(Subdivs);
          }
          if (SidesNum != 0) {
            output.WriteRawTag(240, 232, 211, 201, 2);
            output.WriteInt32(SidesNum);
          }
        }

        /// <summary>
        /// Returns the byte count WriteTo will produce for the current values by adding tag bytes
        /// plus value bytes for each non-default field; callers size buffers and length prefixes
        /// from it, so any change to WriteTo needs a matching change here. Example: only FocalDist
        /// set and an empty list gives 5 + 4 = 9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (On != false) {
            size += 1 + 5;
          }
          if (Aperture != 0F) {
            size += 1 + 8;
          }
          if (CenterBias != 0F) {
            size += 4 + 4;
          }
          if (FocalDist != 0F) {
            size += 5 + 4;
          }
          if (SidesOn != false) {
            size += 5 + 1;
          }
          if (SidesNum != 0) {
            // ComputeInt32Size gives 1 byte for 0 to 127 and 10 for any negative value, so
            // SidesNum = 6 adds 5 + 1 = 6 bytes and SidesNum = -1 adds 5 + 10 = 15.
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(SidesNum);
          }
          if (Rotation != 0F) {
            size += 5 + 4;
          }
          if (Anisotropy != 0F) {
            size += 4 + 4;
          }
          if (Subdivs != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(Subdivs);
          }
          // Counts each entry's one-byte tag 82, its length prefix and its body; an empty list
          // adds 0.
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        /// <summary>
        /// Overlays other on this: a null argument is ignored, each scalar is copied only when
        /// other holds a non-default value, and user-data entries are appended. Merging therefore
        /// cannot reset a field to 0 or false; set the property directly for that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsCameraDof other) {
          if (other == null) {
            return;
          }
          if (other.On != false) {
            On = other.On;
          }
          if (other.Aperture != 0F) {
            Aperture = other.Aperture;
          }
          if (other.CenterBias != 0F) {
            CenterBias = other.CenterBias;
          }
          if (other.FocalDist != 0F) {
            FocalDist = other.FocalDist;
          }
          if (other.SidesOn != false) {
            SidesOn = other.SidesOn;
          }
          if (other.SidesNum != 0) {
            SidesNum = other.SidesNum;
          }
          if (other.Rotation != 0F) {
            Rotation = other.Rotation;
          }
          if (other.Anisotropy != 0F) {
            Anisotropy = other.Anisotropy;
          }
          if (other.Subdivs != 0) {
            Subdivs = other.Subdivs;
          }
          // Appends other's entries after the existing ones with no de-duplication, so merging the
          // same message twice doubles them.
          userData_.Add(other.userData_);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input and sets the field each known tag
        /// names, so a field seen twice keeps its last value and fields absent from the stream keep
        /// their current values. Unknown tags are skipped with SkipLastField rather than raising an
        /// error, so data carrying fields not listed here still parses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 82: {
                // Each tag-82 record adds to the list instead of replacing it, so entries spread
                // over several records accumulate.
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              case 168643829: {
                CenterBias = input.ReadFloat();
                break;
              }
              case 188333061: {
                Anisotropy = input.ReadFloat();
                break;
              }
              case 299936944: {
                SidesOn = input.ReadBool();
                break;
              }
              case 321805229: {
                FocalDist = input.ReadFloat();
                break;
              }
              case 400262797: {
                Rotation = input.ReadFloat();
                break;
              }
              case 587360304: {
                On = input.ReadBool();
                break;
              }
              case 647715773: {
                Aperture = input.ReadFloat();
                break;
              }
              case 676282632: {
                Subdivs = input.ReadInt32();
                break;
              }
              case 691336304: {
                SidesNum = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

      public sealed partial class RTEngine : pb::IMessage<RTEngine>
          , pb::IDeepCloneable<RTEngine>
      {
        /// <summary>
        /// The shared parser that Parser returns; its factory builds the empty RTEngine that the
        /// parse fills.
        /// </summary>
        private static readonly pb::MessageParser<RTEngine> _parser = new pb::MessageParser<RTEngine>(() => new RTEngine());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RTEngine> Parser { get { return _parser; } }

        /// <summary>
        /// Takes entry 3 of VRaySettings' nested message types; the index follows the order in
        /// which nested messages are declared in the schema, so reordering them there must be
        /// matched here and in SettingsRTEngine's index 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[3]; }
        }

        /// <summary>
        /// Explicit interface member so code that reads descriptors through IMessage, such as the
        /// JsonFormatter call in ToString, reaches the same static descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RTEngine() {
        }

        /// <summary>
        /// Copies the four bools by value and clones the user-data list, so later edits to either
        /// message's UserData leave the other's list unchanged; other is read without a null check,
        /// so passing null throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RTEngine(RTEngine other) : this() {
          enabled_ = other.enabled_;
          useOpencl_ = other.useOpencl_;
          separateWindow_ = other.separateWindow_;
          fullRecalcAaMask_ = other.fullRecalcAaMask_;
          userData_ = other.userData_.Clone();
        }

        /// <summary>
        /// Deep copy through the copy constructor, as IDeepCloneable requires.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RTEngine Clone() {
          return new RTEngine(this);
        }

        /// <summary>Field number for the "enabled" field.</summary>
        public const int EnabledFieldNumber = 34592007;
        /// <summary>
        /// Field number 34592007 times 8 gives tag 276736056 (wire type 0, varint), the value
        /// MergeFrom matches; since that exceeds 2^28 = 268435456, the tag takes five bytes on the
        /// wire.
        /// </summary>
        private bool enabled_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Enabled {
          get { return enabled_; }
          set {
            enabled_ = value;
          }
        }

        /// <summary>Field number for the "use_opencl" field.</summary>
        public const int UseOpenclFieldNumber = 39578278;
        /// <summary>
        /// 39578278 times 8 gives 316626224, the varint tag MergeFrom reads for this bool.
        /// </summary>
        private bool useOpencl_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool UseOpencl {
          get { return useOpencl_; }
          set {
            useOpencl_ = value;
          }
        }

        /// <summary>Field number for the "separate_window" field.</summary>
        public const int SeparateWindowFieldNumber = 55327699;
        /// <summary>
        /// 55327699 times 8 gives 442621592, the varint tag MergeFrom reads for this bool.
        /// </summary>
        private bool separateWindow_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SeparateWindow {
          get { return separateWindow_; }
          set {
            separateWindow_ = value;
          }
        }

        /// <summary>Field number for the "full_recalc_aa_mask" field.</summary>
        public const int FullRecalcAaMaskFieldNumber = 19096012;
        /// <summary>
        /// 19096012 times 8 gives 152768096, which is below 2^28, so this tag needs four bytes,
        /// matching the 4 + 1 that CalculateSize adds for this field instead of 5 + 1.
        /// </summary>
        private bool fullRecalcAaMask_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool FullRecalcAaMask {
          get { return fullRecalcAaMask_; }
          set {
            fullRecalcAaMask_ = value;
          }
        }

        /// <summary>Field number for the "user_data" field.</summary>
        public const int UserDataFieldNumber = 10;
        /// <summary>
        /// The same tag-82 codec as SettingsCameraDof uses: field 10 with wire type 2.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);
        /// <summary>
        /// Readonly and created with the instance, so UserData never returns null; only the copy
        /// constructor gives it a different list, and only during construction.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as RTEngine);
        }

        /// <summary>
        /// Compares the four bools in declaration order and then the lists; null gives false and
        /// the same reference gives true without any field checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RTEngine other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Enabled != other.Enabled) return false;
          if (UseOpencl != other.UseOpencl) return false;
          if (SeparateWindow != other.SeparateWindow) return false;
          if (FullRecalcAaMask != other.FullRecalcAaMask) return false;
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Example: Enabled and UseOpencl both true each XOR in 1, giving 1 ^ 1 ^ 1 = 1, the same
          // value an all-false message starts from; Equals, not the hash, tells such messages
          // apart.
          int hash = 1;
          if (Enabled != false) hash ^= Enabled.GetHashCode();
          if (UseOpencl != false) hash ^= UseOpencl.GetHashCode();
          if (SeparateWindow != false) hash ^= SeparateWindow.GetHashCode();
          if (FullRecalcAaMask != false) hash ^= FullRecalcAaMask.GetHashCode();
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes in rising tag order: the list (82), FullRecalcAaMask (152768096), Enabled
        /// (276736056), UseOpencl (316626224), SeparateWindow (442621592); only bools that are true
        /// are written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          userData_.WriteTo(output, _repeated_userData_codec);
          if (FullRecalcAaMask != false) {
            output.WriteRawTag(224, 156, 236, 72);
            output.WriteBool(FullRecalcAaMask);
          }
          if (Enabled != false) {
            output.WriteRawTag(184, 208, 250, 131, 1);
            output.WriteBool(Enabled);
          }
          if (UseOpencl != false) {
            output.WriteRawTag(176, 170, 253, 150, 1);
            output.WriteBool(UseOpencl);
          }
          if (SeparateWindow != false) {
            output.WriteRawTag(152, 189, 135, 211, 1);
            output.WriteBool(SeparateWindow);
          }
        }

        /// <summary>
        /// Each true bool adds its tag length plus one value byte. Example: Enabled and
        /// FullRecalcAaMask true with no user data gives (5 + 1) + (4 + 1) = 11 bytes, the same
        /// count WriteTo emits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Enabled != false) {
            size += 5 + 1;
          }
          if (UseOpencl != false) {
            size += 5 + 1;
          }
          if (SeparateWindow != false) {
            size += 5 + 1;
          }
          if (FullRecalcAaMask != false) {
            size += 4 + 1;
          }
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        /// <summary>
        /// Only true values are copied, so merging can turn a flag on but never off; a null
        /// argument is ignored and user-data entries are appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RTEngine other) {
          if (other == null) {
            return;
          }
          if (other.Enabled != false) {
            Enabled = other.Enabled;
          }
          if (other.UseOpencl != false) {
            UseOpencl = other.UseOpencl;
          }
          if (other.SeparateWindow != false) {
            SeparateWindow = other.SeparateWindow;
          }
          if (other.FullRecalcAaMask != false) {
            FullRecalcAaMask = other.FullRecalcAaMask;
          }
          userData_.Add(other.userData_);
        }

        /// <summary>
        /// The same loop as in SettingsCameraDof: it runs until tag 0, skips unknown fields, and a
        /// bool seen twice keeps its last value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 82: {
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                break;
              }
              // ReadBool reads a varint and treats any non-zero value as true.
              case 152768096: {
                FullRecalcAaMask = input.ReadBool();
                break;
              }
              case 276736056: {
                Enabled = input.ReadBool();
                break;
              }
              case 316626224: {
                UseOpencl = input.ReadBool();
                break;
              }
              case 442621592: {
                SeparateWindow = input.ReadBool();
                break;
              }
            }
          }
        }

      }

      public sealed partial class SettingsRTEngine : pb::IMessage<SettingsRTEngine>
          , pb::IDeepCloneable<SettingsRTEngine>
      {
        /// <summary>
        /// Static entry point for building SettingsRTEngine instances from bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SettingsRTEngine> Parser { get { return _parser; } }

        /// <summary>
        /// Entry 4 of VRaySettings' nested message types, directly after RTEngine's 3; it must
        /// follow the schema's declaration order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsRTEngine() {
        }

        /// <summary>
        /// Copies all 25 scalar fields by value and clones the user-data list; a field added to
        /// this class needs its own line here, or Clone leaves it at its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsRTEngine(SettingsRTEngine other) : this() {
          traceDepth_ = other.traceDepth_;
          giDepth_ = other.giDepth_;
          cpuBundleSize_ = other.cpuBundleSize_;
          cpuSamplesPerPixel_ = other.cpuSamplesPerPixel_;
          gpuBundleSize_ = other.gpuBundleSize_;
          gpuSamplesPerPixel_ = other.gpuSamplesPerPixel_;
          lowGpuThreadPriority_ = other.lowGpuThreadPriority_;
          coherentTracing_ = other.coherentTracing_;
          stereoMode_ = other.stereoMode_;
          stereoEyeDistance_ = other.stereoEyeDistance_;
          stereoFocus_ = other.stereoFocus_;
          openclTexsize_ = other.openclTexsize_;
          openclResizeTextures_ = other.openclResizeTextures_;
          openclTextureFormat_ = other.openclTextureFormat_;
          progressiveSamplesPerPixel_ = other.progressiveSamplesPerPixel_;
          undersampling_ = other.undersampling_;
          disableRenderElements_ = other.disableRenderElements_;
          maxRenderTime_ = other.maxRenderTime_;
          maxSampleLevel_ = other.maxSampleLevel_;
          noiseThreshold_ = other.noiseThreshold_;
          enableMask_ = other.enableMask_;
          maxDrawInterval_ = other.maxDrawInterval_;
          minDrawInterval_ = other.minDrawInterval_;
          interactive_ = other.interactive_;
          enableCpuInterop_ = other.enableCpuInterop_;
          userData_ = other.userData_.Clone();
        }

        /// <summary>
        /// Deep copy through the copy constructor, as IDeepCloneable requires.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsRTEngine Clone() {
          return new SettingsRTEngine(this);
        }

        /// <summary>Field number for the "trace_depth" field.</summary>
        public const int TraceDepthFieldNumber = 29447438;
        /// <summary>
        /// None of this class's setters validate, so negative or zero depths, counts and sizes are
        /// stored as given, and zero, false or 0.0 all count as the field's default when compared
        /// or hashed.
        /// </summary>
        private int traceDepth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TraceDepth {
          get { return traceDepth_; }
          set {
            traceDepth_ = value;
          }
        }

        /// <summary>Field number for the "gi_depth" field.</summary>
        public const int GiDepthFieldNumber = 59499183;
        private int giDepth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GiDepth {
          get { return giDepth_; }
          set {
            giDepth_ = value;
          }
        }

        /// <summary>Field number for the "cpu_bundle_size" field.</summary>
        public const int CpuBundleSizeFieldNumber = 58488469;
        private int cpuBundleSize_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CpuBundleSize {
          get { return cpuBundleSize_; }
          set {
            cpuBundleSize_ = value;
          }
        }

        /// <summary>Field number for the "cpu_samples_per_pixel" field.</summary>
        public const int CpuSamplesPerPixelFieldNumber = 17540422;
        private int cpuSamplesPerPixel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CpuSamplesPerPixel {
          get { return cpuSamplesPerPixel_; }
          set {
            cpuSamplesPerPixel_ = value;
          }
        }

        /// <summary>Field number for the "gpu_bundle_size" field.</summary>
        public const int GpuBundleSizeFieldNumber = 63024477;
        private int gpuBundleSize_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GpuBundleSize {
          get { return gpuBundleSize_; }
          set {
            gpuBundleSize_ = value;
          }
        }

        /// <summary>Field number for the "gpu_samples_per_pixel" field.</summary>
        public const int GpuSamplesPerPixelFieldNumber = 36299108;
        private int gpuSamplesPerPixel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GpuSamplesPerPixel {
          get { return gpuSamplesPerPixel_; }
          set {
            gpuSamplesPerPixel_ = value;
          }
        }

        /// <summary>Field number for the "low_gpu_thread_priority" field.</summary>
        public const int LowGpuThreadPriorityFieldNumber = 30105311;
        private bool lowGpuThreadPriority_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool LowGpuThreadPriority {
          get { return lowGpuThreadPriority_; }
          set {
            lowGpuThreadPriority_ = value;
          }
        }

        /// <summary>Field number for the "coherent_tracing" field.</summary>
        public const int CoherentTracingFieldNumber = 48914613;
        private bool coherentTracing_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool CoherentTracing {
          get { return coherentTracing_; }
          set {
            coherentTracing_ = value;
          }
        }

        /// <summary>Field number for the "stereo_mode" field.</summary>
        public const int StereoModeFieldNumber = 14959351;
        private bool stereoMode_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool StereoMode {
          get { return stereoMode_; }
          set {
            stereoMode_ = value;
          }
        }

        /// <summary>Field number for the "stereo_eye_distance" field.</summary>
        public const int StereoEyeDistanceFieldNumber = 83849618;
        /// <summary>
        /// A float compared with != in Equals, so NaN here makes two distinct instances unequal
        /// even when both hold NaN.
        /// </summary>
        private float stereoEyeDistance_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float StereoEyeDistance {
          get { return stereoEyeDistance_; }
          set {
            stereoEyeDistance_ = value;
          }
        }

        /// <summary>Field number for the "stereo_focus" field.</summary>
        public const int StereoFocusFieldNumber = 35203795;
        private int stereoFocus_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StereoFocus {
          get { return stereoFocus_; }
          set {
            stereoFocus_ = value;
          }
        }

        /// <summary>Field number for the "opencl_texsize" field.</summary>
        public const int OpenclTexsizeFieldNumber = 49427657;
        private int openclTexsize_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OpenclTexsize {
          get { return openclTexsize_; }
          set {
            openclTexsize_ = value;
          }
        }

        /// <summary>Field number for the "opencl_resize_textures" field.</summary>
        public const int OpenclResizeTexturesFieldNumber = 57521350;
        private int openclResizeTextures_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OpenclResizeTextures {
          get { return openclResizeTextures_; }
          set {
            openclResizeTextures_ = value;
          }
        }

        /// <summary>Field number for the "opencl_texture_format" field.</summary>
        public const int OpenclTextureFormatFieldNumber = 72012456;
        private int openclTextureFormat_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OpenclTextureFormat {
          get { return openclTextureFormat_; }
          set {
            openclTextureFormat_ = value;
          }
        }

        /// <summary>Field number for the "progressive_samples_per_pixel" field.</summary>
        public const int ProgressiveSamplesPerPixelFieldNumber = 23027476;
        private bool progressiveSamplesPerPixel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ProgressiveSamplesPerPixel {
          get { return progressiveSamplesPerPixel_; }
          set {
            progressiveSamplesPerPixel_ = value;
          }
        }

        /// <summary>Field number for the "undersampling" field.</summary>
        public const int UndersamplingFieldNumber = 50986561;
        private int undersampling_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Undersampling {
          get { return undersampling_; }
          set {
            undersampling_ = value;
          }
        }

        /// <summary>Field number for the "disable_render_elements" field.</summary>
        public const int DisableRenderElementsFieldNumber = 46475814;
        private bool disableRenderElements_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DisableRenderElements {
          get { return disableRenderElements_; }
          set {
            disableRenderElements_ = value;
          }
        }

        /// <summary>Field number for the "max_render_time" field.</summary>
        public const int MaxRenderTimeFieldNumber = 33156690;
        private float maxRenderTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxRenderTime {
          get { return maxRenderTime_; }
          set {
            maxRenderTime_ = value;
          }
        }

        /// <summary>Field number for the "max_sample_level" field.</summary>
        public const int MaxSampleLevelFieldNumber = 10356663;
        private int maxSampleLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxSampleLevel {
          get { return maxSampleLevel_; }
          set {
            maxSampleLevel_ = value;
          }
        }

        /// <summary>Field number for the "noise_threshold" field.</summary>
        public const int NoiseThresholdFieldNumber = 66813461;
        private float noiseThreshold_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float NoiseThreshold {
          get { return noiseThreshold_; }
          set {
            noiseThreshold_ = value;
          }
        }

        /// <summary>Field number for the "enable_mask" field.</summary>
        public const int EnableMaskFieldNumber = 10768627;
        private bool enableMask_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool EnableMask {
          get { return enableMask_; }
          set {
            enableMask_ = value;
          }
        }

        /// <summary>Field number for the "max_draw_interval" field.</summary>
        public const int MaxDrawIntervalFieldNumber = 66332911;
        /// <summary>
        /// No ordering is enforced between MaxDrawInterval and MinDrawInterval, so either may hold
        /// the larger value.
        /// </summary>
        private int maxDrawInterval_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxDrawInterval {
          get { return maxDrawInterval_; }
          set {
            maxDrawInterval_ = value;
          }
        }

        /// <summary>Field number for the "min_draw_interval" field.</summary>
        public const int MinDrawIntervalFieldNumber = 35210273;
        private int minDrawInterval_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MinDrawInterval {
          get { return minDrawInterval_; }
          set {
            minDrawInterval_ = value;
          }
        }

        /// <summary>Field number for the "interactive" field.</summary>
        public const int InteractiveFieldNumber = 50266585;
        /// <summary>
        /// Interactive and EnableCpuInterop are ints, not bools, so values other than 0 and 1 are
        /// kept exactly as set.
        /// </summary>
        private int interactive_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Interactive {
          get { return interactive_; }
          set {
            interactive_ = value;
          }
        }

        /// <summary>Field number for the "enable_cpu_interop" field.</summary>
        public const int EnableCpuInteropFieldNumber = 61277928;
        private int enableCpuInterop_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int EnableCpuInterop {
          get { return enableCpuInterop_; }
          set {
            enableCpuInterop_ = value;
          }
        }

        /// <summary>Field number for the "user_data" field.</summary>
        public const int UserDataFieldNumber = 10;
        /// <summary>
        /// Readonly and created with the instance, so UserData is never null and callers edit this
        /// one list in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        /// <summary>
        /// Any argument that is not a SettingsRTEngine becomes null through the as cast and
        /// compares unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SettingsRTEngine);
        }

        /// <summary>
        /// Compares the 25 scalars in declaration order and then the user-data list, returning
        /// false at the first mismatch; null gives false and the same reference gives true at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsRTEngine other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (TraceDepth != other.TraceDepth) return false;
          if (GiDepth != other.GiDepth) return false;
          if (CpuBundleSize != other.CpuBundleSize) return false;
          if (CpuSamplesPerPixel != other.CpuSamplesPerPixel) return false;
          if (GpuBundleSize != other.GpuBundleSize) return false;
          if (GpuSamplesPerPixel != other.GpuSamplesPerPixel) return false;
          if (LowGpuThreadPriority != other.LowGpuThreadPriority) return false;
          if (CoherentTracing != other.CoherentTracing) return false;
          if (StereoMode != other.StereoMode) return false;
          // StereoEyeDistance, MaxRenderTime and NoiseThreshold compare as floats, so 0 equals -0
          // while NaN never equals anything, itself included.
          if (StereoEyeDistance != other.StereoEyeDistance) return false;
          if (StereoFocus != other.StereoFocus) return false;
          if (OpenclTexsize != other.OpenclTexsize) return false;
          if (OpenclResizeTextures != other.OpenclResizeTextures) return false;
          if (OpenclTextureFormat != other.OpenclTextureFormat) return false;
          if (ProgressiveSamplesPerPixel != other.ProgressiveSamplesPerPixel) return false;
          if (Undersampling != other.Undersampling) return false;
          if (DisableRenderElements != other.DisableRenderElements) return false;
          if (MaxRenderTime != other.MaxRenderTime) return false;
          if (MaxSampleLevel != other.MaxSampleLevel) return false;
          if (NoiseThreshold != other.NoiseThreshold) return false;
          if (EnableMask != other.EnableMask) return false;
          if (MaxDrawInterval != other.MaxDrawInterval) return false;
          if (MinDrawInterval != other.MinDrawInterval) return false;
          if (Interactive != other.Interactive) return false;
          if (EnableCpuInterop != other.EnableCpuInterop) return false;
          // The list comparison checks count and order, so the same entries in a different order
          // make the messages unequal.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
