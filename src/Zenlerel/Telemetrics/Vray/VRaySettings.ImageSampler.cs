#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  #region Messages
  public sealed partial class VRaySettings : pb::IMessage<VRaySettings> {
    public static partial class Types {
      public sealed partial class SettingsImageSampler : pb::IMessage<SettingsImageSampler> {
        /// <summary>
        /// Copies every field from other after the parameterless constructor runs. Strings are
        /// immutable, so sharing them is enough, and scalars copy by value. Passing null throws
        /// NullReferenceException at the first read of other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsImageSampler(SettingsImageSampler other) : this() {
          // Backing fields are assigned directly, so the string setters' null checks don't run
          // here.
          type_ = other.type_;
          minShadeRate_ = other.minShadeRate_;
          fixedSubdivs_ = other.fixedSubdivs_;
          fixedPerPixelFiltering_ = other.fixedPerPixelFiltering_;
          dmcMinSubdivs_ = other.dmcMinSubdivs_;
          dmcMaxSubdivs_ = other.dmcMaxSubdivs_;
          dmcThreshold_ = other.dmcThreshold_;
          dmcAdaptiveMethod_ = other.dmcAdaptiveMethod_;
          dmcPerPixelFiltering_ = other.dmcPerPixelFiltering_;
          subdivisionMinRate_ = other.subdivisionMinRate_;
          subdivisionMaxRate_ = other.subdivisionMaxRate_;
          subdivisionJitter_ = other.subdivisionJitter_;
          subdivisionThreshold_ = other.subdivisionThreshold_;
          subdivisionEdges_ = other.subdivisionEdges_;
          subdivisionNormals_ = other.subdivisionNormals_;
          subdivisionNormalsThreshold_ = other.subdivisionNormalsThreshold_;
          progressiveMinSubdivs_ = other.progressiveMinSubdivs_;
          progressiveMaxSubdivs_ = other.progressiveMaxSubdivs_;
          progressiveThreshold_ = other.progressiveThreshold_;
          progressiveMaxTime_ = other.progressiveMaxTime_;
          progressiveBundleSize_ = other.progressiveBundleSize_;
          progressiveShowMask_ = other.progressiveShowMask_;
          progressiveProgNoiseThreshold_ = other.progressiveProgNoiseThreshold_;
          progressiveEffectsUpdate_ = other.progressiveEffectsUpdate_;
          renderMaskMode_ = other.renderMaskMode_;
          renderMaskTexture_ = other.renderMaskTexture_;
          renderMaskObjects_ = other.renderMaskObjects_;
          renderMaskObjectIds_ = other.renderMaskObjectIds_;
          renderMaskClear_ = other.renderMaskClear_;
          // Only the list is cloned. Sharing one RepeatedField would let an Add, Clear or
          // MergeFrom on the copy change the source too.
          userData_ = other.userData_.Clone();
        }

        /// <summary>
        /// Delegates to the copy constructor. A field added to the class but not copied there would
        /// come back at its default in every clone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsImageSampler Clone() {
          return new SettingsImageSampler(this);
        }

        /// <summary>
        /// Int setters accept any value, negatives included, with no range check. Zero can't be
        /// told apart from unset. A negative value round-trips but costs ten varint bytes on the
        /// wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MinShadeRate {
          get { return minShadeRate_; }
          set {
            minShadeRate_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FixedSubdivs {
          get { return fixedSubdivs_; }
          set {
            fixedSubdivs_ = value;
          }
        }

        /// <summary>
        /// Only true is ever written. False is the default, so it vanishes on serialization and
        /// reads back the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool FixedPerPixelFiltering {
          get { return fixedPerPixelFiltering_; }
          set {
            fixedPerPixelFiltering_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DmcMinSubdivs {
          get { return dmcMinSubdivs_; }
          set {
            dmcMinSubdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DmcMaxSubdivs {
          get { return dmcMaxSubdivs_; }
          set {
            dmcMaxSubdivs_ = value;
          }
        }

        /// <summary>
        /// Floats go on the wire as fixed four-byte values. -0F compares equal to 0F, so a negative
        /// zero counts as unset and is dropped by WriteTo and MergeFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DmcThreshold {
          get { return dmcThreshold_; }
          set {
            dmcThreshold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DmcAdaptiveMethod {
          get { return dmcAdaptiveMethod_; }
          set {
            dmcAdaptiveMethod_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DmcPerPixelFiltering {
          get { return dmcPerPixelFiltering_; }
          set {
            dmcPerPixelFiltering_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SubdivisionMinRate {
          get { return subdivisionMinRate_; }
          set {
            subdivisionMinRate_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SubdivisionMaxRate {
          get { return subdivisionMaxRate_; }
          set {
            subdivisionMaxRate_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SubdivisionJitter {
          get { return subdivisionJitter_; }
          set {
            subdivisionJitter_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SubdivisionThreshold {
          get { return subdivisionThreshold_; }
          set {
            subdivisionThreshold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SubdivisionEdges {
          get { return subdivisionEdges_; }
          set {
            subdivisionEdges_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SubdivisionNormals {
          get { return subdivisionNormals_; }
          set {
            subdivisionNormals_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SubdivisionNormalsThreshold {
          get { return subdivisionNormalsThreshold_; }
          set {
            subdivisionNormalsThreshold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProgressiveMinSubdivs {
          get { return progressiveMinSubdivs_; }
          set {
            progressiveMinSubdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProgressiveMaxSubdivs {
          get { return progressiveMaxSubdivs_; }
          set {
            progressiveMaxSubdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ProgressiveThreshold {
          get { return progressiveThreshold_; }
          set {
            progressiveThreshold_ = value;
          }
        }

        /// <summary>
        /// Follows the same float rules as DmcThreshold, including the -0F case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ProgressiveMaxTime {
          get { return progressiveMaxTime_; }
          set {
            progressiveMaxTime_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProgressiveBundleSize {
          get { return progressiveBundleSize_; }
          set {
            progressiveBundleSize_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ProgressiveShowMask {
          get { return progressiveShowMask_; }
          set {
            progressiveShowMask_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProgressiveProgNoiseThreshold {
          get { return progressiveProgNoiseThreshold_; }
          set {
            progressiveProgNoiseThreshold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ProgressiveEffectsUpdate {
          get { return progressiveEffectsUpdate_; }
          set {
            progressiveEffectsUpdate_ = value;
          }
        }

        /// <summary>
        /// Stored as a plain int. Any value is accepted, and 0 means unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RenderMaskMode {
          get { return renderMaskMode_; }
          set {
            renderMaskMode_ = value;
          }
        }

        /// <summary>
        /// ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, which keeps null
        /// out through this setter. GetHashCode, WriteTo, CalculateSize and MergeFrom call Length
        /// with no null guard. An empty string is the unset value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RenderMaskTexture {
          get { return renderMaskTexture_; }
          set {
            renderMaskTexture_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Same non-null rule and empty-means-unset rule as RenderMaskTexture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RenderMaskObjects {
          get { return renderMaskObjects_; }
          set {
            renderMaskObjects_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Same non-null rule and empty-means-unset rule as RenderMaskTexture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RenderMaskObjectIds {
          get { return renderMaskObjectIds_; }
          set {
            renderMaskObjectIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RenderMaskClear {
          get { return renderMaskClear_; }
          set {
            renderMaskClear_ = value;
          }
        }

        /// <summary>
        /// Getter only, so callers change the list in place rather than replacing it. That one
        /// instance backs equality, hashing, writing, sizing and merging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        /// <summary>
        /// The as cast yields null for any other type, so the typed overload returns false. An
        /// instance of any other class never equals this message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SettingsImageSampler);
        }

        /// <summary>
        /// Checks for null first, then takes the same-reference shortcut, then compares fields in
        /// declaration order and returns at the first difference. Strings compare by ordinal value.
        /// Floats use !=, so two distinct messages holding NaN in the same float field compare
        /// unequal, while a message still equals itself through the reference shortcut.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SettingsImageSampler other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (MinShadeRate != other.MinShadeRate) return false;
          if (FixedSubdivs != other.FixedSubdivs) return false;
          if (FixedPerPixelFiltering != other.FixedPerPixelFiltering) return false;
          if (DmcMinSubdivs != other.DmcMinSubdivs) return false;
          if (DmcMaxSubdivs != other.DmcMaxSubdivs) return false;
          if (DmcThreshold != other.DmcThreshold) return false;
          if (DmcAdaptiveMethod != other.DmcAdaptiveMethod) return false;
          if (DmcPerPixelFiltering != other.DmcPerPixelFiltering) return false;
          if (SubdivisionMinRate != other.SubdivisionMinRate) return false;
          if (SubdivisionMaxRate != other.SubdivisionMaxRate) return false;
          if (SubdivisionJitter != other.SubdivisionJitter) return false;
          if (SubdivisionThreshold != other.SubdivisionThreshold) return false;
          if (SubdivisionEdges != other.SubdivisionEdges) return false;
          if (SubdivisionNormals != other.SubdivisionNormals) return false;
          if (SubdivisionNormalsThreshold != other.SubdivisionNormalsThreshold) return false;
          if (ProgressiveMinSubdivs != other.ProgressiveMinSubdivs) return false;
          if (ProgressiveMaxSubdivs != other.ProgressiveMaxSubdivs) return false;
          if (ProgressiveThreshold != other.ProgressiveThreshold) return false;
          if (ProgressiveMaxTime != other.ProgressiveMaxTime) return false;
          if (ProgressiveBundleSize != other.ProgressiveBundleSize) return false;
          if (ProgressiveShowMask != other.ProgressiveShowMask) return false;
          if (ProgressiveProgNoiseThreshold != other.ProgressiveProgNoiseThreshold) return false;
          if (ProgressiveEffectsUpdate != other.ProgressiveEffectsUpdate) return false;
          if (RenderMaskMode != other.RenderMaskMode) return false;
          if (RenderMaskTexture != other.RenderMaskTexture) return false;
          if (RenderMaskObjects != other.RenderMaskObjects) return false;
          if (RenderMaskObjectIds != other.RenderMaskObjectIds) return false;
          if (RenderMaskClear != other.RenderMaskClear) return false;
          // List equality compares entries index by index. The same entries in a different order
          // make the messages unequal.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each non-default field, so a default field leaves
        /// the value unchanged and equal messages hash alike. Example: with every scalar at
        /// default, the result is 1 ^ userData_.GetHashCode(). Int hashes are the values
        /// themselves, so Type = 5 and FixedSubdivs = 5 contribute 5 ^ 5 = 0 and hash like both
        /// unset. That only causes collisions; Equals still decides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (MinShadeRate != 0) hash ^= MinShadeRate.GetHashCode();
          if (FixedSubdivs != 0) hash ^= FixedSubdivs.GetHashCode();
          if (FixedPerPixelFiltering != false) hash ^= FixedPerPixelFiltering.GetHashCode();
          if (DmcMinSubdivs != 0) hash ^= DmcMinSubdivs.GetHashCode();
          if (DmcMaxSubdivs != 0) hash ^= DmcMaxSubdivs.GetHashCode();
          if (DmcThreshold != 0F) hash ^= DmcThreshold.GetHashCode();
          if (DmcAdaptiveMethod != 0) hash ^= DmcAdaptiveMethod.GetHashCode();
          if (DmcPerPixelFiltering != false) hash ^= DmcPerPixelFiltering.GetHashCode();
          if (SubdivisionMinRate != 0) hash ^= SubdivisionMinRate.GetHashCode();
          if (SubdivisionMaxRate != 0) hash ^= SubdivisionMaxRate.GetHashCode();
          if (SubdivisionJitter != false) hash ^= SubdivisionJitter.GetHashCode();
          if (SubdivisionThreshold != 0F) hash ^= SubdivisionThreshold.GetHashCode();
          if (SubdivisionEdges != false) hash ^= SubdivisionEdges.GetHashCode();
          if (SubdivisionNormals != false) hash ^= SubdivisionNormals.GetHashCode();
          if (SubdivisionNormalsThreshold != 0F) hash ^= SubdivisionNormalsThreshold.GetHashCode();
          if (ProgressiveMinSubdivs != 0) hash ^= ProgressiveMinSubdivs.GetHashCode();
          if (ProgressiveMaxSubdivs != 0) hash ^= ProgressiveMaxSubdivs.GetHashCode();
          if (ProgressiveThreshold != 0F) hash ^= ProgressiveThreshold.GetHashCode();
          if (ProgressiveMaxTime != 0F) hash ^= ProgressiveMaxTime.GetHashCode();
          if (ProgressiveBundleSize != 0) hash ^= ProgressiveBundleSize.GetHashCode();
          if (ProgressiveShowMask != false) hash ^= ProgressiveShowMask.GetHashCode();
          if (ProgressiveProgNoiseThreshold != 0) hash ^= ProgressiveProgNoiseThreshold.GetHashCode();
          if (ProgressiveEffectsUpdate != 0) hash ^= ProgressiveEffectsUpdate.GetHashCode();
          if (RenderMaskMode != 0) hash ^= RenderMaskMode.GetHashCode();
          // Strings are hashed with string.GetHashCode. On runtimes that randomize string hashing,
          // the result can differ between processes, so it shouldn't be stored.
          if (RenderMaskTexture.Length != 0) hash ^= RenderMaskTexture.GetHashCode();
          if (RenderMaskObjects.Length != 0) hash ^= RenderMaskObjects.GetHashCode();
          if (RenderMaskObjectIds.Length != 0) hash ^= RenderMaskObjectIds.GetHashCode();
          if (RenderMaskClear != 0) hash ^= RenderMaskClear.GetHashCode();
          // The list is folded in without any default check, so even an empty list contributes its
          // own hash.
          hash ^= userData_.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Returns the JSON rendering from JsonFormatter.ToDiagnosticString, for logs and the
        /// debugger. This is not the binary form that WriteTo emits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes the UserData entries first through the list's codec. It then writes each
        /// non-default scalar as a precomputed tag followed by its value. A message with all
        /// defaults and an empty list writes zero bytes. Field order here differs from declaration
        /// order. When editing, keep each tag paired with its own value call, since a tag moved
        /// onto another value would mislabel that value for readers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          userData_.WriteTo(output, _repeated_userData_codec);
          if (RenderMaskTexture.Length != 0) {
            // Four tag bytes here. CalculateSize adds 4 for RenderMaskTexture to match.
            output.WriteRawTag(162, 162, 191, 48);
            output.WriteString(RenderMaskTexture);
          }
          if (MinShadeRate != 0) {
            output.WriteRawTag(152, 153, 156, 69);
            // WriteInt32 uses varint encoding. The byte count here is what ComputeInt32Size
            // reports in CalculateSize.
            output.WriteInt32(MinShadeRate);
          }
          if (ProgressiveShowMask != false) {
            output.WriteRawTag(216, 228, 235, 70);
            output.WriteBool(ProgressiveShowMask);
          }
          if (DmcMinSubdivs != 0) {
            output.WriteRawTag(168, 233, 158, 89);
            output.WriteInt32(DmcMinSubdivs);
          }
          if (RenderMaskMode != 0) {
            output.WriteRawTag(192, 155, 249, 98);
            output.WriteInt32(RenderMaskMode);
          }
          if (SubdivisionNormals != false) {
            output.WriteRawTag(136, 191, 181, 101);
            output.WriteBool(SubdivisionNormals);
          }
          if (ProgressiveMaxSubdivs != 0) {
            output.WriteRawTag(200, 239, 220, 124);
            output.WriteInt32(ProgressiveMaxSubdivs);
          }
          if (SubdivisionEdges != false) {
            output.WriteRawTag(160, 164, 210, 127);
            output.WriteBool(SubdivisionEdges);
          }
          if (RenderMaskObjectIds.Length != 0) {
            // Five tag bytes here, matched by the 5 that CalculateSize adds for
            // RenderMaskObjectIds.
            output.WriteRawTag(202, 225, 212, 134, 1);
            output.WriteString(RenderMaskObjectIds);
          }
          if (DmcAdaptiveMethod != 0) {
            output.WriteRawTag(192, 222, 143, 139, 1);
            output.WriteInt32(DmcAdaptiveMethod);
          }
          if (DmcThreshold != 0F) {
            output.WriteRawTag(149, 179, 251, 139, 1);
            // WriteFloat emits four little-endian bytes, the + 4 counted in CalculateSize.
            output.WriteFloat(DmcThreshold);
          }
          if (RenderMaskClear != 0) {
            output.WriteRawTag(168, 208, 192, 145, 1);
            output.WriteInt32(RenderMaskClear);
          }
          if (SubdivisionJitter != false) {
            output.WriteRawTag(192, 234, 129, 149, 1);
            // WriteBool emits a single byte for true, the + 1 counted in CalculateSize.
            output.WriteBool(SubdivisionJitter);
          }
          if (FixedSubdivs != 0) {
            output.WriteRawTag(232, 242, 215, 149, 1);
            output.WriteInt32(FixedSubdivs);
          }
          if (SubdivisionNormalsThreshold != 0F) {
            output.WriteRawTag(165, 164, 157, 159, 1);
            output.WriteFloat(SubdivisionNormalsThreshold);
          }
          if (Type != 0) {
            output.WriteRawTag(136, 130, 215, 175, 1);
            output.WriteInt32(Type);
          }
          if (ProgressiveBundleSize != 0) {
            output.WriteRawTag(176, 172, 204, 189, 1);
            output.WriteInt32(ProgressiveBundleSize);
          }
          if (FixedPerPixelFiltering != false) {
            output.WriteRawTag(152, 186, 162, 196, 1);
            output.WriteBool(FixedPerPixelFiltering);
          }
          if (ProgressiveMinSubdivs != 0) {
            output.WriteRawTag(168, 249, 246, 198, 1);
            output.WriteInt32(ProgressiveMinSubdivs);
          }
          if (ProgressiveMaxTime != 0F) {
            output.WriteRawTag(237, 134, 147, 208, 1);
            output.WriteFloat(ProgressiveMaxTime);
          }
          if (ProgressiveEffectsUpdate != 0) {
            output.WriteRawTag(144, 181, 209, 242, 1);
            output.WriteInt32(ProgressiveEffectsUpdate);
          }
          if (SubdivisionMinRate != 0) {
            output.WriteRawTag(224, 132, 229, 247, 1);
            output.WriteInt32(SubdivisionMinRate);
          }
          if (SubdivisionMaxRate != 0) {
            output.WriteRawTag(232, 218, 137, 250, 1);
            output.WriteInt32(SubdivisionMaxRate);
          }
          if (ProgressiveThreshold != 0F) {
            output.WriteRawTag(237, 133, 199, 128, 2);
            output.WriteFloat(ProgressiveThreshold);
          }
          if (RenderMaskObjects.Length != 0) {
            output.WriteRawTag(210, 140, 161, 139, 2);
            output.WriteString(RenderMaskObjects);
          }
          if (DmcPerPixelFiltering != false) {
            output.WriteRawTag(144, 229, 160, 152, 2);
            output.WriteBool(DmcPerPixelFiltering);
          }
          if (DmcMaxSubdivs != 0) {
            output.WriteRawTag(216, 230, 131, 173, 2);
            output.WriteInt32(DmcMaxSubdivs);
          }
          if (ProgressiveProgNoiseThreshold != 0) {
            output.WriteRawTag(200, 175, 222, 174, 2);
            output.WriteInt32(ProgressiveProgNoiseThreshold);
          }
          if (SubdivisionThreshold != 0F) {
            output.WriteRawTag(149, 229, 194, 210, 2);
            output.WriteFloat(SubdivisionThreshold);
          }
        }

        /// <summary>
        /// Sums each non-default field's raw tag length (4 or 5, the same counts WriteTo emits)
        /// plus its encoded value size, then adds the list's size. Example: Type = 300 encodes in 2
        /// varint bytes, giving 5 + 2 = 7. Type = -1 takes 10 bytes, giving 15. A message with all
        /// defaults and an empty list gives 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (MinShadeRate != 0) {
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(MinShadeRate);
          }
          if (FixedSubdivs != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(FixedSubdivs);
          }
          if (FixedPerPixelFiltering != false) {
            // A bool is written only when true and then takes exactly one byte, so the cost is a
            // constant 5 + 1 = 6.
            size += 5 + 1;
          }
          if (DmcMinSubdivs != 0) {
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(DmcMinSubdivs);
          }
          if (DmcMaxSubdivs != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(DmcMaxSubdivs);
          }
          if (DmcThreshold != 0F) {
            // A fixed four-byte float needs no size call: 5 tag bytes + 4 = 9 whenever it is
            // non-zero.
            size += 5 + 4;
          }
          if (DmcAdaptiveMethod != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(DmcAdaptiveMethod);
          }
          if (DmcPerPixelFiltering != false) {
            size += 5 + 1;
          }
          if (SubdivisionMinRate != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(SubdivisionMinRate);
          }
          if (SubdivisionMaxRate != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(SubdivisionMaxRate);
          }
          if (SubdivisionJitter != false) {
            size += 5 + 1;
          }
          if (SubdivisionThreshold != 0F) {
            size += 5 + 4;
          }
          if (SubdivisionEdges != false) {
            // SubdivisionEdges carries a four-byte tag in WriteTo, so a true value costs 4 + 1 = 5
            // here, not 6.
            size += 4 + 1;
          }
          if (SubdivisionNormals != false) {
            size += 4 + 1;
          }
          if (SubdivisionNormalsThreshold != 0F) {
            size += 5 + 4;
          }
          if (ProgressiveMinSubdivs != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(ProgressiveMinSubdivs);
          }
          if (ProgressiveMaxSubdivs != 0) {
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(ProgressiveMaxSubdivs);
          }
          if (ProgressiveThreshold != 0F) {
            size += 5 + 4;
          }
          if (ProgressiveMaxTime != 0F) {
            size += 5 + 4;
          }
          if (ProgressiveBundleSize != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(ProgressiveBundleSize);
          }
          if (ProgressiveShowMask != false) {
            size += 4 + 1;
          }
          if (ProgressiveProgNoiseThreshold != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(ProgressiveProgNoiseThreshold);
          }
          if (ProgressiveEffectsUpdate != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(ProgressiveEffectsUpdate);
          }
          if (RenderMaskMode != 0) {
            size += 4 + pb::CodedOutputStream.ComputeInt32Size(RenderMaskMode);
          }
          if (RenderMaskTexture.Length != 0) {
            // ComputeStringSize counts a varint length prefix plus the UTF-8 bytes. Example:
            // RenderMaskTexture = "abc" gives 1 + 3 = 4, plus 4 tag bytes, for 8 in total.
            size += 4 + pb::CodedOutputStream.ComputeStringSize(RenderMaskTexture);
          }
          if (RenderMaskObjects.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(RenderMaskObjects);
          }
          if (RenderMaskObjectIds.Length != 0) {
            size += 5 + pb::CodedOutputStream.ComputeStringSize(RenderMaskObjectIds);
          }
          if (RenderMaskClear != 0) {
            size += 5 + pb::CodedOutputStream.ComputeInt32Size(RenderMaskClear);
          }
          // The codec measures every entry including its own tags and lengths, and an empty list
          // adds 0.
          size += userData_.CalculateSize(_repeated_userData_codec);
          return size;
        }

        /// <summary>
        /// Overwrites a field only where other holds a non-default value, so a merge can set a
        /// field but never clear it. Example: other.Type = 7 replaces Type, while other.Type = 0
        /// leaves it as it was. A null other is a no-op. Scalars and strings are assigned through
        /// the property setters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsImageSampler other) {
          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.MinShadeRate != 0) {
            MinShadeRate = other.MinShadeRate;
          }
          if (other.FixedSubdivs != 0) {
            FixedSubdivs = other.FixedSubdivs;
          }
          if (other.FixedPerPixelFiltering != false) {
            FixedPerPixelFiltering = other.FixedPerPixelFiltering;
          }
          if (other.DmcMinSubdivs != 0) {
            DmcMinSubdivs = other.DmcMinSubdivs;
          }
          if (other.DmcMaxSubdivs != 0) {
            DmcMaxSubdivs = other.DmcMaxSubdivs;
          }
          if (other.DmcThreshold != 0F) {
            DmcThreshold = other.DmcThreshold;
          }
          if (other.DmcAdaptiveMethod != 0) {
            DmcAdaptiveMethod = other.DmcAdaptiveMethod;
          }
          if (other.DmcPerPixelFiltering != false) {
            DmcPerPixelFiltering = other.DmcPerPixelFiltering;
          }
          if (other.SubdivisionMinRate != 0) {
            SubdivisionMinRate = other.SubdivisionMinRate;
          }
          if (other.SubdivisionMaxRate != 0) {
            SubdivisionMaxRate = other.SubdivisionMaxRate;
          }
          if (other.SubdivisionJitter != false) {
            SubdivisionJitter = other.SubdivisionJitter;
          }
          if (other.SubdivisionThreshold != 0F) {
            SubdivisionThreshold = other.SubdivisionThreshold;
          }
          if (other.SubdivisionEdges != false) {
            SubdivisionEdges = other.SubdivisionEdges;
          }
          if (other.SubdivisionNormals != false) {
            SubdivisionNormals = other.SubdivisionNormals;
          }
          if (other.SubdivisionNormalsThreshold != 0F) {
            SubdivisionNormalsThreshold = other.SubdivisionNormalsThreshold;
          }
          if (other.ProgressiveMinSubdivs != 0) {
            ProgressiveMinSubdivs = other.ProgressiveMinSubdivs;
          }
          if (other.ProgressiveMaxSubdivs != 0) {
            ProgressiveMaxSubdivs = other.ProgressiveMaxSubdivs;
          }
          if (other.ProgressiveThreshold != 0F) {
            ProgressiveThreshold = other.ProgressiveThreshold;
          }
          if (other.ProgressiveMaxTime != 0F) {
            ProgressiveMaxTime = other.ProgressiveMaxTime;
          }
          if (other.ProgressiveBundleSize != 0) {
            ProgressiveBundleSize = other.ProgressiveBundleSize;
          }
          if (other.ProgressiveShowMask != false) {
            ProgressiveShowMask = other.ProgressiveShowMask;
          }
          if (other.ProgressiveProgNoiseThreshold != 0) {
            ProgressiveProgNoiseThreshold = other.ProgressiveProgNoiseThreshold;
          }
          if (other.ProgressiveEffectsUpdate != 0) {
            ProgressiveEffectsUpdate = other.ProgressiveEffectsUpdate;
          }
          if (other.RenderMaskMode != 0) {
            RenderMaskMode = other.RenderMaskMode;
          }
          // Strings merge by replacement, not concatenation. An empty string in other keeps the
          // current text.
          if (other.RenderMaskTexture.Length != 0) {
            RenderMaskTexture = other.RenderMaskTexture;
          }
          if (other.RenderMaskObjects.Length != 0) {
            RenderMaskObjects = other.RenderMaskObjects;
          }
          if (other.RenderMaskObjectIds.Length != 0) {
            RenderMaskObjectIds = other.RenderMaskObjectIds;
          }
          if (other.RenderMaskClear != 0) {
            RenderMaskClear = other.RenderMaskClear;
          }
          // UserData is appended, not replaced, and entries are not deduplicated. Merging a source
          // with two entries into a target with two leaves four, and merging the same source twice
          // adds its entries twice.
          userData_.Add(other.userData_);
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
