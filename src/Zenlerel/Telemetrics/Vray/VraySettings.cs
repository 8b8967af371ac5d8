/*
 * Defines a protobuf message that groups fourteen optional V-Ray settings sub-messages under one
 * root, and begins its nested CameraPhysical message. Each sub-message sits in a private field,
 * and null means the field is not present. Copying, hashing, sizing, writing and both merge paths
 * all test these fields for null in the same way, and Equals gets the same result through
 * object.Equals. Bytes go out through CalculateSize and WriteTo, which must agree on each field's
 * tag bytes. Bytes come in through the Parser factory and MergeFrom(CodedInputStream), which maps
 * wire tags back to fields.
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
    /// <summary>
    /// One shared parser. Its factory returns a fresh VRaySettings with every field null, and the
    /// protobuf runtime then fills it by calling MergeFrom(CodedInputStream), so a parse never
    /// starts from data left by an earlier one.
    /// </summary>
    private static readonly pb::MessageParser<VRaySettings> _parser = new pb::MessageParser<VRaySettings>(() => new VRaySettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VRaySettings> Parser { get { return _parser; } }

    /// <summary>
    /// The descriptor is fetched by position: this class is bound to entry 0 of the message types
    /// that VraySettingsReflection's file descriptor lists, so that position must stay in step with
    /// the schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Zenlerel.Telemetrics.Vray.VraySettingsReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation that gives code working through IMessage the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves all fourteen sub-message fields null, which CalculateSize reports as zero bytes and
    /// WriteTo turns into empty output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VRaySettings() {
    }

    /// <summary>
    /// Deep copy: each present sub-message is cloned rather than shared, so later edits to the copy
    /// do not reach other, and absent fields stay null instead of becoming empty instances. The
    /// null test reads other's private field and the clone goes through the property, which returns
    /// that same field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VRaySettings(VRaySettings other) : this() {
      CameraPhysical = other.cameraPhysical_ != null ? other.CameraPhysical.Clone() : null;
      SettingsCamera = other.settingsCamera_ != null ? other.SettingsCamera.Clone() : null;
      SettingsCameraDof = other.settingsCameraDof_ != null ? other.SettingsCameraDof.Clone() : null;
      RtEngine = other.rtEngine_ != null ? other.RtEngine.Clone() : null;
      SettingsRtEngine = other.settingsRtEngine_ != null ? other.SettingsRtEngine.Clone() : null;
      SettingsColorMapping = other.settingsColorMapping_ != null ? other.SettingsColorMapping.Clone() : null;
      SettingsDmcGi = other.settingsDmcGi_ != null ? other.SettingsDmcGi.Clone() : null;
      SettingsDmcSampler = other.settingsDmcSampler_ != null ? other.SettingsDmcSampler.Clone() : null;
      SettingsImageSampler = other.settingsImageSampler_ != null ? other.SettingsImageSampler.Clone() : null;
      SettingsOptions = other.settingsOptions_ != null ? other.SettingsOptions.Clone() : null;
      SettingsOutput = other.settingsOutput_ != null ? other.SettingsOutput.Clone() : null;
      SettingsEnvironment = other.settingsEnvironment_ != null ? other.SettingsEnvironment.Clone() : null;
      SettingsGi = other.settingsGi_ != null ? other.SettingsGi.Clone() : null;
      SettingsVfbChannels = other.settingsVfbChannels_ != null ? other.SettingsVfbChannels.Clone() : null;
    }

    /// <summary>
    /// Delegates to the copy constructor, so it has the same deep-copy behaviour; use it to
    /// snapshot a message before changing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VRaySettings Clone() {
      return new VRaySettings(this);
    }

    /// <summary>
    /// Field number for CameraPhysical. On the wire it becomes tag 522502490 (65312811 × 8 + 2,
    /// where the 2 marks a length-delimited field), which WriteTo writes as raw varint bytes and
    /// MergeFrom(CodedInputStream) matches in its switch.
    /// </summary>
    public const int CameraPhysicalFieldNumber = 65312811;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.CameraPhysical cameraPhysical_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.CameraPhysical CameraPhysical {
      get { return cameraPhysical_; }
      // Stores the given reference with no null check and no copy. Assigning null removes the
      // field, because every write, size and merge path skips null fields, and the caller keeps
      // sharing the assigned object with this message.
      set {
        cameraPhysical_ = value;
      }
    }

    /// <summary>
    /// SettingsCamera's number gives tag 43764733 × 8 + 2 = 350117866, the case that reads this
    /// field back in MergeFrom(CodedInputStream).
    /// </summary>
    public const int SettingsCameraFieldNumber = 43764733;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCamera settingsCamera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCamera SettingsCamera {
      get { return settingsCamera_; }
      set {
        settingsCamera_ = value;
      }
    }

    public const int SettingsCameraDofFieldNumber = 50181405;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCameraDof settingsCameraDof_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCameraDof SettingsCameraDof {
      get { return settingsCameraDof_; }
      set {
        settingsCameraDof_ = value;
      }
    }

    public const int RtEngineFieldNumber = 35054478;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.RTEngine rtEngine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.RTEngine RtEngine {
      get { return rtEngine_; }
      set {
        rtEngine_ = value;
      }
    }

    /// <summary>
    /// Tag 69671749 × 8 + 2 = 557373994 is at least 2^29, so its five-byte varint ends in the byte
    /// 2 rather than 1.
    /// </summary>
    public const int SettingsRtEngineFieldNumber = 69671749;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsRTEngine settingsRtEngine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsRTEngine SettingsRtEngine {
      get { return settingsRtEngine_; }
      set {
        settingsRtEngine_ = value;
      }
    }

    /// <summary>
    /// The smallest field number in the message: its tag 11364074 × 8 + 2 = 90912594 is below 2^28,
    /// so the tag takes four varint bytes instead of five, and WriteTo writes this field first.
    /// </summary>
    public const int SettingsColorMappingFieldNumber = 11364074;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsColorMapping settingsColorMapping_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsColorMapping SettingsColorMapping {
      get { return settingsColorMapping_; }
      set {
        settingsColorMapping_ = value;
      }
    }

    public const int SettingsDmcGiFieldNumber = 72363375;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCGI settingsDmcGi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCGI SettingsDmcGi {
      get { return settingsDmcGi_; }
      set {
        settingsDmcGi_ = value;
      }
    }

    /// <summary>
    /// The largest field number here, so WriteTo writes this field last; its tag is 80357192 × 8 +
    /// 2 = 642857538.
    /// </summary>
    public const int SettingsDmcSamplerFieldNumber = 80357192;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCSampler settingsDmcSampler_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCSampler SettingsDmcSampler {
      get { return settingsDmcSampler_; }
      set {
        settingsDmcSampler_ = value;
      }
    }

    public const int SettingsImageSamplerFieldNumber = 38334176;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsImageSampler settingsImageSampler_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsImageSampler SettingsImageSampler {
      get { return settingsImageSampler_; }
      set {
        settingsImageSampler_ = value;
      }
    }

    public const int SettingsOptionsFieldNumber = 75099747;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOptions settingsOptions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOptions SettingsOptions {
      get { return settingsOptions_; }
      set {
        settingsOptions_ = value;
      }
    }

    public const int SettingsOutputFieldNumber = 74090415;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput settingsOutput_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput SettingsOutput {
      get { return settingsOutput_; }
      set {
        settingsOutput_ = value;
      }
    }

    /// <summary>
    /// Tag 15466949 × 8 + 2 = 123735594 is also below 2^28; this field and SettingsColorMapping are
    /// the only two whose tags take four bytes.
    /// </summary>
    public const int SettingsEnvironmentFieldNumber = 15466949;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsEnvironment settingsEnvironment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsEnvironment SettingsEnvironment {
      get { return settingsEnvironment_; }
      set {
        settingsEnvironment_ = value;
      }
    }

    public const int SettingsGiFieldNumber = 53955926;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsGI settingsGi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsGI SettingsGi {
      get { return settingsGi_; }
      set {
        settingsGi_ = value;
      }
    }

    /// <summary>
    /// Tag 54238157 × 8 + 2 = 433905258; as with every field, the tag in WriteTo, the size term in
    /// CalculateSize and the switch case must all change together if this number changes.
    /// </summary>
    public const int SettingsVfbChannelsFieldNumber = 54238157;
    private global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsVFBChannels settingsVfbChannels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsVFBChannels SettingsVfbChannels {
      get { return settingsVfbChannels_; }
      set {
        settingsVfbChannels_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VRaySettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VRaySettings other) {
      // Null never equals an instance; the reference check that follows avoids comparing every
      // field of an instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and null against a present sub-message as unequal,
      // so an unset field never equals a field set to an empty sub-message. Two present
      // sub-messages are compared by their own Equals override.
      if (!object.Equals(CameraPhysical, other.CameraPhysical)) return false;
      if (!object.Equals(SettingsCamera, other.SettingsCamera)) return false;
      if (!object.Equals(SettingsCameraDof, other.SettingsCameraDof)) return false;
      if (!object.Equals(RtEngine, other.RtEngine)) return false;
      if (!object.Equals(SettingsRtEngine, other.SettingsRtEngine)) return false;
      if (!object.Equals(SettingsColorMapping, other.SettingsColorMapping)) return false;
      if (!object.Equals(SettingsDmcGi, other.SettingsDmcGi)) return false;
      if (!object.Equals(SettingsDmcSampler, other.SettingsDmcSampler)) return false;
      if (!object.Equals(SettingsImageSampler, other.SettingsImageSampler)) return false;
      if (!object.Equals(SettingsOptions, other.SettingsOptions)) return false;
      if (!object.Equals(SettingsOutput, other.SettingsOutput)) return false;
      if (!object.Equals(SettingsEnvironment, other.SettingsEnvironment)) return false;
      if (!object.Equals(SettingsGi, other.SettingsGi)) return false;
      if (!object.Equals(SettingsVfbChannels, other.SettingsVfbChannels)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present sub-message, while absent fields add
      // nothing, so instances that Equals treats as equal get the same hash. Example: if only
      // SettingsGi is set and it hashes to h, the result is 1 ^ h.
      int hash = 1;
      if (cameraPhysical_ != null) hash ^= CameraPhysical.GetHashCode();
      if (settingsCamera_ != null) hash ^= SettingsCamera.GetHashCode();
      if (settingsCameraDof_ != null) hash ^= SettingsCameraDof.GetHashCode();
      if (rtEngine_ != null) hash ^= RtEngine.GetHashCode();
      if (settingsRtEngine_ != null) hash ^= SettingsRtEngine.GetHashCode();
      if (settingsColorMapping_ != null) hash ^= SettingsColorMapping.GetHashCode();
      if (settingsDmcGi_ != null) hash ^= SettingsDmcGi.GetHashCode();
      if (settingsDmcSampler_ != null) hash ^= SettingsDmcSampler.GetHashCode();
      if (settingsImageSampler_ != null) hash ^= SettingsImageSampler.GetHashCode();
      if (settingsOptions_ != null) hash ^= SettingsOptions.GetHashCode();
      if (settingsOutput_ != null) hash ^= SettingsOutput.GetHashCode();
      if (settingsEnvironment_ != null) hash ^= SettingsEnvironment.GetHashCode();
      if (settingsGi_ != null) hash ^= SettingsGi.GetHashCode();
      if (settingsVfbChannels_ != null) hash ^= SettingsVfbChannels.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as diagnostic JSON text through the library's JsonFormatter, for logs
      // and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, from 11364074 to 80357192, not in
      // declaration order. Each block writes the precomputed varint bytes of the field's tag and
      // then the length-prefixed sub-message; null fields write nothing.
      if (settingsColorMapping_ != null) {
        // These four bytes are the varint of tag 90912594. The first byte is 90912594 mod 128 = 82
        // with the 0x80 continuation bit set, giving 210, and the last byte, 43, has no
        // continuation bit, which ends the tag.
        output.WriteRawTag(210, 238, 172, 43);
        output.WriteMessage(SettingsColorMapping);
      }
      if (settingsEnvironment_ != null) {
        output.WriteRawTag(170, 156, 128, 59);
        output.WriteMessage(SettingsEnvironment);
      }
      if (rtEngine_ != null) {
        // This tag and every later one is at least 2^28, so each needs five varint bytes. The
        // final byte holds the top bits: 1 for tags below 2^29 and 2 from the SettingsRtEngine tag
        // onward.
        output.WriteRawTag(242, 184, 220, 133, 1);
        output.WriteMessage(RtEngine);
      }
      if (settingsImageSampler_ != null) {
        output.WriteRawTag(130, 238, 157, 146, 1);
        output.WriteMessage(SettingsImageSampler);
      }
      if (settingsCamera_ != null) {
        output.WriteRawTag(234, 191, 249, 166, 1);
        output.WriteMessage(SettingsCamera);
      }
      if (settingsCameraDof_ != null) {
        output.WriteRawTag(234, 209, 182, 191, 1);
        output.WriteMessage(SettingsCameraDof);
      }
      if (settingsGi_ != null) {
        output.WriteRawTag(178, 213, 233, 205, 1);
        output.WriteMessage(SettingsGi);
      }
      if (settingsVfbChannels_ != null) {
        output.WriteRawTag(234, 188, 243, 206, 1);
        output.WriteMessage(SettingsVfbChannels);
      }
      if (cameraPhysical_ != null) {
        output.WriteRawTag(218, 130, 147, 249, 1);
        output.WriteMessage(CameraPhysical);
      }
      if (settingsRtEngine_ != null) {
        output.WriteRawTag(170, 180, 227, 137, 2);
        output.WriteMessage(SettingsRtEngine);
      }
      if (settingsDmcGi_ != null) {
        output.WriteRawTag(250, 214, 133, 148, 2);
        output.WriteMessage(SettingsDmcGi);
      }
      if (settingsOutput_ != null) {
        output.WriteRawTag(250, 250, 208, 154, 2);
        output.WriteMessage(SettingsOutput);
      }
      if (settingsOptions_ != null) {
        output.WriteRawTag(154, 230, 189, 158, 2);
        output.WriteMessage(SettingsOptions);
      }
      if (settingsDmcSampler_ != null) {
        output.WriteRawTag(194, 244, 196, 178, 2);
        output.WriteMessage(SettingsDmcSampler);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly. For each present field it adds the tag's varint length (4
      // bytes for tags below 2^28, 5 otherwise) plus ComputeMessageSize, which counts both the
      // sub-message's length prefix and its body. If a field is written without a matching term
      // here, any buffer or length prefix sized from this result will be wrong.
      int size = 0;
      if (cameraPhysical_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(CameraPhysical);
      }
      if (settingsCamera_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsCamera);
      }
      if (settingsCameraDof_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsCameraDof);
      }
      if (rtEngine_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(RtEngine);
      }
      if (settingsRtEngine_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsRtEngine);
      }
      if (settingsColorMapping_ != null) {
        // SettingsColorMapping's tag, 90912594, is below 268435456 (2^28), so four bytes cover it;
        // SettingsEnvironment's tag, 123735594, is the only other one this small.
        size += 4 + pb::CodedOutputStream.ComputeMessageSize(SettingsColorMapping);
      }
      if (settingsDmcGi_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsDmcGi);
      }
      if (settingsDmcSampler_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsDmcSampler);
      }
      if (settingsImageSampler_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsImageSampler);
      }
      if (settingsOptions_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsOptions);
      }
      if (settingsOutput_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsOutput);
      }
      if (settingsEnvironment_ != null) {
        size += 4 + pb::CodedOutputStream.ComputeMessageSize(SettingsEnvironment);
      }
      if (settingsGi_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsGi);
      }
      if (settingsVfbChannels_ != null) {
        size += 5 + pb::CodedOutputStream.ComputeMessageSize(SettingsVfbChannels);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VRaySettings other) {
      // Merging from null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // For each field present in other, an empty target is created here if needed and other's
      // sub-message is merged into it. So this message never ends up holding other's instance, and
      // the sub-message's own MergeFrom decides which values already set here survive. Fields
      // absent in other are left as they are, so a merge can add or overwrite data but never
      // clears a field.
      if (other.cameraPhysical_ != null) {
        if (cameraPhysical_ == null) {
          cameraPhysical_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.CameraPhysical();
        }
        CameraPhysical.MergeFrom(other.CameraPhysical);
      }
      if (other.settingsCamera_ != null) {
        if (settingsCamera_ == null) {
          settingsCamera_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCamera();
        }
        SettingsCamera.MergeFrom(other.SettingsCamera);
      }
      if (other.settingsCameraDof_ != null) {
        if (settingsCameraDof_ == null) {
          settingsCameraDof_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCameraDof();
        }
        SettingsCameraDof.MergeFrom(other.SettingsCameraDof);
      }
      if (other.rtEngine_ != null) {
        if (rtEngine_ == null) {
          rtEngine_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.RTEngine();
        }
        RtEngine.MergeFrom(other.RtEngine);
      }
      if (other.settingsRtEngine_ != null) {
        if (settingsRtEngine_ == null) {
          settingsRtEngine_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsRTEngine();
        }
        SettingsRtEngine.MergeFrom(other.SettingsRtEngine);
      }
      if (other.settingsColorMapping_ != null) {
        if (settingsColorMapping_ == null) {
          settingsColorMapping_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsColorMapping();
        }
        SettingsColorMapping.MergeFrom(other.SettingsColorMapping);
      }
      if (other.settingsDmcGi_ != null) {
        if (settingsDmcGi_ == null) {
          settingsDmcGi_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCGI();
        }
        SettingsDmcGi.MergeFrom(other.SettingsDmcGi);
      }
      if (other.settingsDmcSampler_ != null) {
        if (settingsDmcSampler_ == null) {
          settingsDmcSampler_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCSampler();
        }
        SettingsDmcSampler.MergeFrom(other.SettingsDmcSampler);
      }
      if (other.settingsImageSampler_ != null) {
        if (settingsImageSampler_ == null) {
          settingsImageSampler_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsImageSampler();
        }
        SettingsImageSampler.MergeFrom(other.SettingsImageSampler);
      }
      if (other.settingsOptions_ != null) {
        if (settingsOptions_ == null) {
          settingsOptions_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOptions();
        }
        SettingsOptions.MergeFrom(other.SettingsOptions);
      }
      if (other.settingsOutput_ != null) {
        if (settingsOutput_ == null) {
          settingsOutput_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput();
        }
        SettingsOutput.MergeFrom(other.SettingsOutput);
      }
      if (other.settingsEnvironment_ != null) {
        if (settingsEnvironment_ == null) {
          settingsEnvironment_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsEnvironment();
        }
        SettingsEnvironment.MergeFrom(other.SettingsEnvironment);
      }
      if (other.settingsGi_ != null) {
        if (settingsGi_ == null) {
          settingsGi_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsGI();
        }
        SettingsGi.MergeFrom(other.SettingsGi);
      }
      if (other.settingsVfbChannels_ != null) {
        if (settingsVfbChannels_ == null) {
          settingsVfbChannels_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsVFBChannels();
        }
        SettingsVfbChannels.MergeFrom(other.SettingsVfbChannels);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length-limited message. Each case is a field's tag (field number × 8 + 2); for example
      // SettingsOptions' 75099747 gives 600797978.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed is skipped and its bytes are dropped. That includes a known field
          // number arriving with a different wire type. Nothing in this method keeps the skipped
          // data, so WriteTo does not write it back out.
          default:
            input.SkipLastField();
            break;
          case 90912594: {
            // An existing instance is reused, so ReadMessage merges into it. If the same field
            // appears twice in the input, both copies are combined rather than the second
            // replacing the first, and parsing into a message that already holds data merges with
            // that data.
            if (settingsColorMapping_ == null) {
              settingsColorMapping_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsColorMapping();
            }
            input.ReadMessage(settingsColorMapping_);
            break;
          }
          case 123735594: {
            if (settingsEnvironment_ == null) {
              settingsEnvironment_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsEnvironment();
            }
            input.ReadMessage(settingsEnvironment_);
            break;
          }
          case 280435826: {
            if (rtEngine_ == null) {
              rtEngine_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.RTEngine();
            }
            input.ReadMessage(rtEngine_);
            break;
          }
          case 306673410: {
            if (settingsImageSampler_ == null) {
              settingsImageSampler_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsImageSampler();
            }
            input.ReadMessage(settingsImageSampler_);
            break;
          }
          case 350117866: {
            if (settingsCamera_ == null) {
              settingsCamera_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCamera();
            }
            input.ReadMessage(settingsCamera_);
            break;
          }
          case 401451242: {
            if (settingsCameraDof_ == null) {
              settingsCameraDof_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCameraDof();
            }
            input.ReadMessage(settingsCameraDof_);
            break;
          }
          case 431647410: {
            if (settingsGi_ == null) {
              settingsGi_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsGI();
            }
            input.ReadMessage(settingsGi_);
            break;
          }
          case 433905258: {
            if (settingsVfbChannels_ == null) {
              settingsVfbChannels_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsVFBChannels();
            }
            input.ReadMessage(settingsVfbChannels_);
            break;
          }
          case 522502490: {
            if (cameraPhysical_ == null) {
              cameraPhysical_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.CameraPhysical();
            }
            input.ReadMessage(cameraPhysical_);
            break;
          }
          case 557373994: {
            if (settingsRtEngine_ == null) {
              settingsRtEngine_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsRTEngine();
            }
            input.ReadMessage(settingsRtEngine_);
            break;
          }
          case 578907002: {
            if (settingsDmcGi_ == null) {
              settingsDmcGi_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCGI();
            }
            input.ReadMessage(settingsDmcGi_);
            break;
          }
          case 592723322: {
            if (settingsOutput_ == null) {
              settingsOutput_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput();
            }
            input.ReadMessage(settingsOutput_);
            break;
          }
          case 600797978: {
            if (settingsOptions_ == null) {
              settingsOptions_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOptions();
            }
            input.ReadMessage(settingsOptions_);
            break;
          }
          case 642857538: {
            if (settingsDmcSampler_ == null) {
              settingsDmcSampler_ = new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCSampler();
            }
            input.ReadMessage(settingsDmcSampler_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the VRaySettings message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class CameraPhysical : pb::IMessage<CameraPhysical> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CameraPhysical> Parser { get { return _parser; } }

        /// <summary>
        /// Bound by position to entry 0 of VRaySettings' nested types, so CameraPhysical must keep
        /// that place among the nested messages in the descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Numeric fields start at 0, bool fields at false, the string fields at "" instead of
        /// null, and UserData as an empty list, the same as protobuf's defaults for these field
        /// kinds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CameraPhysical() {
        }

        public const int TypeFieldNumber = 46053409;
        private int type_;

        public const int FilmWidthFieldNumber = 59882477;
        private float filmWidth_;

        public const int FocalLengthFieldNumber = 59677362;
        private float focalLength_;

        public const int ZoomFactorFieldNumber = 79557832;
        private float zoomFactor_;

        public const int DistortionFieldNumber = 79363490;
        private float distortion_;

        public const int DistortionTypeFieldNumber = 46658555;
        private int distortionType_;

        public const int FNumberFieldNumber = 17957406;
        private float fNumber_;

        public const int LensShiftFieldNumber = 66430256;
        private float lensShift_;

        public const int ShutterSpeedFieldNumber = 42136760;
        private float shutterSpeed_;

        public const int ShutterAngleFieldNumber = 53709605;
        private float shutterAngle_;

        public const int ShutterOffsetFieldNumber = 61967979;
        private float shutterOffset_;

        public const int LatencyFieldNumber = 81910266;
        private float latency_;

        public const int ISOFieldNumber = 81404628;
        private float iSO_;

        public const int SpecifyFocusFieldNumber = 40839047;
        private bool specifyFocus_;

        public const int FocusDistanceFieldNumber = 89802428;
        private float focusDistance_;

        public const int TargetedFieldNumber = 79729870;
        private bool targeted_;

        public const int TargetDistanceFieldNumber = 35196204;
        private float targetDistance_;

        public const int DofDisplayThresholdFieldNumber = 70724680;
        private float dofDisplayThreshold_;

        public const int ExposureFieldNumber = 39011662;
        private bool exposure_;

        public const int WhiteBalanceFieldNumber = 34243099;
        /// <summary>
        /// String fields start as "" so reading them never gives null before a value is set;
        /// lensFile_, distortionTex_ and bmpapertureTex_ are set up the same way.
        /// </summary>
        private string whiteBalance_ = "";

        public const int VignettingFieldNumber = 15383426;
        private float vignetting_;

        public const int BladesEnableFieldNumber = 77565670;
        private bool bladesEnable_;

        public const int BladesNumFieldNumber = 17334799;
        private int bladesNum_;

        public const int BladesRotationFieldNumber = 66629517;
        private float bladesRotation_;

        public const int CenterBiasFieldNumber = 21080478;
        private float centerBias_;

        public const int AnisotropyFieldNumber = 23541632;
        private float anisotropy_;

        public const int UseDofFieldNumber = 72744143;
        private bool useDof_;

        public const int UseMoblurFieldNumber = 22721418;
        private bool useMoblur_;

        public const int SubdivsFieldNumber = 84535329;
        private int subdivs_;

        public const int DontAffectSettingsFieldNumber = 15426188;
        private bool dontAffectSettings_;

        public const int LensFileFieldNumber = 70677644;
        private string lensFile_ = "";

        public const int SpecifyFovFieldNumber = 39115884;
        private bool specifyFov_;

        public const int FovFieldNumber = 73168000;
        private float fov_;

        public const int HorizontalShiftFieldNumber = 45150896;
        private float horizontalShift_;

        public const int HorizontalOffsetFieldNumber = 62773976;
        private float horizontalOffset_;

        public const int VerticalOffsetFieldNumber = 62176255;
        private float verticalOffset_;

        public const int DistortionTexFieldNumber = 69789651;
        private string distortionTex_ = "";

        public const int BmpapertureEnableFieldNumber = 68537184;
        private bool bmpapertureEnable_;

        public const int BmpapertureResolutionFieldNumber = 33888335;
        private int bmpapertureResolution_;

        public const int BmpapertureTexFieldNumber = 29760661;
        private string bmpapertureTex_ = "";

        public const int OpticalVignettingFieldNumber = 50416759;
        private float opticalVignetting_;

        public const int BmpapertureAffectsExposureFieldNumber = 56244262;
        private bool bmpapertureAffectsExposure_;

        public const int EnableThinLensEquationFieldNumber = 24200410;
        private bool enableThinLensEquation_;

        /// <summary>
        /// UserData has field number 10, far smaller than the other numbers, so its tag 10 × 8 + 2
        /// = 82 fits in one byte. The list is readonly and created here, so it is never null, and
        /// entries are added to or removed from this list rather than the list being replaced.
        /// </summary>
        public const int UserDataFieldNumber = 10;
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
