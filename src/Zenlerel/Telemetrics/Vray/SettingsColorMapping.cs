/*
 * Fills a color-mapping settings message from another instance or from protobuf wire data. The
 * object merge copies a field only when the source holds a non-default value and appends the
 * source's user-data entries. The stream merge loops over tags, assigns each recognized scalar
 * field and hands tag 82 to a shared codec that appends user-data entries. Both paths write into
 * the same private fields, so merging into an existing instance layers new values over old ones
 * instead of resetting it.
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

      /// <summary>VRay.Types.SettingsColorMapping</summary>
      public sealed partial class SettingsColorMapping : pb::IMessage<SettingsColorMapping> {
        /// <summary>
        /// Shared parser whose factory builds a fresh empty instance for each parse.
        /// </summary>
        private static readonly pb::MessageParser<SettingsColorMapping> _parser = new pb::MessageParser<SettingsColorMapping>(() => new SettingsColorMapping());
        /// <summary>
        /// Tag 82 is field 10 times 8 plus wire type 2 (length-delimited), the same value the
        /// stream merge switches on.
        /// </summary>
        private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
            = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SettingsColorMapping other) {
          if (other == null) {
            return;
          }
          // Only non-default source values are copied, so a zero, false or empty field in other
          // never clears a value set here; merging Gamma 0 onto Gamma 2.2 leaves 2.2.
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.AffectBackground != false) {
            AffectBackground = other.AffectBackground;
          }
          if (other.DarkMult != 0F) {
            DarkMult = other.DarkMult;
          }
          if (other.BrightMult != 0F) {
            BrightMult = other.BrightMult;
          }
          if (other.Gamma != 0F) {
            Gamma = other.Gamma;
          }
          if (other.SubpixelMapping != false) {
            SubpixelMapping = other.SubpixelMapping;
          }
          if (other.ClampOutput != false) {
            ClampOutput = other.ClampOutput;
          }
          if (other.ClampLevel != 0F) {
            ClampLevel = other.ClampLevel;
          }
          if (other.AdaptationOnly != 0) {
            AdaptationOnly = other.AdaptationOnly;
          }
          if (other.LinearWorkflow != false) {
            LinearWorkflow = other.LinearWorkflow;
          }
          // Strings are tested by length, so an empty Exposure in other keeps the current one.
          if (other.Exposure.Length != 0) {
            Exposure = other.Exposure;
          }
          // User data is appended: merging a source with 2 entries into an instance with 3 leaves
          // 5.
          userData_.Add(other.userData_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or the current message's bounds, which ends
          // the loop; a field seen twice keeps its last value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Unrecognized tags are skipped with their payload.
              default:
                input.SkipLastField();
                break;
              case 368427272: {
                Type = input.ReadInt32();
                break;
              }
              case 709234504: {
                AffectBackground = input.ReadBool();
                break;
              }
              case 536143053: {
                DarkMult = input.ReadFloat();
                break;
              }
              case 462509141: {
                BrightMult = input.ReadFloat();
                break;
              }
              case 119487477: {
                Gamma = input.ReadFloat();
                break;
              }
              case 297346504: {
                SubpixelMapping = input.ReadBool();
                break;
              }
              case 127206072: {
                ClampOutput = input.ReadBool();
                break;
              }
              case 532256517: {
                ClampLevel = input.ReadFloat();
                break;
              }
              case 546128088: {
                AdaptationOnly = input.ReadInt32();
                break;
              }
              case 646694104: {
                LinearWorkflow = input.ReadBool();
                break;
              }
              case 312093298: {
                Exposure = input.ReadString();
                break;
              }
              // Each tag-82 occurrence appends, so entries spread across the stream accumulate.
              case 82: {
                userData_.AddEntriesFrom(input, _repeated_userData_codec);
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
