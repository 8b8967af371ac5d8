/*
 * Defines the CameraPhysical protobuf message nested in VRaySettings.Types. It holds a flat set of
 * int, float, bool and string settings plus a repeated list of UserDataEntry items. The private
 * backing fields are the shared state: the properties set them, and the copy constructor, Equals,
 * GetHashCode and WriteTo all read them. Equality and hashing cover every field, and WriteTo
 * serializes a field only when it differs from its default. WriteTo writes the user data list
 * first, then the scalars in a fixed order that differs from the order the properties are declared
 * in.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Zenlerel.Telemetrics.Vray {
  #region Messages
  public sealed partial class VRaySettings : pb::IMessage<VRaySettings>
      , global::System.IEquatable<VRaySettings>, pb::IDeepCloneable<VRaySettings> {
    #region Nested types
    /// <summary>Container for nested types declared in the VRaySettings message type.</summary>
    public static partial class Types {
      public sealed partial class CameraPhysical : pb::IMessage<CameraPhysical>
          , global::System.IEquatable<CameraPhysical>, pb::IDeepCloneable<CameraPhysical> {

        /// <summary>
        /// Copy constructor used by Clone. It first chains to the parameterless constructor, then
        /// overwrites every backing field from other, so the new instance matches other field for
        /// field. A null other throws NullReferenceException on the first field read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CameraPhysical(CameraPhysical other) : this() {
          // Scalars are copied by value and strings by reference; strings are immutable, so
          // sharing them cannot let one instance change the other.
          type_ = other.type_;
          filmWidth_ = other.filmWidth_;
          focalLength_ = other.focalLength_;
          zoomFactor_ = other.zoomFactor_;
          distortion_ = other.distortion_;
          distortionType_ = other.distortionType_;
          fNumber_ = other.fNumber_;
          lensShift_ = other.lensShift_;
          shutterSpeed_ = other.shutterSpeed_;
          shutterAngle_ = other.shutterAngle_;
          shutterOffset_ = other.shutterOffset_;
          latency_ = other.latency_;
          iSO_ = other.iSO_;
          specifyFocus_ = other.specifyFocus_;
          focusDistance_ = other.focusDistance_;
          targeted_ = other.targeted_;
          targetDistance_ = other.targetDistance_;
          dofDisplayThreshold_ = other.dofDisplayThreshold_;
          exposure_ = other.exposure_;
          whiteBalance_ = other.whiteBalance_;
          vignetting_ = other.vignetting_;
          bladesEnable_ = other.bladesEnable_;
          bladesNum_ = other.bladesNum_;
          bladesRotation_ = other.bladesRotation_;
          centerBias_ = other.centerBias_;
          anisotropy_ = other.anisotropy_;
          useDof_ = other.useDof_;
          useMoblur_ = other.useMoblur_;
          subdivs_ = other.subdivs_;
          dontAffectSettings_ = other.dontAffectSettings_;
          lensFile_ = other.lensFile_;
          specifyFov_ = other.specifyFov_;
          fov_ = other.fov_;
          horizontalShift_ = other.horizontalShift_;
          horizontalOffset_ = other.horizontalOffset_;
          verticalOffset_ = other.verticalOffset_;
          distortionTex_ = other.distortionTex_;
          bmpapertureEnable_ = other.bmpapertureEnable_;
          bmpapertureResolution_ = other.bmpapertureResolution_;
          bmpapertureTex_ = other.bmpapertureTex_;
          opticalVignetting_ = other.opticalVignetting_;
          bmpapertureAffectsExposure_ = other.bmpapertureAffectsExposure_;
          enableThinLensEquation_ = other.enableThinLensEquation_;
          // The list is cloned rather than assigned. Without the Clone, both messages would share
          // one RepeatedField, and adding or removing entries on the copy would also change the
          // original.
          userData_ = other.userData_.Clone();
        }

        /// <summary>
        /// Returns an independent copy by way of the copy constructor, so the scalar and string
        /// fields match and the copy gets its own user data list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CameraPhysical Clone() {
          return new CameraPhysical(this);
        }

        /// <summary>
        /// Plain int with no range check, so any value is stored. 0 is the default, so WriteTo
        /// omits it and GetHashCode skips it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
          get { return type_; }
          set {
            type_ = value;
          }
        }

        /// <summary>
        /// Like every float property here, it stores any value, including NaN and infinities.
        /// WriteTo writes NaN because NaN != 0F is true, but it omits -0F because -0F compares
        /// equal to 0F.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FilmWidth {
          get { return filmWidth_; }
          set {
            filmWidth_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FocalLength {
          get { return focalLength_; }
          set {
            focalLength_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ZoomFactor {
          get { return zoomFactor_; }
          set {
            zoomFactor_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Distortion {
          get { return distortion_; }
          set {
            distortion_ = value;
          }
        }

        /// <summary>
        /// Stored as a raw int with no check against any list of allowed values. 0 counts as unset
        /// for WriteTo and GetHashCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DistortionType {
          get { return distortionType_; }
          set {
            distortionType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FNumber {
          get { return fNumber_; }
          set {
            fNumber_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float LensShift {
          get { return lensShift_; }
          set {
            lensShift_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ShutterSpeed {
          get { return shutterSpeed_; }
          set {
            shutterSpeed_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ShutterAngle {
          get { return shutterAngle_; }
          set {
            shutterAngle_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ShutterOffset {
          get { return shutterOffset_; }
          set {
            shutterOffset_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Latency {
          get { return latency_; }
          set {
            latency_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ISO {
          get { return iSO_; }
          set {
            iSO_ = value;
          }
        }

        /// <summary>
        /// Bool properties are written by WriteTo and hashed by GetHashCode only when true, so
        /// false and never set cannot be told apart after a round trip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SpecifyFocus {
          get { return specifyFocus_; }
          set {
            specifyFocus_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FocusDistance {
          get { return focusDistance_; }
          set {
            focusDistance_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Targeted {
          get { return targeted_; }
          set {
            targeted_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float TargetDistance {
          get { return targetDistance_; }
          set {
            targetDistance_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DofDisplayThreshold {
          get { return dofDisplayThreshold_; }
          set {
            dofDisplayThreshold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Exposure {
          get { return exposure_; }
          set {
            exposure_ = value;
          }
        }

        /// <summary>
        /// CheckNotNull throws ArgumentNullException for null, so a value set here is never null
        /// when GetHashCode and WriteTo read its Length. An empty string is accepted and is treated
        /// as unset: it is neither hashed nor written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string WhiteBalance {
          get { return whiteBalance_; }
          set {
            whiteBalance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Vignetting {
          get { return vignetting_; }
          set {
            vignetting_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool BladesEnable {
          get { return bladesEnable_; }
          set {
            bladesEnable_ = value;
          }
        }

        /// <summary>
        /// Any int is accepted, including negative values. WriteInt32 encodes a negative number as
        /// a ten-byte varint, so negatives cost more space on the wire than small positives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BladesNum {
          get { return bladesNum_; }
          set {
            bladesNum_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float BladesRotation {
          get { return bladesRotation_; }
          set {
            bladesRotation_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float CenterBias {
          get { return centerBias_; }
          set {
            centerBias_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Anisotropy {
          get { return anisotropy_; }
          set {
            anisotropy_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool UseDof {
          get { return useDof_; }
          set {
            useDof_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool UseMoblur {
          get { return useMoblur_; }
          set {
            useMoblur_ = value;
          }
        }

        /// <summary>
        /// Like the other int properties, it has no bounds check. 0 is the value that WriteTo
        /// leaves out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Subdivs {
          get { return subdivs_; }
          set {
            subdivs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DontAffectSettings {
          get { return dontAffectSettings_; }
          set {
            dontAffectSettings_ = value;
          }
        }

        /// <summary>
        /// Same null rule as WhiteBalance: null throws, and an empty string is accepted but treated
        /// as absent when hashing and writing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string LensFile {
          get { return lensFile_; }
          set {
            lensFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SpecifyFov {
          get { return specifyFov_; }
          set {
            specifyFov_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Fov {
          get { return fov_; }
          set {
            fov_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float HorizontalShift {
          get { return horizontalShift_; }
          set {
            horizontalShift_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float HorizontalOffset {
          get { return horizontalOffset_; }
          set {
            horizontalOffset_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float VerticalOffset {
          get { return verticalOffset_; }
          set {
            verticalOffset_ = value;
          }
        }

        /// <summary>
        /// Null throws through CheckNotNull. The string's content is not checked, and an empty
        /// value is dropped by WriteTo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string DistortionTex {
          get { return distortionTex_; }
          set {
            distortionTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool BmpapertureEnable {
          get { return bmpapertureEnable_; }
          set {
            bmpapertureEnable_ = value;
          }
        }

        /// <summary>
        /// Any int is stored as is. WriteTo skips 0, and values of 2^28 or more, like negatives,
        /// make the varint longer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BmpapertureResolution {
          get { return bmpapertureResolution_; }
          set {
            bmpapertureResolution_ = value;
          }
        }

        /// <summary>
        /// Rejects null as the other string setters do. An empty string is skipped by GetHashCode
        /// and WriteTo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string BmpapertureTex {
          get { return bmpapertureTex_; }
          set {
            bmpapertureTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float OpticalVignetting {
          get { return opticalVignetting_; }
          set {
            opticalVignetting_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool BmpapertureAffectsExposure {
          get { return bmpapertureAffectsExposure_; }
          set {
            bmpapertureAffectsExposure_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool EnableThinLensEquation {
          get { return enableThinLensEquation_; }
          set {
            enableThinLensEquation_ = value;
          }
        }

        /// <summary>
        /// The property has no setter, so the list cannot be replaced; callers add, remove or clear
        /// entries in place. Equals, GetHashCode and WriteTo all read this same instance, so any
        /// change shows up in them at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<UserDataEntry> UserData {
          get { return userData_; }
        }

        /// <summary>
        /// Casts with as, so null or an object of any other type becomes null, and the typed
        /// overload then returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CameraPhysical);
        }

        /// <summary>
        /// Value equality over every field. It returns false at the first field that differs, so
        /// the order of the checks only affects speed, not the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CameraPhysical other) {
          // A null argument is never equal, so a.Equals(null) is false rather than throwing.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // The same reference is equal at once. This is the only path on which a message holding
          // a NaN float equals itself, because the float comparisons below treat NaN as unequal to
          // NaN.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Float fields below are compared with !=, so 0F and -0F count as equal, while NaN never
          // matches NaN, even in a clone.
          if (Type != other.Type) return false;
          if (FilmWidth != other.FilmWidth) return false;
          if (FocalLength != other.FocalLength) return false;
          if (ZoomFactor != other.ZoomFactor) return false;
          if (Distortion != other.Distortion) return false;
          if (DistortionType != other.DistortionType) return false;
          if (FNumber != other.FNumber) return false;
          if (LensShift != other.LensShift) return false;
          if (ShutterSpeed != other.ShutterSpeed) return false;
          if (ShutterAngle != other.ShutterAngle) return false;
          if (ShutterOffset != other.ShutterOffset) return false;
          if (Latency != other.Latency) return false;
          if (ISO != other.ISO) return false;
          if (SpecifyFocus != other.SpecifyFocus) return false;
          if (FocusDistance != other.FocusDistance) return false;
          if (Targeted != other.Targeted) return false;
          if (TargetDistance != other.TargetDistance) return false;
          if (DofDisplayThreshold != other.DofDisplayThreshold) return false;
          if (Exposure != other.Exposure) return false;
          // String != in C# compares contents ordinally, not references, so equal text stored in
          // different string instances still matches.
          if (WhiteBalance != other.WhiteBalance) return false;
          if (Vignetting != other.Vignetting) return false;
          if (BladesEnable != other.BladesEnable) return false;
          if (BladesNum != other.BladesNum) return false;
          if (BladesRotation != other.BladesRotation) return false;
          if (CenterBias != other.CenterBias) return false;
          if (Anisotropy != other.Anisotropy) return false;
          if (UseDof != other.UseDof) return false;
          if (UseMoblur != other.UseMoblur) return false;
          if (Subdivs != other.Subdivs) return false;
          if (DontAffectSettings != other.DontAffectSettings) return false;
          if (LensFile != other.LensFile) return false;
          if (SpecifyFov != other.SpecifyFov) return false;
          if (Fov != other.Fov) return false;
          if (HorizontalShift != other.HorizontalShift) return false;
          if (HorizontalOffset != other.HorizontalOffset) return false;
          if (VerticalOffset != other.VerticalOffset) return false;
          if (DistortionTex != other.DistortionTex) return false;
          if (BmpapertureEnable != other.BmpapertureEnable) return false;
          if (BmpapertureResolution != other.BmpapertureResolution) return false;
          if (BmpapertureTex != other.BmpapertureTex) return false;
          if (OpticalVignetting != other.OpticalVignetting) return false;
          if (BmpapertureAffectsExposure != other.BmpapertureAffectsExposure) return false;
          if (EnableThinLensEquation != other.EnableThinLensEquation) return false;
          // The lists are compared through RepeatedField.Equals, which depends on both the number
          // of entries and each entry's equality in order, so the same entries in a different
          // order do not match.
          if(!userData_.Equals(other.userData_)) return false;
          return true;
        }

        /// <summary>
        /// Builds the hash to agree with Equals. Any two messages that Equals calls equal get the
        /// same hash, because each field that Equals compares is either XORed in or skipped
        /// according to the same default test.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each non-default field. XOR ignores order, so the sequence of
          // the lines below does not change the result.
          int hash = 1;
          // Worked example: with only Type set to 5, int.GetHashCode returns the value itself, so
          // hash becomes 1 ^ 5 = 4 before the user data list is mixed in. If BladesNum were also
          // 5, the two would cancel and give 1 ^ 5 ^ 5 = 1.
          if (Type != 0) hash ^= Type.GetHashCode();
          if (FilmWidth != 0F) hash ^= FilmWidth.GetHashCode();
          if (FocalLength != 0F) hash ^= FocalLength.GetHashCode();
          if (ZoomFactor != 0F) hash ^= ZoomFactor.GetHashCode();
          if (Distortion != 0F) hash ^= Distortion.GetHashCode();
          if (DistortionType != 0) hash ^= DistortionType.GetHashCode();
          if (FNumber != 0F) hash ^= FNumber.GetHashCode();
          if (LensShift != 0F) hash ^= LensShift.GetHashCode();
          if (ShutterSpeed != 0F) hash ^= ShutterSpeed.GetHashCode();
          if (ShutterAngle != 0F) hash ^= ShutterAngle.GetHashCode();
          if (ShutterOffset != 0F) hash ^= ShutterOffset.GetHashCode();
          if (Latency != 0F) hash ^= Latency.GetHashCode();
          if (ISO != 0F) hash ^= ISO.GetHashCode();
          // Skipping defaults keeps the hash matched to WriteTo's omissions. Because -0F != 0F is
          // false, -0F is skipped just like 0F, which matches Equals treating them as equal.
          if (SpecifyFocus != false) hash ^= SpecifyFocus.GetHashCode();
          if (FocusDistance != 0F) hash ^= FocusDistance.GetHashCode();
          if (Targeted != false) hash ^= Targeted.GetHashCode();
          if (TargetDistance != 0F) hash ^= TargetDistance.GetHashCode();
          if (DofDisplayThreshold != 0F) hash ^= DofDisplayThreshold.GetHashCode();
          if (Exposure != false) hash ^= Exposure.GetHashCode();
          // String fields are hashed only when non-empty. This reads Length, so it relies on the
          // setters having kept the field non-null.
          if (WhiteBalance.Length != 0) hash ^= WhiteBalance.GetHashCode();
          if (Vignetting != 0F) hash ^= Vignetting.GetHashCode();
          if (BladesEnable != false) hash ^= BladesEnable.GetHashCode();
          if (BladesNum != 0) hash ^= BladesNum.GetHashCode();
          if (BladesRotation != 0F) hash ^= BladesRotation.GetHashCode();
          if (CenterBias != 0F) hash ^= CenterBias.GetHashCode();
          if (Anisotropy != 0F) hash ^= Anisotropy.GetHashCode();
          if (UseDof != false) hash ^= UseDof.GetHashCode();
          if (UseMoblur != false) hash ^= UseMoblur.GetHashCode();
          if (Subdivs != 0) hash ^= Subdivs.GetHashCode();
          if (DontAffectSettings != false) hash ^= DontAffectSettings.GetHashCode();
          if (LensFile.Length != 0) hash ^= LensFile.GetHashCode();
          if (SpecifyFov != false) hash ^= SpecifyFov.GetHashCode();
          if (Fov != 0F) hash ^= Fov.GetHashCode();
          if (HorizontalShift != 0F) hash ^= HorizontalShift.GetHashCode();
          if (HorizontalOffset != 0F) hash ^= HorizontalOffset.GetHashCode();
          if (VerticalOffset != 0F) hash ^= VerticalOffset.GetHashCode();
          if (DistortionTex.Length != 0) hash ^= DistortionTex.GetHashCode();
          if (BmpapertureEnable != false) hash ^= BmpapertureEnable.GetHashCode();
          if (BmpapertureResolution != 0) hash ^= BmpapertureResolution.GetHashCode();
          if (BmpapertureTex.Length != 0) hash ^= BmpapertureTex.GetHashCode();
          if (OpticalVignetting != 0F) hash ^= OpticalVignetting.GetHashCode();
          if (BmpapertureAffectsExposure != false) hash ^= BmpapertureAffectsExposure.GetHashCode();
          if (EnableThinLensEquation != false) hash ^= EnableThinLensEquation.GetHashCode();
          // The list's hash is always mixed in, even when the list is empty, so there is no
          // default check for this field.
          hash ^= userData_.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Returns a JSON rendering of the message through the library's diagnostic formatter. It
        /// is meant for logs and debugging output, so other code should not rely on this text as a
        /// stable format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Serializes the message to output in protobuf binary form. Each present field is written
        /// as a precomputed tag followed by its value, and fields at their default are left out, as
        /// proto3 does for implicit presence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // The repeated field is written first, one tagged entry per element, through the static
          // codec. An empty list writes no bytes.
          userData_.WriteTo(output, _repeated_userData_codec);
          // From here on, each field is written only when it is non-default. This is the same test
          // GetHashCode uses, so zeros, false and empty strings add nothing to the output.
          if (Vignetting != 0F) {
            // The raw bytes are the field's tag, already encoded as a varint, written just before
            // the value. Changing them changes how readers identify the field, and the bytes must
            // stay paired with the matching Write call for the value's type.
            output.WriteRawTag(149, 184, 215, 58);
            output.WriteFloat(Vignetting);
          }
          if (DontAffectSettings != false) {
            output.WriteRawTag(224, 168, 236, 58);
            output.WriteBool(DontAffectSettings);
          }
          if (BladesNum != 0) {
            output.WriteRawTag(248, 160, 144, 66);
            output.WriteInt32(BladesNum);
          }
          if (FNumber != 0F) {
            output.WriteRawTag(245, 161, 192, 68);
            output.WriteFloat(FNumber);
          }
          if (CenterBias != 0F) {
            output.WriteRawTag(245, 153, 181, 80);
            output.WriteFloat(CenterBias);
          }
          if (UseMoblur != false) {
            output.WriteRawTag(208, 184, 214, 86);
            output.WriteBool(UseMoblur);
          }
          if (Anisotropy != 0F) {
            output.WriteRawTag(133, 248, 230, 89);
            output.WriteFloat(Anisotropy);
          }
          if (EnableThinLensEquation != false) {
            output.WriteRawTag(208, 205, 168, 92);
            output.WriteBool(EnableThinLensEquation);
          }
          // Strings are written only when non-empty, so an empty string produces the same bytes as
          // a field that was never set.
          if (BmpapertureTex.Length != 0) {
            output.WriteRawTag(170, 201, 195, 113);
            output.WriteString(BmpapertureTex);
          }
          if (BmpapertureResolution != 0) {
            // Starting with this field, each tag is five bytes long instead of four. This is a
            // matter of size only: the tag is still written before the value, in the same way.
            output.WriteRawTag(248, 132, 163, 129, 1);
            output.WriteInt32(BmpapertureResolution);
          }
          // WriteString writes the string's UTF-8 bytes with a length prefix.
          if (WhiteBalance.Length != 0) {
            output.WriteRawTag(218, 161, 208, 130, 1);
            output.WriteString(WhiteBalance);
          }
          if (TargetDistance != 0F) {
            output.WriteRawTag(229, 210, 161, 134, 1);
            output.WriteFloat(TargetDistance);
          }
          if (Exposure != false) {
            output.WriteRawTag(240, 212, 232, 148, 1);
            output.WriteBool(Exposure);
          }
          if (SpecifyFov != false) {
            output.WriteRawTag(224, 198, 155, 149, 1);
            output.WriteBool(SpecifyFov);
          }
          if (SpecifyFocus != false) {
            output.WriteRawTag(184, 248, 228, 155, 1);
            output.WriteBool(SpecifyFocus);
          }
          if (ShutterSpeed != 0F) {
            output.WriteRawTag(197, 203, 222, 160, 1);
            output.WriteFloat(ShutterSpeed);
          }
          if (HorizontalShift != 0F) {
            output.WriteRawTag(133, 171, 158, 172, 1);
            output.WriteFloat(HorizontalShift);
          }
          // Type is written here, well after its place among the declared properties. Protobuf
          // readers accept fields in any order, so this order affects the exact bytes but not the
          // decoded values.
          if (Type != 0) {
            output.WriteRawTag(136, 130, 215, 175, 1);
            output.WriteInt32(Type);
          }
          if (DistortionType != 0) {
            output.WriteRawTag(216, 191, 254, 177, 1);
            output.WriteInt32(DistortionType);
          }
          if (OpticalVignetting != 0F) {
            output.WriteRawTag(189, 199, 169, 192, 1);
            output.WriteFloat(OpticalVignetting);
          }
          if (ShutterAngle != 0F) {
            output.WriteRawTag(173, 178, 241, 204, 1);
            output.WriteFloat(ShutterAngle);
          }
          if (BmpapertureAffectsExposure != false) {
            output.WriteRawTag(176, 130, 199, 214, 1);
            output.WriteBool(BmpapertureAffectsExposure);
          }
          if (FocalLength != 0F) {
            output.WriteRawTag(149, 171, 211, 227, 1);
            output.WriteFloat(FocalLength);
          }
          if (FilmWidth != 0F) {
            output.WriteRawTag(237, 190, 183, 228, 1);
            output.WriteFloat(FilmWidth);
          }
          if (ShutterOffset != 0F) {
            output.WriteRawTag(221, 230, 177, 236, 1);
            output.WriteFloat(ShutterOffset);
          }
          if (VerticalOffset != 0F) {
            output.WriteRawTag(253, 191, 151, 237, 1);
            output.WriteFloat(VerticalOffset);
          }
          if (HorizontalOffset != 0F) {
            output.WriteRawTag(197, 173, 187, 239, 1);
            output.WriteFloat(HorizontalOffset);
          }
          if (LensShift != 0F) {
            output.WriteRawTag(133, 211, 180, 253, 1);
            output.WriteFloat(LensShift);
          }
          if (BladesRotation != 0F) {
            output.WriteRawTag(237, 248, 149, 254, 1);
            output.WriteFloat(BladesRotation);
          }
          if (BmpapertureEnable != false) {
            output.WriteRawTag(128, 182, 185, 133, 2);
            output.WriteBool(BmpapertureEnable);
          }
          if (DistortionTex.Length != 0) {
            output.WriteRawTag(154, 253, 156, 138, 2);
            output.WriteString(DistortionTex);
          }
          if (LensFile.Length != 0) {
            output.WriteRawTag(226, 200, 206, 141, 2);
            output.WriteString(LensFile);
          }
          if (DofDisplayThreshold != 0F) {
            output.WriteRawTag(197, 196, 229, 141, 2);
            output.WriteFloat(DofDisplayThreshold);
          }
          if (UseDof != false) {
            output.WriteRawTag(248, 204, 191, 149, 2);
            output.WriteBool(UseDof);
          }
          if (Fov != 0F) {
            output.WriteRawTag(133, 200, 142, 151, 2);
            output.WriteFloat(Fov);
          }
          if (BladesEnable != false) {
            output.WriteRawTag(176, 238, 241, 167, 2);
            output.WriteBool(BladesEnable);
          }
          // Floats are written as four fixed bytes whatever their value. A NaN passes the != 0F
          // test and is written, while -0F is skipped.
          if (Distortion != 0F) {
            output.WriteRawTag(149, 218, 223, 174, 2);
            output.WriteFloat(Distortion);
          }
          if (ZoomFactor != 0F) {
            output.WriteRawTag(197, 204, 190, 175, 2);
            output.WriteFloat(ZoomFactor);
          }
          if (Targeted != false) {
            output.WriteRawTag(240, 204, 146, 176, 2);
            output.WriteBool(Targeted);
          }
          if (ISO != 0F) {
            output.WriteRawTag(165, 173, 196, 182, 2);
            output.WriteFloat(ISO);
          }
          if (Latency != 0F) {
            output.WriteRawTag(213, 159, 187, 184, 2);
            output.WriteFloat(Latency);
          }
          // Written as a varint through WriteInt32, so a negative Subdivs takes ten bytes.
          if (Subdivs != 0) {
            output.WriteRawTag(136, 130, 189, 194, 2);
            output.WriteInt32(Subdivs);
          }
          // Last field written. After this call, output holds the user data entries followed by
          // every non-default scalar and string, in the fixed order of the blocks above.
          if (FocusDistance != 0F) {
            output.WriteRawTag(229, 235, 200, 214, 2);
            output.WriteFloat(FocusDistance);
          }
        }
      }
    }
    #endregion
  }
  #endregion
}
