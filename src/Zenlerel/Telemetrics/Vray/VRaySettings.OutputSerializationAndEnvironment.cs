/*
 * Defines how two nested V-Ray settings messages, SettingsOutput and SettingsEnvironment, are
 * turned into Protocol Buffers bytes and rebuilt from them. For SettingsOutput, WriteTo emits each
 * field that differs from its default behind a precomputed tag. CalculateSize must predict that
 * byte count exactly. The two MergeFrom overloads fill an instance either from another instance or
 * from a byte stream. SettingsEnvironment holds the environment settings as strings, floats, an
 * int, flags and a repeated user-data list, with a copy constructor and Clone that give the copy
 * its own list.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Zenlerel.Telemetrics.Vray {
	public partial class VRaySettings {
		public static partial class Types {
			public sealed partial class SettingsOutput {
				/// <summary>
				/// Shared parser for SettingsOutput; its factory makes an empty instance that
				/// parsing then fills through MergeFrom(CodedInputStream).
				/// </summary>
				private static readonly pb::MessageParser<SettingsOutput> _parser
					= new pb::MessageParser<SettingsOutput>(() => new SettingsOutput());
				/// <summary>
				/// Codec for the repeated user-data entries, tied to tag 82, which is field number
				/// 10 with the length-delimited wire type: 10 * 8 + 2 = 82. WriteTo, CalculateSize
				/// and MergeFrom all use this one codec, so the tag cannot drift between writing
				/// and reading.
				/// </summary>
				private static readonly pb::FieldCodec<UserDataEntry> _repeated_userData_codec
					= pb::FieldCodec.ForMessage(82, UserDataEntry.Parser);
				
				/// <summary>
				/// Writes the message in proto3 style: a scalar equal to its default (0, 0F, false
				/// or an empty string) is left out entirely, so a reader sees it as unset. Every
				/// field is written in the same order as the ascending case values in
				/// MergeFrom(CodedInputStream).
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public void WriteTo(pb::CodedOutputStream output) {
					// User-data entries go first, each as its own tag-82 record. An empty list
					// writes nothing.
					userData_.WriteTo(output, _repeated_userData_codec);
					if (ImgRawFile != false) {
						// These raw bytes are the varint-encoded tag, written as is to skip
						// encoding it on each call. Their count (four here) is the constant
						// CalculateSize adds for this field, plus the value's size.
						output.WriteRawTag(184, 207, 226, 38);
						output.WriteBool(ImgRawFile);
					}
					// Floats are compared with 0F, so a negative zero also counts as equal and is
					// omitted. NaN is unequal to everything, so it is still written. The value
					// always takes four fixed bytes.
					if (FilmOffsetX != 0F) {
						output.WriteRawTag(133, 175, 186, 39);
						output.WriteFloat(FilmOffsetX);
					}
					if (FramesPerSecond != 0F) {
						output.WriteRawTag(237, 249, 196, 62);
						output.WriteFloat(FramesPerSecond);
					}
					if (RelementsSeparateFolders != false) {
						output.WriteRawTag(216, 175, 134, 66);
						output.WriteBool(RelementsSeparateFolders);
					}
					// Int32 values are written as varints; a negative value takes ten bytes, which
					// ComputeInt32Size in CalculateSize accounts for.
					if (ImgRawFileVFB != 0) {
						output.WriteRawTag(208, 212, 160, 71);
						output.WriteInt32(ImgRawFileVFB);
					}
					if (AnimRenumberStart != 0F) {
						output.WriteRawTag(221, 167, 192, 81);
						output.WriteFloat(AnimRenumberStart);
					}
					if (ImgPixelAspect != 0F) {
						output.WriteRawTag(221, 189, 204, 87);
						output.WriteFloat(ImgPixelAspect);
					}
					if (BmpHeight != 0) {
						output.WriteRawTag(248, 150, 243, 90);
						output.WriteInt32(BmpHeight);
					}
					if (AnimRenumberStep != 0F) {
						output.WriteRawTag(245, 243, 134, 93);
						output.WriteFloat(AnimRenumberStep);
					}
					if (BmpWidth != 0) {
						output.WriteRawTag(168, 244, 208, 98);
						output.WriteInt32(BmpWidth);
					}
					if (ImgSeparateAlpha != false) {
						output.WriteRawTag(152, 183, 179, 100);
						output.WriteBool(ImgSeparateAlpha);
					}
					if (RLeft != 0) {
						output.WriteRawTag(192, 215, 143, 107);
						output.WriteInt32(RLeft);
					}
					if (ImgWidth != 0) {
						output.WriteRawTag(216, 243, 194, 112);
						output.WriteInt32(ImgWidth);
					}
					if (AnimFramePadding != 0) {
						output.WriteRawTag(136, 193, 244, 113);
						output.WriteInt32(AnimFramePadding);
					}
					// A string is written as a length prefix followed by its UTF-8 bytes. An empty
					// string is the default and is not written.
					if (Frames.Length != 0) {
						output.WriteRawTag(162, 246, 181, 120);
						output.WriteString(Frames);
					}
					if (RgnLeft != 0F) {
						// From this field on, the tags are five bytes long, which is why
						// CalculateSize uses 9 rather than 8 for these floats and 6 rather than 5
						// for these bools.
						output.WriteRawTag(189, 138, 180, 133, 1);
						output.WriteFloat(RgnLeft);
					}
					if (AnimRenumberOn != false) {
						output.WriteRawTag(208, 218, 170, 145, 1);
						output.WriteBool(AnimRenumberOn);
					}
					if (AnimRenFrameStart != 0F) {
						output.WriteRawTag(205, 136, 130, 163, 1);
						output.WriteFloat(AnimRenFrameStart);
					}
					if (ImgDontSaveRgbChannel != false) {
						output.WriteRawTag(200, 128, 252, 179, 1);
						output.WriteBool(ImgDontSaveRgbChannel);
					}
					if (RelementsSeparateRgba != false) {
						output.WriteRawTag(168, 206, 157, 181, 1);
						output.WriteBool(RelementsSeparateRgba);
					}
					if (RTop != 0) {
						output.WriteRawTag(184, 152, 156, 210, 1);
						output.WriteInt32(RTop);
					}
					if (FrameStart != 0) {
						output.WriteRawTag(128, 158, 204, 210, 1);
						output.WriteInt32(FrameStart);
					}
					if (FrameStampEnabled != false) {
						output.WriteRawTag(160, 228, 219, 215, 1);
						output.WriteBool(FrameStampEnabled);
					}
					if (FilmOffsetY != 0F) {
						output.WriteRawTag(245, 183, 239, 215, 1);
						output.WriteFloat(FilmOffsetY);
					}
					if (AnimStart.Length != 0) {
						output.WriteRawTag(130, 215, 151, 216, 1);
						output.WriteString(AnimStart);
					}
					if (ImgDeepFile != false) {
						output.WriteRawTag(128, 179, 137, 221, 1);
						output.WriteBool(ImgDeepFile);
					}
					if (ImgFileNeedFrameNumber != false) {
						output.WriteRawTag(160, 166, 128, 253, 1);
						output.WriteBool(ImgFileNeedFrameNumber);
					}
					if (AnimEnd.Length != 0) {
						output.WriteRawTag(130, 182, 151, 254, 1);
						output.WriteString(AnimEnd);
					}
					if (ImgHeight != 0) {
						output.WriteRawTag(216, 225, 239, 255, 1);
						output.WriteInt32(ImgHeight);
					}
					if (RgnWidth != 0F) {
						output.WriteRawTag(181, 212, 192, 129, 2);
						output.WriteFloat(RgnWidth);
					}
					if (ImgFile.Length != 0) {
						output.WriteRawTag(250, 218, 149, 130, 2);
						output.WriteString(ImgFile);
					}
					if (ImgDir.Length != 0) {
						output.WriteRawTag(146, 174, 187, 133, 2);
						output.WriteString(ImgDir);
					}
					if (ImgSaveVelocityZeroBase != false) {
						output.WriteRawTag(232, 175, 192, 136, 2);
						output.WriteBool(ImgSaveVelocityZeroBase);
					}
					if (RWidth != 0) {
						output.WriteRawTag(200, 170, 238, 151, 2);
						output.WriteInt32(RWidth);
					}
					if (RHeight != 0) {
						output.WriteRawTag(216, 178, 128, 154, 2);
						output.WriteInt32(RHeight);
					}
					if (RelementsDivider.Length != 0) {
						output.WriteRawTag(242, 191, 246, 168, 2);
						output.WriteString(RelementsDivider);
					}
					if (FrameStampText.Length != 0) {
						output.WriteRawTag(170, 158, 145, 180, 2);
						output.WriteString(FrameStampText);
					}
					if (RgnTop != 0F) {
						output.WriteRawTag(245, 170, 131, 187, 2);
						output.WriteFloat(RgnTop);
					}
					if (RgnHeight != 0F) {
						output.WriteRawTag(165, 166, 207, 196, 2);
						output.WriteFloat(RgnHeight);
					}
					// Last field in tag order. Any field added to the message must be added here,
					// in CalculateSize and in both MergeFrom overloads, or the size and round trip
					// fall out of step.
					if (ImgNoAlpha != false) {
						output.WriteRawTag(184, 154, 251, 198, 2);
						output.WriteBool(ImgNoAlpha);
					}
				}
				/// <summary>
				/// Returns the exact number of bytes WriteTo will produce, using the same default
				/// checks. The fields are visited in a different order from WriteTo, which is
				/// harmless because only the total matters. A mismatch with WriteTo would break
				/// length-prefixed nesting of this message.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public int CalculateSize() {
					int size = 0;
					if (ImgWidth != 0) {
						// 4 is the length of ImgWidth's raw tag, and ComputeInt32Size adds the
						// varint length of the value. For example, ImgWidth = 1920 is at least 128
						// and under 16384, so it needs 2 bytes, giving 6 in total.
						size += 4 + pb::CodedOutputStream.ComputeInt32Size(ImgWidth);
					}
					if (ImgHeight != 0) {
						size += 5 + pb::CodedOutputStream.ComputeInt32Size(ImgHeight);
					}
					if (ImgPixelAspect != 0F) {
						// Fixed total of 8: a four-byte tag plus the four-byte float.
						size += 8;
					}
					if (ImgFile.Length != 0) {
						size += 5 + pb::CodedOutputStream.ComputeStringSize(ImgFile);
					}
					if (ImgDir.Length != 0) {
						size += 5 + pb::CodedOutputStream.ComputeStringSize(ImgDir);
					}
					if (ImgFileNeedFrameNumber != false) {
						// A bool with a five-byte tag: 5 + 1 value byte = 6.
						size += 6;
					}
					if (ImgSeparateAlpha != false) {
						// A bool with a four-byte tag: 4 + 1 = 5.
						size += 5;
					}
					if (ImgNoAlpha != false) {
						size += 6;
					}
					if (ImgDontSaveRgbChannel != false) {
						size += 6;
					}
					if (ImgSaveVelocityZeroBase != false) {
						size += 6;
					}
					if (ImgDeepFile != false) {
						size += 6;
					}
					if (ImgRawFile != false) {
						size += 5;
					}
					if (ImgRawFileVFB != 0) {
						size += 4 + pb::CodedOutputStream.ComputeInt32Size(ImgRawFileVFB);
					}
					if (AnimStart.Length != 0) {
						size += 5 + pb::CodedOutputStream.ComputeStringSize(AnimStart);
					}
					if (AnimEnd.Length != 0) {
						size += 5 + pb::CodedOutputStream.ComputeStringSize(AnimEnd);
					}
					if (AnimFramePadding != 0) {
						size += 4 + pb::CodedOutputStream.ComputeInt32Size(AnimFramePadding);
					}
					if (AnimRenumberOn != false) {
						size += 6;
					}
					if (AnimRenumberStart != 0F) {
						size += 8;
					}
					if (AnimRenumberStep != 0F) {
						size += 8;
					}
					if (AnimRenFrameStart != 0F) {
						// A five-byte tag plus a four-byte float gives 9.
						size += 9;
					}
					if (FrameStart != 0) {
						size += 5 + pb::CodedOutputStream.ComputeInt32Size(FrameStart);
					}
					if (FramesPerSecond != 0F) {
						size += 8;
					}
					if (Frames.Length != 0) {
						// ComputeStringSize counts the length prefix and the UTF-8 bytes. For
						// example, Frames = "1-10" gives 1 + 4 = 5, plus the 4-byte tag = 9.
						size += 4 + pb::CodedOutputStream.ComputeStringSize(Frames);
					}
					if (RgnLeft != 0F) {
						size += 9;
					}
					if (RgnWidth != 0F) {
						size += 9;
					}
					if (RgnTop != 0F) {
						size += 9;
					}
					if (RgnHeight != 0F) {
						size += 9;
					}
					if (BmpWidth != 0) {
						size += 4 + pb::CodedOutputStream.ComputeInt32Size(BmpWidth);
					}
					if (BmpHeight != 0) {
						size += 4 + pb::CodedOutputStream.ComputeInt32Size(BmpHeight);
					}
					if (RLeft != 0) {
						size += 4 + pb::CodedOutputStream.ComputeInt32Size(RLeft);
					}
					if (RWidth != 0) {
						size += 5 + pb::CodedOutputStream.ComputeInt32Size(RWidth);
					}
					if (RTop != 0) {
						size += 5 + pb::CodedOutputStream.ComputeInt32Size(RTop);
					}
					if (RHeight != 0) {
						size += 5 + pb::CodedOutputStream.ComputeInt32Size(RHeight);
					}
					if (FrameStampEnabled != false) {
						size += 6;
					}
					if (FrameStampText.Length != 0) {
						size += 5 + pb::CodedOutputStream.ComputeStringSize(FrameStampText);
					}
					if (RelementsSeparateFolders != false) {
						size += 5;
					}
					if (RelementsSeparateRgba != false) {
						size += 6;
					}
					if (RelementsDivider.Length != 0) {
						size += 5 + pb::CodedOutputStream.ComputeStringSize(RelementsDivider);
					}
					if (FilmOffsetX != 0F) {
						size += 8;
					}
					if (FilmOffsetY != 0F) {
						size += 9;
					}
					// Adds, for every user-data entry, its tag, its length prefix and its encoded
					// body. An empty list adds 0.
					size += userData_.CalculateSize(_repeated_userData_codec);
					return size;
				}
				/// <summary>
				/// Overlays another instance onto this one. A null argument changes nothing. A
				/// scalar is copied only when the other's value is not the default, so a merge can
				/// never reset a field: with this ImgWidth = 800 and other ImgWidth = 0, the result
				/// keeps 800.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public void MergeFrom(SettingsOutput other) {
					if (other == null) {
						return;
					}
					if (other.ImgWidth != 0) {
						ImgWidth = other.ImgWidth;
					}
					if (other.ImgHeight != 0) {
						ImgHeight = other.ImgHeight;
					}
					if (other.ImgPixelAspect != 0F) {
						ImgPixelAspect = other.ImgPixelAspect;
					}
					if (other.ImgFile.Length != 0) {
						ImgFile = other.ImgFile;
					}
					if (other.ImgDir.Length != 0) {
						ImgDir = other.ImgDir;
					}
					if (other.ImgFileNeedFrameNumber != false) {
						ImgFileNeedFrameNumber = other.ImgFileNeedFrameNumber;
					}
					if (other.ImgSeparateAlpha != false) {
						ImgSeparateAlpha = other.ImgSeparateAlpha;
					}
					if (other.ImgNoAlpha != false) {
						ImgNoAlpha = other.ImgNoAlpha;
					}
					if (other.ImgDontSaveRgbChannel != false) {
						ImgDontSaveRgbChannel = other.ImgDontSaveRgbChannel;
					}
					if (other.ImgSaveVelocityZeroBase != false) {
						ImgSaveVelocityZeroBase = other.ImgSaveVelocityZeroBase;
					}
					if (other.ImgDeepFile != false) {
						ImgDeepFile = other.ImgDeepFile;
					}
					if (other.ImgRawFile != false) {
						ImgRawFile = other.ImgRawFile;
					}
					if (other.ImgRawFileVFB != 0) {
						ImgRawFileVFB = other.ImgRawFileVFB;
					}
					if (other.AnimStart.Length != 0) {
						AnimStart = other.AnimStart;
					}
					if (other.AnimEnd.Length != 0) {
						AnimEnd = other.AnimEnd;
					}
					if (other.AnimFramePadding != 0) {
						AnimFramePadding = other.AnimFramePadding;
					}
					if (other.AnimRenumberOn != false) {
						AnimRenumberOn = other.AnimRenumberOn;
					}
					if (other.AnimRenumberStart != 0F) {
						AnimRenumberStart = other.AnimRenumberStart;
					}
					if (other.AnimRenumberStep != 0F) {
						AnimRenumberStep = other.AnimRenumberStep;
					}
					if (other.AnimRenFrameStart != 0F) {
						AnimRenFrameStart = other.AnimRenFrameStart;
					}
					if (other.FrameStart != 0) {
						FrameStart = other.FrameStart;
					}
					if (other.FramesPerSecond != 0F) {
						FramesPerSecond = other.FramesPerSecond;
					}
					if (other.Frames.Length != 0) {
						Frames = other.Frames;
					}
					if (other.RgnLeft != 0F) {
						RgnLeft = other.RgnLeft;
					}
					if (other.RgnWidth != 0F) {
						RgnWidth = other.RgnWidth;
					}
					if (other.RgnTop != 0F) {
						RgnTop = other.RgnTop;
					}
					if (other.RgnHeight != 0F) {
						RgnHeight = other.RgnHeight;
					}
					if (other.BmpWidth != 0) {
						BmpWidth = other.BmpWidth;
					}
					if (other.BmpHeight != 0) {
						BmpHeight = other.BmpHeight;
					}
					if (other.RLeft != 0) {
						RLeft = other.RLeft;
					}
					if (other.RWidth != 0) {
						RWidth = other.RWidth;
					}
					if (other.RTop != 0) {
						RTop = other.RTop;
					}
					if (other.RHeight != 0) {
						RHeight = other.RHeight;
					}
					if (other.FrameStampEnabled != false) {
						FrameStampEnabled = other.FrameStampEnabled;
					}
					if (other.FrameStampText.Length != 0) {
						FrameStampText = other.FrameStampText;
					}
					if (other.RelementsSeparateFolders != false) {
						RelementsSeparateFolders = other.RelementsSeparateFolders;
					}
					if (other.RelementsSeparateRgba != false) {
						RelementsSeparateRgba = other.RelementsSeparateRgba;
					}
					if (other.RelementsDivider.Length != 0) {
						RelementsDivider = other.RelementsDivider;
					}
					if (other.FilmOffsetX != 0F) {
						FilmOffsetX = other.FilmOffsetX;
					}
					if (other.FilmOffsetY != 0F) {
						FilmOffsetY = other.FilmOffsetY;
					}
					// User-data entries are appended, not replaced, so merging the same source
					// twice leaves its entries in the list twice.
					userData_.Add(other.userData_);
				}
				/// <summary>
				/// Reads tags until ReadTag returns 0 at the end of the input. Each known tag sets
				/// its field, so when a field appears more than once, the last value wins.
				/// User-data entries accumulate instead.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public void MergeFrom(pb::CodedInputStream input) {
					uint tag;
					while ((tag = input.ReadTag()) != 0) {
						switch (tag) {
							// Any unmatched tag has its value skipped and discarded. It is not
							// kept, so writing this message out again drops it.
							default:
								input.SkipLastField();
								break;
							// Each case value is the whole tag as one integer, field number and
							// wire type together: the same tags WriteTo emits as raw bytes. A
							// known field arriving with a different wire type yields a different
							// tag, so it falls to the skip branch.
							case 82: {
									userData_.AddEntriesFrom(input, _repeated_userData_codec);
									break;
								}
							// The case values ascend, and WriteTo follows the same order.
							case 81307576: {
									ImgRawFile = input.ReadBool();
									break;
								}
							case 82745221: {
									FilmOffsetX = input.ReadFloat();
									break;
								}
							case 131153133: {
									FramesPerSecond = input.ReadFloat();
									break;
								}
							case 138516440: {
									RelementsSeparateFolders = input.ReadBool();
									break;
								}
							case 149432912: {
									ImgRawFileVFB = input.ReadInt32();
									break;
								}
							case 170922973: {
									AnimRenumberStart = input.ReadFloat();
									break;
								}
							case 183705309: {
									ImgPixelAspect = input.ReadFloat();
									break;
								}
							case 190630776: {
									BmpHeight = input.ReadInt32();
									break;
								}
							case 195148277: {
									AnimRenumberStep = input.ReadFloat();
									break;
								}
							case 206846504: {
									BmpWidth = input.ReadInt32();
									break;
								}
							case 210557848: {
									ImgSeparateAlpha = input.ReadBool();
									break;
								}
							case 224652224: {
									RLeft = input.ReadInt32();
									break;
								}
							case 235977176: {
									ImgWidth = input.ReadInt32();
									break;
								}
							case 238887048: {
									AnimFramePadding = input.ReadInt32();
									break;
								}
							case 252541730: {
									Frames = input.ReadString();
									break;
								}
							case 279774525: {
									RgnLeft = input.ReadFloat();
									break;
								}
							case 304786768: {
									AnimRenumberOn = input.ReadBool();
									break;
								}
							case 341869645: {
									AnimRenFrameStart = input.ReadFloat();
									break;
								}
							case 377421896: {
									ImgDontSaveRgbChannel = input.ReadBool();
									break;
								}
							case 380069672: {
									RelementsSeparateRgba = input.ReadBool();
									break;
								}
							case 440863800: {
									RTop = input.ReadInt32();
									break;
								}
							case 441650944: {
									FrameStart = input.ReadInt32();
									break;
								}
							case 452391456: {
									FrameStampEnabled = input.ReadBool();
									break;
								}
							case 452713461: {
									FilmOffsetY = input.ReadFloat();
									break;
								}
							case 453372802: {
									AnimStart = input.ReadString();
									break;
								}
							case 463624576: {
									ImgDeepFile = input.ReadBool();
									break;
								}
							case 530584352: {
									ImgFileNeedFrameNumber = input.ReadBool();
									break;
								}
							case 533060354: {
									AnimEnd = input.ReadString();
									break;
								}
							case 536604888: {
									ImgHeight = input.ReadInt32();
									break;
								}
							case 540027445: {
									RgnWidth = input.ReadFloat();
									break;
								}
							case 541420922: {
									ImgFile = input.ReadString();
									break;
								}
							case 548329234: {
									ImgDir = input.ReadString();
									break;
								}
							case 554702824: {
									ImgSaveVelocityZeroBase = input.ReadBool();
									break;
								}
							case 586913096: {
									RWidth = input.ReadInt32();
									break;
								}
							case 591403352: {
									RHeight = input.ReadInt32();
									break;
								}
							case 622698482: {
									RelementsDivider = input.ReadString();
									break;
								}
							case 646205226: {
									FrameStampText = input.ReadString();
									break;
								}
							case 660657525: {
									RgnTop = input.ReadFloat();
									break;
								}
							case 680776485: {
									RgnHeight = input.ReadFloat();
									break;
								}
							case 685690168: {
									// ReadBool treats any nonzero varint as true.
									ImgNoAlpha = input.ReadBool();
									break;
								}
						}
					}
				}
			}
			public sealed partial class SettingsEnvironment : pb::IMessage<SettingsEnvironment>, pb::IMessage, global::System.IEquatable<SettingsEnvironment>, pb::IDeepCloneable<SettingsEnvironment> {
				/// <summary>Field number for the "bg_color" field.</summary>
				public const int BgColorFieldNumber = 67488877;
				/// <summary>Field number for the "bg_tex" field.</summary>
				public const int BgTexFieldNumber = 49845227;
				/// <summary>Field number for the "bg_tex_mult" field.</summary>
				public const int BgTexMultFieldNumber = 80790100;
				/// <summary>
				/// Multiplier floats start at 0, the proto3 default, until set or parsed.
				/// </summary>
				private float bgTexMult_;
				/// <summary>Field number for the "gi_color" field.</summary>
				public const int GiColorFieldNumber = 32241785;
				/// <summary>Field number for the "gi_tex" field.</summary>
				public const int GiTexFieldNumber = 80137494;
				/// <summary>Field number for the "gi_tex_mult" field.</summary>
				public const int GiTexMultFieldNumber = 35820652;
				private float giTexMult_;
				/// <summary>Field number for the "reflect_color" field.</summary>
				public const int ReflectColorFieldNumber = 73901734;
				/// <summary>Field number for the "reflect_tex" field.</summary>
				public const int ReflectTexFieldNumber = 69724306;
				/// <summary>Field number for the "reflect_tex_mult" field.</summary>
				public const int ReflectTexMultFieldNumber = 51268209;				
				private float reflectTexMult_;
				/// <summary>Field number for the "refract_color" field.</summary>
				public const int RefractColorFieldNumber = 56843309;
				/// <summary>Field number for the "refract_tex" field.</summary>
				public const int RefractTexFieldNumber = 80812366;
				/// <summary>Field number for the "refract_tex_mult" field.</summary>
				public const int RefractTexMultFieldNumber = 82488569;
				private float refractTexMult_;
				/// <summary>Field number for the "secondary_matte_color" field.</summary>
				public const int SecondaryMatteColorFieldNumber = 80791695;
				/// <summary>Field number for the "secondary_matte_tex" field.</summary>
				public const int SecondaryMatteTexFieldNumber = 37493115;
				/// <summary>Field number for the "secondary_matte_tex_mult" field.</summary>
				public const int SecondaryMatteTexMultFieldNumber = 13240594;
				private float secondaryMatteTexMult_;
				/// <summary>Field number for the "environment_volume" field.</summary>
				public const int EnvironmentVolumeFieldNumber = 83734767;
				/// <summary>Field number for the "num_environment_objects" field.</summary>
				public const int NumEnvironmentObjectsFieldNumber = 46136635;
				/// <summary>
				/// Plain int counter; starts at 0 and is copied as is by the copy constructor.
				/// </summary>
				private int numEnvironmentObjects_;
				/// <summary>Field number for the "global_light_level" field.</summary>
				public const int GlobalLightLevelFieldNumber = 84186490;
				/// <summary>Field number for the "use_bg" field.</summary>
				public const int UseBgFieldNumber = 39316577;
				/// <summary>
				/// The use flags start as false.
				/// </summary>
				private bool useBg_;
				/// <summary>Field number for the "use_gi" field.</summary>
				public const int UseGiFieldNumber = 17719440;
				private bool useGi_;
				/// <summary>Field number for the "use_reflect" field.</summary>
				public const int UseReflectFieldNumber = 50223213;
				private bool useReflect_;
				/// <summary>Field number for the "use_refract" field.</summary>
				public const int UseRefractFieldNumber = 85762308;
				private bool useRefract_;
				/// <summary>Field number for the "use_secondary_matte" field.</summary>
				public const int UseSecondaryMatteFieldNumber = 20308300;
				private bool useSecondaryMatte_;
				/// <summary>Field number for the "userData" field.</summary>
				public const int UserDataFieldNumber = 10;

				/// <summary>
				/// Shared parser used to build SettingsEnvironment instances from bytes.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public static pb::MessageParser<SettingsEnvironment> Parser {
					get { return _parser; }
				}
				/// <summary>
				/// Looks up this message's schema by position among VRaySettings' nested types, so
				/// it relies on the nested types keeping their order in that descriptor.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public static pbr::MessageDescriptor Descriptor {
					get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[11]; }
				}
				/// <summary>
				/// Explicit interface version that forwards to the static descriptor, so code
				/// holding only an IMessage gets the same schema.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				pbr::MessageDescriptor pb::IMessage.Descriptor {
					get { return Descriptor; }
				}
				/// <summary>
				/// Every string starts as "" rather than null, and the setters reject null, so the
				/// string properties never return null.
				/// </summary>
				private string bgColor_ = "";
				private string bgTex_ = "";
				private string giColor_ = "";
				private string giTex_ = "";
				private string reflectColor_ = "";
				private string reflectTex_ = "";
				private string refractColor_ = "";
				private string refractTex_ = "";
				private string secondaryMatteColor_ = "";
				private string secondaryMatteTex_ = "";
				private string environmentVolume_ = "";
				private string globalLightLevel_ = "";
				/// <summary>
				/// Each instance gets its own list at construction; the field is readonly, so the
				/// list itself can be changed only through its contents.
				/// </summary>
				private readonly pbc::RepeatedField<UserDataEntry> userData_ = new pbc::RepeatedField<UserDataEntry>();

				/// <summary>
				/// Nothing to do here: every default comes from the field initializers.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public SettingsEnvironment() {
				}
				/// <summary>
				/// Copy constructor behind Clone. Calling this() first runs the initializers; then
				/// every field is taken from the source. Strings and scalars are immutable values,
				/// so sharing them is enough.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public SettingsEnvironment(SettingsEnvironment other) : this() {
					bgColor_ = other.bgColor_;
					bgTex_ = other.bgTex_;
					bgTexMult_ = other.bgTexMult_;
					giColor_ = other.giColor_;
					giTex_ = other.giTex_;
					giTexMult_ = other.giTexMult_;
					reflectColor_ = other.reflectColor_;
					reflectTex_ = other.reflectTex_;
					reflectTexMult_ = other.reflectTexMult_;
					refractColor_ = other.refractColor_;
					refractTex_ = other.refractTex_;
					refractTexMult_ = other.refractTexMult_;
					secondaryMatteColor_ = other.secondaryMatteColor_;
					secondaryMatteTex_ = other.secondaryMatteTex_;
					secondaryMatteTexMult_ = other.secondaryMatteTexMult_;
					environmentVolume_ = other.environmentVolume_;
					numEnvironmentObjects_ = other.numEnvironmentObjects_;
					globalLightLevel_ = other.globalLightLevel_;
					useBg_ = other.useBg_;
					useGi_ = other.useGi_;
					useReflect_ = other.useReflect_;
					useRefract_ = other.useRefract_;
					useSecondaryMatte_ = other.useSecondaryMatte_;
					// The list is cloned, not shared, so adding entries to the copy does not
					// change the source's list.
					userData_ = other.userData_.Clone();
				}
				/// <summary>
				/// Returns a new instance filled by the copy constructor.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public SettingsEnvironment Clone() {
					return new SettingsEnvironment(this);
				}

				/// <summary>
				/// The setter passes the value through CheckNotNull, which throws
				/// ArgumentNullException on null. This keeps the non-null rule the empty-string
				/// initializers start with.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string BgColor {
					get { return bgColor_; }
					set {
						bgColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string BgTex {
					get { return bgTex_; }
					set {
						bgTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>
				/// Multiplier setters store any float unchecked, including NaN and negative values.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public float BgTexMult {
					get { return bgTexMult_; }
					set {
						bgTexMult_ = value;
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string GiColor {
					get { return giColor_; }
					set {
						giColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string GiTex {
					get { return giTex_; }
					set {
						giTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public float GiTexMult {
					get { return giTexMult_; }
					set {
						giTexMult_ = value;
					}
				}
				/// <summary>
				/// Like the other string properties: any non-null text is stored, and null throws.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string ReflectColor {
					get { return reflectColor_; }
					set {
						reflectColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string ReflectTex {
					get { return reflectTex_; }
					set {
						reflectTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public float ReflectTexMult {
					get { return reflectTexMult_; }
					set {
						reflectTexMult_ = value;
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string RefractColor {
					get { return refractColor_; }
					set {
						refractColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string RefractTex {
					get { return refractTex_; }
					set {
						refractTex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}
			}
		}
	}
}
