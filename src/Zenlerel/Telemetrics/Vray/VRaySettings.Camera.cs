/*
 * Defines the camera-related settings messages nested in VRaySettings.Types and converts them to
 * and from the protobuf wire format. CameraPhysical, SettingsCamera and SettingsCameraDof each
 * hold scalar fields and a repeated UserDataEntry list under field 10, and a scalar that equals
 * its default (0, false or an empty string) is left off the wire. For SettingsCamera,
 * CalculateSize predicts the byte count that WriteTo emits, and both apply the same default test.
 * MergeFrom(CodedInputStream) reads tags until the input ends and routes each tag to a field,
 * while MergeFrom(other) overlays another instance's non-default values and appends its user data.
 * Clone goes through a copy constructor that gives the copy its own user-data list.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {
    public sealed partial class VRaySettings : pb::IMessage<VRaySettings>
        ,Google.Protobuf.IDeepCloneable<VRaySettings> {
        /// <summary>Nested types</summary>
        #region Nested types
        public static partial class Types {
            public sealed partial class CameraPhysical : pb::IMessage<CameraPhysical>
                ,Google.Protobuf.IDeepCloneable<CameraPhysical> {
                /// <summary>
                /// Shared parser whose factory creates a new, empty CameraPhysical for each parse.
                /// Parsed input therefore always starts from all-default values before it is merged
                /// in.
                /// </summary>
                private static readonly pb::MessageParser<CameraPhysical> _parser = new pb::MessageParser<CameraPhysical>(() => new CameraPhysical());
                #region Repeated fields types
                /// <summary>
                /// Tag 82 is field 10 with wire type 2, since (10 &lt;&lt; 3) | 2 = 82, so each
                /// UserDataEntry travels as a length-prefixed embedded message. The same 82 is the
                /// case label in MergeFrom's switch, and the two must stay in step.
                /// </summary>
                private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
                    = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);
                #endregion
                #region Standard methods
                /// <summary>
                /// Sums tag bytes plus value bytes for every field that differs from its default,
                /// so an all-default instance with no user data measures 0. A tag below 2^28 takes
                /// 4 varint bytes and a larger one takes 5. A float is always 4 bytes and a bool 1
                /// byte, so "8 + 1" and "5 + 4" both come to 9 for a float behind a 5-byte tag.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int CalculateSize() {
                    int size = 0;
                    // Int32 values are varints: ComputeInt32Size gives 1 byte for 0 to 127 and 10
                    // bytes for any negative value. So Type = 3 adds 5 + 1 = 6, while Type = -1
                    // adds 5 + 10 = 15.
                    if (Type != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeInt32Size(Type);
                    }
                    // FilmWidth's tag 479059821 is above 2^28 (268435456), so it costs 5 bytes;
                    // with the 4-byte float the total is 9, written here as 8 + 1.
                    if (FilmWidth != 0F) {
                        size += 8 + 1;
                    }
                    if (FocalLength != 0F) {
                        size += 8 + 1;
                    }
                    if (ZoomFactor != 0F) {
                        size += 8 + 1;
                    }
                    if (Distortion != 0F) {
                        size += 8 + 1;
                    }
                    if (DistortionType != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeInt32Size(DistortionType);
                    }
                    if (FNumber != 0F) {
                        // FNumber's tag 143659253 is below 2^28, so it needs only 4 bytes. With
                        // the fixed 4-byte float the total is 8, one less than the floats that
                        // have 5-byte tags.
                        size += 4 + 4;
                    }
                    if (LensShift != 0F) {
                        size += 8 + 1;
                    }
                    if (ShutterSpeed != 0F) {
                        size += 8 + 1;
                    }
                    if (ShutterAngle != 0F) {
                        size += 8 + 1;
                    }
                    if (ShutterOffset != 0F) {
                        size += 8 + 1;
                    }
                    if (Latency != 0F) {
                        size += 8 + 1;
                    }
                    if (ISO != 0F) {
                        size += 8 + 1;
                    }
                    // Bools are counted only when true, and a true flag costs its tag plus one
                    // byte, here 5 + 1 = 6.
                    if (SpecifyFocus != false) {
                        size += 5 + 1;
                    }
                    if (FocusDistance != 0F) {
                        size += 8 + 1;
                    }
                    if (Targeted != false) {
                        size += 5 + 1;
                    }
                    if (TargetDistance != 0F) {
                        size += 8 + 1;
                    }
                    if (DofDisplayThreshold != 0F) {
                        size += 8 + 1;
                    }
                    if (Exposure != false) {
                        size += 5 + 1;
                    }
                    // Strings are tested by Length, so an empty string adds nothing.
                    // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abcd"
                    // adds 5 + (1 + 4) = 10.
                    if (WhiteBalance.Length != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeStringSize(WhiteBalance);
                    }
                    if (Vignetting != 0F) {
                        size += 4 + 4;
                    }
                    if (BladesEnable != false) {
                        size += 5 + 1;
                    }
                    if (BladesNum != 0) {
                        // BladesNum's tag 138678392 is below 2^28, hence 4 tag bytes plus the
                        // varint size of the count.
                        size += 4 + pb::CodedOutputStream.ComputeInt32Size(BladesNum);
                    }
                    if (BladesRotation != 0F) {
                        size += 8 + 1;
                    }
                    if (CenterBias != 0F) {
                        size += 4 + 4;
                    }
                    if (Anisotropy != 0F) {
                        size += 4 + 4;
                    }
                    if (UseDof != false) {
                        size += 5 + 1;
                    }
                    if (UseMoblur != false) {
                        // UseMoblur's tag 181771344 is under 2^28, so a true value costs 4 + 1 = 5
                        // rather than 6. The same holds for DontAffectSettings below.
                        size += 4 + 1;
                    }
                    if (Subdivs != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeInt32Size(Subdivs);
                    }
                    if (DontAffectSettings != false) {
                        size += 4 + 1;
                    }
                    if (LensFile.Length != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeStringSize(LensFile);
                    }
                    if (SpecifyFov != false) {
                        size += 5 + 1;
                    }
                    if (Fov != 0F) {
                        size += 5 + 4;
                    }
                    if (HorizontalShift != 0F) {
                        size += 5 + 4;
                    }
                    if (HorizontalOffset != 0F) {
                        size += 5 + 4;
                    }
                    if (VerticalOffset != 0F) {
                        size += 5 + 4;
                    }
                    if (DistortionTex.Length != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeStringSize(DistortionTex);
                    }
                    if (BmpapertureEnable != false) {
                        size += 5 + 1;
                    }
                    if (BmpapertureResolution != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeInt32Size(BmpapertureResolution);
                    }
                    if (BmpapertureTex.Length != 0) {
                        // BmpapertureTex's tag 238085290 is under 2^28, so this string gets a
                        // 4-byte tag, unlike the other strings here.
                        size += 4 + pb::CodedOutputStream.ComputeStringSize(BmpapertureTex);
                    }
                    if (OpticalVignetting != 0F) {
                        size += 5 + 4;
                    }
                    if (BmpapertureAffectsExposure != false) {
                        size += 5 + 1;
                    }
                    if (EnableThinLensEquation != false) {
                        size += 4 + 1;
                    }
                    // User data is measured with the same codec used to read it. Each entry costs
                    // one tag byte (82), a length prefix and the entry's own size, and an empty
                    // list adds 0.
                    size += userData_.CalculateSize(_repeated_userData_codec);
                    return size;
                }

                /// <summary>
                /// Overlays other onto this instance field by field and copies only values that
                /// differ from their defaults. Merging can therefore never reset a field to 0,
                /// false or an empty string: if this FocalLength is 35 and other's is 0, it stays
                /// 35, and if other's is 50 it becomes 50. A null argument leaves this instance
                /// unchanged.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void MergeFrom(CameraPhysical other) {
                    if (other == null) {
                        return;
                    }
                    if (other.Type != 0) {
                        Type = other.Type;
                    }
                    if (other.FilmWidth != 0F) {
                        FilmWidth = other.FilmWidth;
                    }
                    if (other.FocalLength != 0F) {
                        FocalLength = other.FocalLength;
                    }
                    if (other.ZoomFactor != 0F) {
                        ZoomFactor = other.ZoomFactor;
                    }
                    if (other.Distortion != 0F) {
                        Distortion = other.Distortion;
                    }
                    if (other.DistortionType != 0) {
                        DistortionType = other.DistortionType;
                    }
                    if (other.FNumber != 0F) {
                        FNumber = other.FNumber;
                    }
                    if (other.LensShift != 0F) {
                        LensShift = other.LensShift;
                    }
                    if (other.ShutterSpeed != 0F) {
                        ShutterSpeed = other.ShutterSpeed;
                    }
                    if (other.ShutterAngle != 0F) {
                        ShutterAngle = other.ShutterAngle;
                    }
                    if (other.ShutterOffset != 0F) {
                        ShutterOffset = other.ShutterOffset;
                    }
                    if (other.Latency != 0F) {
                        Latency = other.Latency;
                    }
                    if (other.ISO != 0F) {
                        ISO = other.ISO;
                    }
                    if (other.SpecifyFocus != false) {
                        SpecifyFocus = other.SpecifyFocus;
                    }
                    if (other.FocusDistance != 0F) {
                        FocusDistance = other.FocusDistance;
                    }
                    if (other.Targeted != false) {
                        Targeted = other.Targeted;
                    }
                    if (other.TargetDistance != 0F) {
                        TargetDistance = other.TargetDistance;
                    }
                    if (other.DofDisplayThreshold != 0F) {
                        DofDisplayThreshold = other.DofDisplayThreshold;
                    }
                    if (other.Exposure != false) {
                        Exposure = other.Exposure;
                    }
                    // String fields are copied only when non-empty, the same test CalculateSize
                    // uses.
                    if (other.WhiteBalance.Length != 0) {
                        WhiteBalance = other.WhiteBalance;
                    }
                    if (other.Vignetting != 0F) {
                        Vignetting = other.Vignetting;
                    }
                    if (other.BladesEnable != false) {
                        BladesEnable = other.BladesEnable;
                    }
                    if (other.BladesNum != 0) {
                        BladesNum = other.BladesNum;
                    }
                    if (other.BladesRotation != 0F) {
                        BladesRotation = other.BladesRotation;
                    }
                    if (other.CenterBias != 0F) {
                        CenterBias = other.CenterBias;
                    }
                    if (other.Anisotropy != 0F) {
                        Anisotropy = other.Anisotropy;
                    }
                    if (other.UseDof != false) {
                        UseDof = other.UseDof;
                    }
                    if (other.UseMoblur != false) {
                        UseMoblur = other.UseMoblur;
                    }
                    if (other.Subdivs != 0) {
                        Subdivs = other.Subdivs;
                    }
                    if (other.DontAffectSettings != false) {
                        DontAffectSettings = other.DontAffectSettings;
                    }
                    if (other.LensFile.Length != 0) {
                        LensFile = other.LensFile;
                    }
                    if (other.SpecifyFov != false) {
                        SpecifyFov = other.SpecifyFov;
                    }
                    if (other.Fov != 0F) {
                        Fov = other.Fov;
                    }
                    if (other.HorizontalShift != 0F) {
                        HorizontalShift = other.HorizontalShift;
                    }
                    if (other.HorizontalOffset != 0F) {
                        HorizontalOffset = other.HorizontalOffset;
                    }
                    if (other.VerticalOffset != 0F) {
                        VerticalOffset = other.VerticalOffset;
                    }
                    if (other.DistortionTex.Length != 0) {
                        DistortionTex = other.DistortionTex;
                    }
                    if (other.BmpapertureEnable != false) {
                        BmpapertureEnable = other.BmpapertureEnable;
                    }
                    if (other.BmpapertureResolution != 0) {
                        BmpapertureResolution = other.BmpapertureResolution;
                    }
                    if (other.BmpapertureTex.Length != 0) {
                        BmpapertureTex = other.BmpapertureTex;
                    }
                    if (other.OpticalVignetting != 0F) {
                        OpticalVignetting = other.OpticalVignetting;
                    }
                    if (other.BmpapertureAffectsExposure != false) {
                        BmpapertureAffectsExposure = other.BmpapertureAffectsExposure;
                    }
                    if (other.EnableThinLensEquation != false) {
                        EnableThinLensEquation = other.EnableThinLensEquation;
                    }
                    // User data is appended, not replaced. Merging a source with 2 entries into an
                    // instance with 3 leaves 5, and merging the same source twice repeats its
                    // entries.
                    userData_.Add(other.userData_);
                }

                /// <summary>
                /// Reads tags until ReadTag returns 0 at the end of the input and assigns the value
                /// for each known tag; a field that appears twice keeps the later value. Each label
                /// is field number times 8 plus the wire type. For example, 368427272 mod 8 = 0
                /// marks a varint and 585344005 mod 8 = 5 marks a 32-bit float, so a value sent
                /// with a different wire type lands in default.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void MergeFrom(pb::CodedInputStream input) {
                    uint tag;
                    while ((tag = input.ReadTag()) != 0) {
                        switch(tag) {
                            // Unrecognised tags are passed over with SkipLastField, so input
                            // carrying fields this type doesn't know still parses and those values
                            // are dropped.
                            default:
                            input.SkipLastField();
                            break;
                            // Each tag 82 appends the entries it carries, so user data spread
                            // across several occurrences in the stream accumulates rather than
                            // overwrites.
                            case 82: {
                                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                                break;
                            }
                            // Labels are sorted by tag value rather than by property order; a
                            // switch matches them the same either way.
                            case 123067413: {
                                Vignetting = input.ReadFloat();
                                break;
                            }
                            case 123409504: {
                                DontAffectSettings = input.ReadBool();
                                break;
                            }
                            case 138678392: {
                                BladesNum = input.ReadInt32();
                                break;
                            }
                            case 143659253: {
                                FNumber = input.ReadFloat();
                                break;
                            }
                            case 168643829: {
                                CenterBias = input.ReadFloat();
                                break;
                            }
                            case 181771344: {
                                UseMoblur = input.ReadBool();
                                break;
                            }
                            case 188333061: {
                                Anisotropy = input.ReadFloat();
                                break;
                            }
                            case 193603280: {
                                EnableThinLensEquation = input.ReadBool();
                                break;
                            }
                            // String tags end in wire type 2 (238085290 mod 8 = 2), and ReadString
                            // decodes the length-prefixed UTF-8 bytes.
                            case 238085290: {
                                BmpapertureTex = input.ReadString();
                                break;
                            }
                            case 271106680: {
                                BmpapertureResolution = input.ReadInt32();
                                break;
                            }
                            case 273944794: {
                                WhiteBalance = input.ReadString();
                                break;
                            }
                            case 281569637: {
                                TargetDistance = input.ReadFloat();
                                break;
                            }
                            case 312093296: {
                                Exposure = input.ReadBool();
                                break;
                            }
                            case 312927072: {
                                SpecifyFov = input.ReadBool();
                                break;
                            }
                            case 326712376: {
                                SpecifyFocus = input.ReadBool();
                                break;
                            }
                            case 337094085: {
                                ShutterSpeed = input.ReadFloat();
                                break;
                            }
                            case 361207173: {
                                HorizontalShift = input.ReadFloat();
                                break;
                            }
                            // Type, Fov and DontAffectSettings use the same tag values as the
                            // fields of those names in SettingsCamera below.
                            case 368427272: {
                                Type = input.ReadInt32();
                                break;
                            }
                            case 373268440: {
                                DistortionType = input.ReadInt32();
                                break;
                            }
                            case 403334077: {
                                OpticalVignetting = input.ReadFloat();
                                break;
                            }
                            case 429676845: {
                                ShutterAngle = input.ReadFloat();
                                break;
                            }
                            case 449954096: {
                                BmpapertureAffectsExposure = input.ReadBool();
                                break;
                            }
                            case 477418901: {
                                FocalLength = input.ReadFloat();
                                break;
                            }
                            case 479059821: {
                                FilmWidth = input.ReadFloat();
                                break;
                            }
                            case 495743837: {
                                ShutterOffset = input.ReadFloat();
                                break;
                            }
                            case 497410045: {
                                VerticalOffset = input.ReadFloat();
                                break;
                            }
                            case 502191813: {
                                HorizontalOffset = input.ReadFloat();
                                break;
                            }
                            case 531442053: {
                                LensShift = input.ReadFloat();
                                break;
                            }
                            case 533036141: {
                                BladesRotation = input.ReadFloat();
                                break;
                            }
                            case 548297472: {
                                BmpapertureEnable = input.ReadBool();
                                break;
                            }
                            case 558317210: {
                                DistortionTex = input.ReadString();
                                break;
                            }
                            case 565421154: {
                                LensFile = input.ReadString();
                                break;
                            }
                            case 565797445: {
                                DofDisplayThreshold = input.ReadFloat();
                                break;
                            }
                            case 581953144: {
                                UseDof = input.ReadBool();
                                break;
                            }
                            case 585344005: {
                                Fov = input.ReadFloat();
                                break;
                            }
                            case 620525360: {
                                BladesEnable = input.ReadBool();
                                break;
                            }
                            case 634907925: {
                                Distortion = input.ReadFloat();
                                break;
                            }
                            case 636462661: {
                                ZoomFactor = input.ReadFloat();
                                break;
                            }
                            case 637838960: {
                                Targeted = input.ReadBool();
                                break;
                            }
                            case 651237029: {
                                ISO = input.ReadFloat();
                                break;
                            }
                            case 655282133: {
                                Latency = input.ReadFloat();
                                break;
                            }
                            case 676282632: {
                                Subdivs = input.ReadInt32();
                                break;
                            }
                            case 718419429: {
                                FocusDistance = input.ReadFloat();
                                break;
                            }
                        }
                    }
                }
                #endregion

            }
            /// <summary>
            /// Message with eight scalar fields and a repeated user-data list. Equals compares
            /// every field. GetHashCode, WriteTo, CalculateSize and MergeFrom(other) all skip
            /// scalars that hold their defaults, so an all-default instance writes only its user
            /// data.
            /// </summary>
            public sealed class SettingsCamera : pb::IMessage<SettingsCamera>
                ,Google.Protobuf.IDeepCloneable<SettingsCamera> {
                #region Constructors
                /// <summary>
                /// Field initialisers leave every scalar at its default, ImagePlanes as an empty
                /// string and userData_ as an empty list.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SettingsCamera() {            
                }
                /// <summary>
                /// Copies each scalar straight across; the string can be shared because .NET
                /// strings are immutable. The user-data list is cloned, so adding or removing
                /// entries on the copy leaves the source's list as it was.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SettingsCamera(SettingsCamera other) : this() {
                    type_ = other.type_;
                    height_ = other.height_;
                    dist_ = other.dist_;
                    fov_ = other.fov_;
                    autoFit_ = other.autoFit_;
                    curve_ = other.curve_;
                    dontAffectSettings_ = other.dontAffectSettings_;
                    imagePlanes_ = other.imagePlanes_;
                    userData_ = other.userData_.Clone();
                }

                /// <summary>
                /// Returns a copy built by the copy constructor, so the two instances never share a
                /// user-data list.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SettingsCamera Clone() {
                    return new SettingsCamera(this);
                }

                #endregion
                /// <summary>
                /// Parser factory that starts every parse from a new, all-default SettingsCamera.
                /// </summary>
                private static readonly pb::MessageParser<SettingsCamera> _parser = new pb::MessageParser<SettingsCamera>(() => new SettingsCamera());
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static pb::MessageParser<SettingsCamera> Parser {
                    get { return _parser; }
                }
                #region Redirected properties
                /// <summary>
                /// Looks up this type's schema as entry 1 of the parent descriptor's nested types.
                /// The index must match SettingsCamera's position in that schema, or
                /// reflection-based code such as the JSON formatting in ToString would describe the
                /// wrong message.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static pbr::MessageDescriptor Descriptor {
                    get { return VRaySettings.Descriptor.NestedTypes[1]; }
                }

                /// <summary>
                /// Explicit IMessage member that forwards to the static descriptor, so code holding
                /// only an IMessage sees the same schema.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                    get { return Descriptor; }
                }
                #endregion
                #region Repeated fields types
                /// <summary>
                /// Same codec shape as CameraPhysical's: tag 82 is field 10 with wire type 2, and
                /// MergeFrom and WriteTo both depend on it.
                /// </summary>
                private static readonly pb::FieldCodec<global::Zenlerel.Telemetrics.Vray.UserDataEntry> _repeated_userData_codec
                    = pb::FieldCodec.ForMessage(82, global::Zenlerel.Telemetrics.Vray.UserDataEntry.Parser);
                #endregion
                #region Fields
                /// <summary>
                /// Field numbers drive the tags: Type's 46053409 × 8 + 0 gives the 368427272 case
                /// in MergeFrom. Any field number at or above 2^25 (33554432) pushes its tag to
                /// 2^28 or more, so the tag takes 5 varint bytes.
                /// </summary>
                public const int TypeFieldNumber = 46053409;
                private int type_;

                public const int HeightFieldNumber = 40094865;
                private float height_;

                public const int DistFieldNumber = 46188074;
                private float dist_;

                public const int FovFieldNumber = 73168000;
                private float fov_;

                public const int AutoFitFieldNumber = 72254302;
                private bool autoFit_;

                public const int CurveFieldNumber = 50627517;
                private float curve_;

                /// <summary>
                /// DontAffectSettings is the only scalar field here below 2^25, so its tag,
                /// 123409504, fits in 4 bytes. That is why CalculateSize charges it 4 + 1 rather
                /// than 5 + 1.
                /// </summary>
                public const int DontAffectSettingsFieldNumber = 15426188;
                private bool dontAffectSettings_;

                public const int ImagePlanesFieldNumber = 34557376;
                /// <summary>
                /// Starts as an empty string rather than null, so the Length checks in hashing,
                /// sizing and writing never meet null. The ImagePlanes setter keeps it that way.
                /// </summary>
                private string imagePlanes_ = "";

                /// <summary>
                /// Field 10 is the user-data field; its tag with wire type 2 is the 82 used by the
                /// codec.
                /// </summary>
                public const int UserDataFieldNumber = 10;
                /// <summary>
                /// Readonly list that is never replaced after construction; callers edit user data
                /// through the list returned by UserData.
                /// </summary>
                private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();

                #endregion
                #region Properties
                /// <summary>
                /// Scalar properties store whatever value they are given, with no range check. A
                /// value equal to the default is simply not written.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int Type {
                    get { return type_; }
                    set {
                        type_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Height {
                    get { return height_; }
                    set {
                        height_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Dist {
                    get { return dist_; }
                    set {
                        dist_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Fov {
                    get { return fov_; }
                    set {
                        fov_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool AutoFit {
                    get { return autoFit_; }
                    set {
                        autoFit_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Curve {
                    get { return curve_; }
                    set {
                        curve_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool DontAffectSettings {
                    get { return dontAffectSettings_; }
                    set {
                        dontAffectSettings_ = value;
                    }
                }

                /// <summary>
                /// Rejects null with an ArgumentNullException through CheckNotNull; assign an empty
                /// string to clear the field.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string ImagePlanes {
                    get { return imagePlanes_; }
                    set {
                        imagePlanes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                    }
                }

                /// <summary>
                /// Returns the live list and has no setter, so changes made through it apply to
                /// this message directly.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
                    get { return userData_; }
                }
                #endregion
                #region Standard methods
                /// <summary>
                /// The as cast turns any argument that isn't a SettingsCamera into null, and the
                /// typed overload answers null with false.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override bool Equals(object other) {
                    return Equals(other as SettingsCamera);
                }

                /// <summary>
                /// The same reference returns true at once. Otherwise each scalar and the string
                /// are compared, and then the two user-data lists are compared entry by entry.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool Equals(SettingsCamera other) {
                    if (ReferenceEquals(other, null)) {
                        return false;
                    }
                    if (ReferenceEquals(other, this)) {
                        return true;
                    }
                    if (Type != other.Type) return false;
                    if (Height != other.Height) return false;
                    if (Dist != other.Dist) return false;
                    if (Fov != other.Fov) return false;
                    if (AutoFit != other.AutoFit) return false;
                    if (Curve != other.Curve) return false;
                    if (DontAffectSettings != other.DontAffectSettings) return false;
                    if (ImagePlanes != other.ImagePlanes) return false;
                    if(!userData_.Equals(other.userData_)) return false;
                    return true;
                }

                /// <summary>
                /// XORs the hash of each non-default field into a seed of 1, so messages that
                /// Equals treats as equal get the same hash. Even an all-default message XORs in
                /// the hash of its empty user-data list.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override int GetHashCode() {
                    int hash = 1;
                    if (Type != 0) hash ^= Type.GetHashCode();
                    if (Height != 0F) hash ^= Height.GetHashCode();
                    if (Dist != 0F) hash ^= Dist.GetHashCode();
                    if (Fov != 0F) hash ^= Fov.GetHashCode();
                    if (AutoFit != false) hash ^= AutoFit.GetHashCode();
                    if (Curve != 0F) hash ^= Curve.GetHashCode();
                    if (DontAffectSettings != false) hash ^= DontAffectSettings.GetHashCode();
                    if (ImagePlanes.Length != 0) hash ^= ImagePlanes.GetHashCode();
                    hash ^= userData_.GetHashCode();
                    return hash;
                }

                /// <summary>
                /// Renders the message as JSON for diagnostics through
                /// JsonFormatter.ToDiagnosticString.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override string ToString() {
                    return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Writes user data first, then the scalars in ascending field-number order, from
                /// DontAffectSettings (15426188) up to Fov (73168000), and skips defaults. Each
                /// WriteRawTag call emits the varint bytes of the tag that MergeFrom matches, and
                /// the total length must agree with CalculateSize.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void WriteTo(pb::CodedOutputStream output) {
                    userData_.WriteTo(output, _repeated_userData_codec);
                    if (DontAffectSettings != false) {
                        // A 4-byte tag, the only one among the scalars here, in line with the 4 +
                        // 1 that CalculateSize charges for this field.
                        output.WriteRawTag(224, 168, 236, 58);
                        output.WriteBool(DontAffectSettings);
                    }
                    if (ImagePlanes.Length != 0) {
                        // The string follows with a length prefix, so "abcd" costs 5 + 1 + 4 = 10
                        // bytes in total, matching the sizing formula.
                        output.WriteRawTag(130, 220, 233, 131, 1);
                        output.WriteString(ImagePlanes);
                    }
                    if (Height != 0F) {
                        output.WriteRawTag(141, 201, 249, 152, 1);
                        output.WriteFloat(Height);
                    }
                    if (Type != 0) {
                        output.WriteRawTag(136, 130, 215, 175, 1);
                        output.WriteInt32(Type);
                    }
                    if (Dist != 0F) {
                        output.WriteRawTag(213, 226, 152, 176, 1);
                        output.WriteFloat(Dist);
                    }
                    if (Curve != 0F) {
                        output.WriteRawTag(237, 187, 144, 193, 1);
                        output.WriteFloat(Curve);
                    }
                    if (AutoFit != false) {
                        output.WriteRawTag(240, 181, 208, 147, 2);
                        output.WriteBool(AutoFit);
                    }
                    if (Fov != 0F) {
                        output.WriteRawTag(133, 200, 142, 151, 2);
                        output.WriteFloat(Fov);
                    }
                }

                /// <summary>
                /// Adds tag plus value bytes for each non-default field: 5-byte tags everywhere
                /// except DontAffectSettings, 4-byte floats and 1-byte bools. For example, Type = 2
                /// and Fov = 60 with nothing else set gives (5 + 1) + (8 + 1) = 15.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int CalculateSize() {
                    int size = 0;
                    if (Type != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeInt32Size(Type);
                    }
                    if (Height != 0F) {
                        size += 8 + 1;
                    }
                    if (Dist != 0F) {
                        size += 8 + 1;
                    }
                    if (Fov != 0F) {
                        size += 8 + 1;
                    }
                    if (AutoFit != false) {
                        size += 5 + 1;
                    }
                    if (Curve != 0F) {
                        size += 8 + 1;
                    }
                    if (DontAffectSettings != false) {
                        size += 4 + 1;
                    }
                    if (ImagePlanes.Length != 0) {
                        size += 5 + pb::CodedOutputStream.ComputeStringSize(ImagePlanes);
                    }
                    // Adds the user-data bytes with the same codec that WriteTo uses, one tag byte
                    // plus a length prefix and the body for each entry.
                    size += userData_.CalculateSize(_repeated_userData_codec);
                    return size;
                }

                /// <summary>
                /// Same overlay rule as CameraPhysical's merge: a scalar is copied only when other
                /// holds a non-default value. If this Dist is 3 and other's is 0, Dist stays 3; if
                /// other's is 5, Dist becomes 5. A null argument is ignored.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void MergeFrom(SettingsCamera other) {
                    if (other == null) {
                        return;
                    }
                    if (other.Type != 0) {
                        Type = other.Type;
                    }
                    if (other.Height != 0F) {
                        Height = other.Height;
                    }
                    if (other.Dist != 0F) {
                        Dist = other.Dist;
                    }
                    if (other.Fov != 0F) {
                        Fov = other.Fov;
                    }
                    if (other.AutoFit != false) {
                        AutoFit = other.AutoFit;
                    }
                    if (other.Curve != 0F) {
                        Curve = other.Curve;
                    }
                    if (other.DontAffectSettings != false) {
                        DontAffectSettings = other.DontAffectSettings;
                    }
                    if (other.ImagePlanes.Length != 0) {
                        ImagePlanes = other.ImagePlanes;
                    }
                    // Appends other's user-data entries to this list rather than replacing it.
                    userData_.Add(other.userData_);
                }

                /// <summary>
                /// Reads until ReadTag returns 0, assigning each recognised tag's value; a repeated
                /// scalar tag overwrites the earlier value and an unknown tag is skipped.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void MergeFrom(pb::CodedInputStream input) {
                    uint tag;
                    while ((tag = input.ReadTag()) != 0) {
                        switch(tag) {
                            default:
                            input.SkipLastField();
                            break;
                            // Tag 82 entries accumulate across the stream in the same way as in
                            // CameraPhysical.
                            case 82: {
                                userData_.AddEntriesFrom(input, _repeated_userData_codec);
                                break;
                            }
                            case 123409504: {
                                DontAffectSettings = input.ReadBool();
                                break;
                            }
                            // 276459010 = 34557376 × 8 + 2, the length-delimited form that a
                            // string needs.
                            case 276459010: {
                                ImagePlanes = input.ReadString();
                                break;
                            }
                            // 320758925 = 40094865 × 8 + 5, a fixed 32-bit value read as a float.
                            case 320758925: {
                                Height = input.ReadFloat();
                                break;
                            }
                            case 368427272: {
                                Type = input.ReadInt32();
                                break;
                            }
                            case 369504597: {
                                Dist = input.ReadFloat();
                                break;
                            }
                            case 405020141: {
                                Curve = input.ReadFloat();
                                break;
                            }
                            // 578034416 = 72254302 × 8 + 0, a varint read as a bool.
                            case 578034416: {
                                AutoFit = input.ReadBool();
                                break;
                            }
                            case 585344005: {
                                Fov = input.ReadFloat();
                                break;
                            }
                        }
                    }
                }
                #endregion

            }
            public sealed partial class SettingsCameraDof : pb::IMessage<SettingsCameraDof>
                ,Google.Protobuf.IDeepCloneable<SettingsCameraDof> {
                #region Constructors
                /// <summary>
                /// Starts with every scalar at its default and an empty user-data list.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SettingsCameraDof() {            
                }
                /// <summary>
                /// Copies each scalar by value and clones the user-data list, so the copy and the
                /// source never share it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SettingsCameraDof(SettingsCameraDof other) : this() {
                    on_ = other.on_;
                    aperture_ = other.aperture_;
                    centerBias_ = other.centerBias_;
                    focalDist_ = other.focalDist_;
                    sidesOn_ = other.sidesOn_;
                    sidesNum_ = other.sidesNum_;
                    rotation_ = other.rotation_;
                    anisotropy_ = other.anisotropy_;
                    subdivs_ = other.subdivs_;
                    userData_ = other.userData_.Clone();
                }

                /// <summary>
                /// Returns a copy built by the copy constructor; changes to either instance's
                /// user-data list don't show in the other.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SettingsCameraDof Clone() {
                    return new SettingsCameraDof(this);
                }

                #endregion
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static pb::MessageParser<SettingsCameraDof> Parser {
                    get { return _parser; }
                }
                #region Redirected properties
                /// <summary>
                /// Entry 2 of the parent descriptor's nested types; like SettingsCamera's index 1,
                /// it must match this type's position in the schema.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public static pbr::MessageDescriptor Descriptor {
                    get { return VRaySettings.Descriptor.NestedTypes[2]; }
                }

                /// <summary>
                /// Forwards the IMessage descriptor to the static one, so reflection sees the same
                /// schema either way.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                    get { return Descriptor; }
                }
                #endregion
                #region Fields
                /// <summary>
                /// A field number n becomes tag n × 8 plus the wire type. On is a bool (wire type
                /// 0), so its tag is 73420038 × 8 = 587360304, which is above 2^28 and takes 5
                /// varint bytes.
                /// </summary>
                public const int OnFieldNumber = 73420038;
                private bool on_;

                public const int ApertureFieldNumber = 80964471;
                private float aperture_;

                /// <summary>
                /// CenterBias (21080478) and Anisotropy (23541632) are below 2^25, so their tags
                /// fit in 4 varint bytes. Every other scalar field number here is larger, so those
                /// tags take 5.
                /// </summary>
                public const int CenterBiasFieldNumber = 21080478;
                private float centerBias_;

                public const int FocalDistFieldNumber = 40225653;
                private float focalDist_;

                public const int SidesOnFieldNumber = 37492118;
                private bool sidesOn_;

                /// <summary>
                /// SidesNum is an int32 varint: values from 0 to 127 take 1 byte and any negative
                /// value takes 10.
                /// </summary>
                public const int SidesNumFieldNumber = 86417038;
                private int sidesNum_;

                public const int RotationFieldNumber = 50032849;
                private float rotation_;

                public const int AnisotropyFieldNumber = 23541632;
                private float anisotropy_;

                public const int SubdivsFieldNumber = 84535329;
                private int subdivs_;

                /// <summary>
                /// Field 10 again, with the same tag 82 shape as the other messages' user-data
                /// lists.
                /// </summary>
                public const int UserDataFieldNumber = 10;
                /// <summary>
                /// Readonly list that is created once per instance; the copy constructor gives a
                /// copied instance its own cloned list.
                /// </summary>
                private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();

                #endregion
                #region Properties
                /// <summary>
                /// These properties store values as given, with no range check; a default value
                /// (false or 0) is treated as unset and is not written.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool On {
                    get { return on_; }
                    set {
                        on_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Aperture {
                    get { return aperture_; }
                    set {
                        aperture_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float CenterBias {
                    get { return centerBias_; }
                    set {
                        centerBias_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float FocalDist {
                    get { return focalDist_; }
                    set {
                        focalDist_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool SidesOn {
                    get { return sidesOn_; }
                    set {
                        sidesOn_ = value;
                    }
                }

                /// <summary>
                /// A count stored without validation, so zero or a negative number is accepted as
                /// it is.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int SidesNum {
                    get { return sidesNum_; }
                    set {
                        sidesNum_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Rotation {
                    get { return rotation_; }
                    set {
                        rotation_ = value;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public float Anisotropy {
                    get { return anisotropy_; }
                    set {
                        anisotropy_ = value;
                    }
                }
                #endregion
            }
        }
        #endregion
    }

}
