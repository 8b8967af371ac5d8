/*
 * Writes a VRayPlugins message to a protobuf CodedOutputStream, one unsigned 32-bit property at a
 * time. WriteTo runs a fixed sequence of blocks. Each block checks whether its property is nonzero
 * and, if so, writes a precomputed varint tag followed by the value as a varint. Properties
 * holding 0 produce no bytes, so a message with every property zero writes nothing at all. The
 * blocks are laid out by increasing field number, which makes the byte output for a given set of
 * values deterministic. The method does not flush output, so a caller writing through a buffered
 * CodedOutputStream still has to flush it afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {
#region Messages
public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins>
    , pb::IMessage
    , global::System.IEquatable<VRayPlugins>
    , pb::IDeepCloneable<VRayPlugins>
{
    /// <summary>
    /// The attribute marks WriteTo as non-user code, so a debugger set to Just My Code steps over
    /// it. The method only reads this message's properties and appends to output. It never changes
    /// the message and returns nothing, so the number of bytes written has to be read from the
    /// stream. If every property is zero, no member of output is touched and the call returns
    /// having written nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
        // Zero is the proto3 default for a uint32 field, so skipping it loses nothing. A reader
        // that finds no tag for this field leaves the property at 0. It also means a property
        // explicitly set to 0 and one never set give identical output.
        if (RenderChannelRenderId != 0) {
            // The four bytes are the tag as a varint. Removing each byte's continuation bit gives
            // the digits 48, 122, 7 and 39, so the tag is 48 + 122*128 + 7*16384 + 39*2097152 =
            // 81919280. Its low three bits are 0, the varint wire type, and shifting right by
            // three gives field number 10239910. A shortcut used below is field = (first - 128)/8
            // + (second - 128)*16 + (third - 128)*2048 + last*262144.
            output.WriteRawTag(176, 250, 135, 39);
            // WriteUInt32 encodes the value as a varint of 1 to 5 bytes, seven bits per byte, with
            // the high bit marking that another byte follows. The value 1 becomes the single byte
            // 1, 300 becomes 172, 2, and 4294967295 takes five bytes. This block therefore adds 5
            // to 9 bytes in total.
            output.WriteUInt32(RenderChannelRenderId);
        }
        // Tag 240, 218, 135, 40 gives 14 + 90*16 + 7*2048 + 40*262144 = field 10501550. That is
        // larger than the previous 10239910, so the blocks keep ascending field order.
        if (BrdfHair != 0) {
            // A first tag byte that is a multiple of 8 has low three bits 0, meaning wire type 0
            // (varint). That matches the WriteUInt32 call that follows. A fixed32 encoding would
            // need wire type 5 instead, which would make this first byte 245 and require
            // WriteFixed32.
            output.WriteRawTag(240, 218, 135, 40);
            output.WriteUInt32(BrdfHair);
        }
        // Field 10853756 = 12 + 87*16 + 51*2048 + 41*262144. Tags that share the last byte 41
        // differ only in their lower bytes. Within that run the third byte's digit rises from
        // block to block: 51 here, 54 for TexBerconTile, then 84 for TexNormalMapFlip.
        if (TexBezierCurveColor != 0) {
            output.WriteRawTag(224, 215, 179, 41);
            output.WriteUInt32(TexBezierCurveColor);
        }
        // Field 10859019 = 11 + 32*16 + 54*2048 + 41*262144, just above TexBezierCurveColor's
        // 10853756.
        if (TexBerconTile != 0) {
            output.WriteRawTag(216, 160, 182, 41);
            output.WriteUInt32(TexBerconTile);
        }
        // Field 10920564 = 4 + 39*16 + 84*2048 + 41*262144. The next block's tag ends in 42, which
        // adds another 262144 to the base.
        if (TexNormalMapFlip != 0) {
            output.WriteRawTag(160, 167, 212, 41);
            output.WriteUInt32(TexNormalMapFlip);
        }
        // Field 11122288 = 0 + 103*16 + 54*2048 + 42*262144. A first byte of exactly 128 adds 0 to
        // the field number. It is still required, because its high bit tells the reader that more
        // tag bytes follow.
        if (TexLayeredNuke != 0) {
            output.WriteRawTag(128, 231, 182, 42);
            output.WriteUInt32(TexLayeredNuke);
        }
        if (TexModoExtractAlpha != 0) {
            output.WriteRawTag(128, 234, 192, 42);
            output.WriteUInt32(TexModoExtractAlpha);
        }
        // Field 11174974 = 14 + 67*16 + 80*2048 + 42*262144.
        if (SettingsImageFilter != 0) {
            output.WriteRawTag(240, 195, 208, 42);
            output.WriteUInt32(SettingsImageFilter);
        }
        if (SettingsColorMapping != 0) {
            output.WriteRawTag(208, 238, 172, 43);
            output.WriteUInt32(SettingsColorMapping);
        }
        // Field 11644547 = 3 + 104*16 + 53*2048 + 44*262144. Parsers accept fields in any order,
        // so moving this block would not change what a reader decodes. It would change the exact
        // byte sequence produced for the same values.
        if (UvwGenChannel != 0) {
            output.WriteRawTag(152, 232, 181, 44);
            output.WriteUInt32(UvwGenChannel);
        }
        if (BrdfSkinComplex != 0) {
            output.WriteRawTag(240, 157, 153, 45);
            output.WriteUInt32(BrdfSkinComplex);
        }
        // Field 11963602 = 2 + 77*16 + 81*2048 + 45*262144.
        if (OutputDeepWriter != 0) {
            output.WriteRawTag(144, 205, 209, 45);
            output.WriteUInt32(OutputDeepWriter);
        }
        if (Float3ToAColor != 0) {
            output.WriteRawTag(216, 237, 241, 46);
            output.WriteUInt32(Float3ToAColor);
        }
        if (TexMulti != 0) {
            output.WriteRawTag(136, 176, 229, 47);
            output.WriteUInt32(TexMulti);
        }
        // RenderChannelExtraTexInt, RenderChannelExtraTexFloat and RenderChannelExtraTex are three
        // separate fields, each with its own tag and its own zero test. A nonzero value in one
        // does not cause the others to be written.
        if (RenderChannelExtraTexInt != 0) {
            output.WriteRawTag(136, 147, 143, 48);
            output.WriteUInt32(RenderChannelExtraTexInt);
        }
        if (BrdfMultiBump != 0) {
            output.WriteRawTag(152, 174, 204, 48);
            output.WriteUInt32(BrdfMultiBump);
        }
        if (UvwGenObjectBBox != 0) {
            output.WriteRawTag(160, 203, 253, 48);
            output.WriteUInt32(UvwGenObjectBBox);
        }
        if (SphereFadeGizmo != 0) {
            output.WriteRawTag(208, 209, 130, 49);
            output.WriteUInt32(SphereFadeGizmo);
        }
        // Field 12913942 = 6 + 81*16 + 33*2048 + 49*262144. MtlWrapperMaya and MtlWrapper (field
        // 32685452, further down) are separate fields with separate tags. The shared name prefix
        // does not place their blocks together.
        if (MtlWrapperMaya != 0) {
            output.WriteRawTag(176, 209, 161, 49);
            output.WriteUInt32(MtlWrapperMaya);
        }
        if (EnvFogMeshGizmo != 0) {
            output.WriteRawTag(168, 137, 240, 49);
            output.WriteUInt32(EnvFogMeshGizmo);
        }
        // Field 13278295 = 7 + 69*16 + 83*2048 + 50*262144.
        if (BrdfDiffuseAsgvis != 0) {
            output.WriteRawTag(184, 197, 211, 50);
            output.WriteUInt32(BrdfDiffuseAsgvis);
        }
        if (GeomHair != 0) {
            output.WriteRawTag(224, 161, 159, 51);
            output.WriteUInt32(GeomHair);
        }
        if (AsgvisNode != 0) {
            output.WriteRawTag(224, 163, 231, 51);
            output.WriteUInt32(AsgvisNode);
        }
        // Field 13617289 = 9 + 8*16 + 121*2048 + 51*262144. A middle byte of 136 still carries the
        // continuation bit, and only its low seven bits, 8, count toward the number.
        if (BrdfLight != 0) {
            output.WriteRawTag(200, 136, 249, 51);
            output.WriteUInt32(BrdfLight);
        }
        if (TexModoInvert != 0) {
            output.WriteRawTag(192, 156, 133, 53);
            output.WriteUInt32(TexModoInvert);
        }
        if (TexOutput != 0) {
            output.WriteRawTag(232, 181, 200, 53);
            output.WriteUInt32(TexOutput);
        }
        if (TexModoSpecularRoughness != 0) {
            output.WriteRawTag(176, 168, 209, 53);
            output.WriteUInt32(TexModoSpecularRoughness);
        }
        if (TexColorToFloat != 0) {
            output.WriteRawTag(136, 136, 166, 54);
            output.WriteUInt32(TexColorToFloat);
        }
        // Field 14288230 = 6 + 86*16 + 64*2048 + 54*262144.
        if (SettingsPtexBaker != 0) {
            output.WriteRawTag(176, 214, 192, 54);
            output.WriteUInt32(SettingsPtexBaker);
        }
        if (MtlGlsl != 0) {
            output.WriteRawTag(240, 182, 141, 55);
            output.WriteUInt32(MtlGlsl);
        }
        // Instancer2 encodes field 14513212 (12 + 67*16 + 46*2048 + 55*262144). That is far below
        // Instancer's 33716490, so the block order follows field numbers and not names.
        if (Instancer2 != 0) {
            output.WriteRawTag(224, 195, 174, 55);
            output.WriteUInt32(Instancer2);
        }
        if (TexStencil != 0) {
            output.WriteRawTag(168, 199, 131, 57);
            output.WriteUInt32(TexStencil);
        }
        if (OutputTest != 0) {
            output.WriteRawTag(184, 156, 163, 57);
            output.WriteUInt32(OutputTest);
        }
        // Field 15466949 = 5 + 28*16 + 0*2048 + 59*262144. The third byte, 128, is a zero digit
        // that only keeps the varint going.
        if (SettingsEnvironment != 0) {
            output.WriteRawTag(168, 156, 128, 59);
            output.WriteUInt32(SettingsEnvironment);
        }
        if (SettingsRenderChannels != 0) {
            output.WriteRawTag(248, 198, 143, 59);
            output.WriteUInt32(SettingsRenderChannels);
        }
        if (BrdfRefraction != 0) {
            output.WriteRawTag(184, 194, 223, 60);
            output.WriteUInt32(BrdfRefraction);
        }
        if (RenderChannelInvertedFloat != 0) {
            output.WriteRawTag(128, 175, 243, 61);
            output.WriteUInt32(RenderChannelInvertedFloat);
        }
        if (TexXsiHlsAdjust != 0) {
            output.WriteRawTag(224, 234, 170, 62);
            output.WriteUInt32(TexXsiHlsAdjust);
        }
        // The writes are sequential, not all-or-nothing. If output runs out of space or its
        // underlying stream throws at any block, the bytes of every earlier nonzero field have
        // already been handed to output, and the later blocks are not reached.
        if (GeomBifrost != 0) {
            output.WriteRawTag(248, 140, 153, 63);
            output.WriteUInt32(GeomBifrost);
        }
        if (SettingsPhotonMap != 0) {
            output.WriteRawTag(248, 241, 154, 64);
            output.WriteUInt32(SettingsPhotonMap);
        }
        if (EnvironmentFog != 0) {
            output.WriteRawTag(192, 150, 166, 64);
            output.WriteUInt32(EnvironmentFog);
        }
        if (TexCellular != 0) {
            output.WriteRawTag(208, 185, 165, 65);
            output.WriteUInt32(TexCellular);
        }
        // Field 17192324 = 4 + 88*16 + 74*2048 + 65*262144.
        if (LightOmni != 0) {
            output.WriteRawTag(160, 216, 202, 65);
            output.WriteUInt32(LightOmni);
        }
        if (TexModoProcessFloat != 0) {
            output.WriteRawTag(128, 219, 138, 67);
            output.WriteUInt32(TexModoProcessFloat);
        }
        if (TexComposite != 0) {
            output.WriteRawTag(128, 141, 251, 67);
            output.WriteUInt32(TexComposite);
        }
        if (TexXsiFabric != 0) {
            output.WriteRawTag(184, 161, 139, 68);
            output.WriteUInt32(TexXsiFabric);
        }
        // Field 17955746 = 2 + 58*16 + 63*2048 + 68*262144. RenderChannelColor, much further down,
        // is a different field (51234392), not a variant of this one on the wire.
        if (RenderChannelColorModo != 0) {
            output.WriteRawTag(144, 186, 191, 68);
            output.WriteUInt32(RenderChannelColorModo);
        }
        if (GeomLocalRayserver != 0) {
            output.WriteRawTag(208, 175, 133, 69);
            output.WriteUInt32(GeomLocalRayserver);
        }
        if (TexUvwGenToTexture != 0) {
            output.WriteRawTag(144, 199, 187, 69);
            output.WriteUInt32(TexUvwGenToTexture);
        }
        if (MtlAsgvis != 0) {
            output.WriteRawTag(224, 152, 218, 69);
            output.WriteUInt32(MtlAsgvis);
        }
        if (RenderChannelMtlId != 0) {
            output.WriteRawTag(208, 201, 225, 69);
            output.WriteUInt32(RenderChannelMtlId);
        }
        if (TexRemapFloat != 0) {
            output.WriteRawTag(144, 132, 159, 70);
            output.WriteUInt32(TexRemapFloat);
        }
        // Field 18548176 = 0 + 93*16 + 96*2048 + 70*262144.
        if (FilterGaussian != 0) {
            output.WriteRawTag(128, 221, 224, 70);
            output.WriteUInt32(FilterGaussian);
        }
        if (LightSphere != 0) {
            output.WriteRawTag(232, 142, 137, 71);
            output.WriteUInt32(LightSphere);
        }
        if (PhxShaderTex != 0) {
            output.WriteRawTag(136, 130, 147, 72);
            output.WriteUInt32(PhxShaderTex);
        }
        if (BrdfBlinn != 0) {
            output.WriteRawTag(168, 153, 177, 72);
            output.WriteUInt32(BrdfBlinn);
        }
        if (MtlMdl != 0) {
            output.WriteRawTag(224, 223, 255, 72);
            output.WriteUInt32(MtlMdl);
        }
        if (GeomMeshTest != 0) {
            output.WriteRawTag(136, 163, 160, 73);
            output.WriteUInt32(GeomMeshTest);
        }
        // The nonzero test is the only guard. Any value from 1 up to uint.MaxValue is written as
        // it stands, since WriteUInt32 accepts the full 32-bit range.
        if (TexHsvToRgb != 0) {
            output.WriteRawTag(200, 243, 161, 74);
            output.WriteUInt32(TexHsvToRgb);
        }
        if (SettingsTextureCache != 0) {
            output.WriteRawTag(128, 240, 165, 75);
            output.WriteUInt32(SettingsTextureCache);
        }
        if (TexModoBlendLayersColor != 0) {
            output.WriteRawTag(184, 134, 240, 77);
            output.WriteUInt32(TexModoBlendLayersColor);
        }
        if (BrdfSimbiont != 0) {
            output.WriteRawTag(136, 176, 178, 78);
            output.WriteUInt32(BrdfSimbiont);
        }
        if (GeomMeshFile != 0) {
            output.WriteRawTag(152, 183, 212, 78);
            output.WriteUInt32(GeomMeshFile);
        }
        // Field 20689963 = 11 + 66*16 + 118*2048 + 78*262144.
        if (CameraDefault != 0) {
            output.WriteRawTag(216, 194, 246, 78);
            output.WriteUInt32(CameraDefault);
        }
        if (BrdfCookTorrance != 0) {
            output.WriteRawTag(184, 243, 249, 79);
            output.WriteUInt32(BrdfCookTorrance);
        }
        if (TexModoBlendLayersScalar != 0) {
            output.WriteRawTag(144, 217, 150, 81);
            output.WriteUInt32(TexModoBlendLayersScalar);
        }
        if (RenderChannelZDepth != 0) {
            output.WriteRawTag(240, 192, 201, 81);
            output.WriteUInt32(RenderChannelZDepth);
        }
        if (TexColorCurve != 0) {
            output.WriteRawTag(144, 236, 230, 81);
            output.WriteUInt32(TexColorCurve);
        }
        // Field 21562919 = 7 + 98*16 + 32*2048 + 82*262144.
        if (MtlRoundEdges != 0) {
            output.WriteRawTag(184, 226, 160, 82);
            output.WriteUInt32(MtlRoundEdges);
        }
        if (BrdfDiffuseForSss != 0) {
            output.WriteRawTag(160, 192, 137, 87);
            output.WriteUInt32(BrdfDiffuseForSss);
        }
        if (MtlSkp2Sided != 0) {
            output.WriteRawTag(216, 162, 153, 87);
            output.WriteUInt32(MtlSkp2Sided);
        }
        if (TexXsiNormalMap != 0) {
            output.WriteRawTag(200, 171, 197, 87);
            output.WriteUInt32(TexXsiNormalMap);
        }
        if (UvwGenPlanarWorld != 0) {
            output.WriteRawTag(184, 204, 164, 88);
            output.WriteUInt32(UvwGenPlanarWorld);
        }
        if (TexRenderHair != 0) {
            output.WriteRawTag(152, 209, 216, 88);
            output.WriteUInt32(TexRenderHair);
        }
        if (TexMayaHairColor != 0) {
            output.WriteRawTag(216, 231, 234, 90);
            output.WriteUInt32(TexMayaHairColor);
        }
        if (TexScalarCurve != 0) {
            output.WriteRawTag(168, 227, 244, 90);
            output.WriteUInt32(TexScalarCurve);
        }
        if (BrdfModoUnity != 0) {
            output.WriteRawTag(232, 172, 225, 91);
            output.WriteUInt32(BrdfModoUnity);
        }
        if (TexModoMaxColorComponent != 0) {
            output.WriteRawTag(184, 132, 241, 91);
            output.WriteUInt32(TexModoMaxColorComponent);
        }
        // WriteRawTag copies the precomputed bytes directly instead of encoding a field number at
        // run time. The bytes alone tell a reader which field the following varint belongs to, so
        // they must stay in step with this property's field number.
        if (PhxShaderPGroup != 0) {
            output.WriteRawTag(200, 234, 165, 93);
            output.WriteUInt32(PhxShaderPGroup);
        }
        if (TexXsiLayered != 0) {
            output.WriteRawTag(184, 213, 207, 95);
            output.WriteUInt32(TexXsiLayered);
        }
        // Field 25129142 = 6 + 11*16 + 110*2048 + 95*262144.
        if (TexInvert != 0) {
            output.WriteRawTag(176, 139, 238, 95);
            output.WriteUInt32(TexInvert);
        }
        if (SettingsRegionsGenerator != 0) {
            output.WriteRawTag(184, 162, 246, 95);
            output.WriteUInt32(SettingsRegionsGenerator);
        }
        // Field 25383190 = 6 + 17*16 + 106*2048 + 96*262144.
        if (RenderChannelMultiMatte != 0) {
            output.WriteRawTag(176, 145, 234, 96);
            output.WriteUInt32(RenderChannelMultiMatte);
        }
        if (TexFresnelAsgvis != 0) {
            output.WriteRawTag(248, 193, 203, 98);
            output.WriteUInt32(TexFresnelAsgvis);
        }
        if (TexCloth != 0) {
            output.WriteRawTag(152, 200, 132, 99);
            output.WriteUInt32(TexCloth);
        }
        if (TexXsiColor2Alpha != 0) {
            output.WriteRawTag(128, 236, 139, 99);
            output.WriteUInt32(TexXsiColor2Alpha);
        }
        if (PhxShaderTexAlpha != 0) {
            output.WriteRawTag(152, 232, 144, 99);
            output.WriteUInt32(PhxShaderTexAlpha);
        }
        if (TexInvertFloat != 0) {
            output.WriteRawTag(152, 194, 169, 102);
            output.WriteUInt32(TexInvertFloat);
        }
        if (TexVrayFurSampler != 0) {
            output.WriteRawTag(168, 141, 146, 103);
            output.WriteUInt32(TexVrayFurSampler);
        }
        if (TexRgbMultiplyMax != 0) {
            output.WriteRawTag(240, 132, 158, 103);
            output.WriteUInt32(TexRgbMultiplyMax);
        }
        if (TexModoFresnelSchlick != 0) {
            output.WriteRawTag(176, 144, 192, 103);
            output.WriteUInt32(TexModoFresnelSchlick);
        }
        if (LightOmniMax != 0) {
            output.WriteRawTag(200, 203, 194, 103);
            output.WriteUInt32(LightOmniMax);
        }
        if (ColorTextureToMono != 0) {
            output.WriteRawTag(168, 241, 235, 103);
            output.WriteUInt32(ColorTextureToMono);
        }
        if (GeomMayaHair != 0) {
            output.WriteRawTag(232, 235, 227, 105);
            output.WriteUInt32(GeomMayaHair);
        }
        if (BrdfGlass != 0) {
            output.WriteRawTag(224, 167, 171, 106);
            output.WriteUInt32(BrdfGlass);
        }
        if (RenderChannelDrBucket != 0) {
            output.WriteRawTag(136, 171, 178, 106);
            output.WriteUInt32(RenderChannelDrBucket);
        }
        if (TexXsiCell != 0) {
            output.WriteRawTag(240, 177, 254, 106);
            output.WriteUInt32(TexXsiCell);
        }
        if (TexSimplexNoise != 0) {
            output.WriteRawTag(232, 215, 159, 107);
            output.WriteUInt32(TexSimplexNoise);
        }
        // Each written property costs its tag length plus its varint length. A value of 127 fits
        // in one byte, while 128 needs two (128, 1), so this four-byte tag with value 128 comes to
        // 6 bytes.
        if (TexIcc != 0) {
            output.WriteRawTag(144, 238, 191, 107);
            output.WriteUInt32(TexIcc);
        }
        if (TexIdIntegerMap != 0) {
            output.WriteRawTag(232, 156, 200, 107);
            output.WriteUInt32(TexIdIntegerMap);
        }
        if (TexLayered != 0) {
            output.WriteRawTag(192, 164, 254, 107);
            output.WriteUInt32(TexLayered);
        }
        if (TexAColorOp != 0) {
            output.WriteRawTag(224, 201, 148, 110);
            output.WriteUInt32(TexAColorOp);
        }
        if (TexClamp != 0) {
            output.WriteRawTag(240, 205, 205, 110);
            output.WriteUInt32(TexClamp);
        }
        // Field 29142387 = 3 + 87*16 + 21*2048 + 111*262144.
        if (SettingsVrst != 0) {
            output.WriteRawTag(152, 215, 149, 111);
            output.WriteUInt32(SettingsVrst);
        }
        if (ParticleTex != 0) {
            output.WriteRawTag(248, 239, 169, 111);
            output.WriteUInt32(ParticleTex);
        }
        if (TexModoOpacityToVrayWeight != 0) {
            output.WriteRawTag(160, 169, 190, 111);
            output.WriteUInt32(TexModoOpacityToVrayWeight);
        }
        if (TexModoRayType != 0) {
            output.WriteRawTag(224, 162, 145, 112);
            output.WriteUInt32(TexModoRayType);
        }
        if (PhxShaderFoam != 0) {
            output.WriteRawTag(240, 187, 163, 113);
            output.WriteUInt32(PhxShaderFoam);
        }
        // Presence is inferred only from a nonzero value. A reader therefore cannot tell whether
        // SettingsCaustics was set to 0 or left untouched, because neither case emits a tag.
        if (SettingsCaustics != 0) {
            output.WriteRawTag(200, 255, 197, 113);
            output.WriteUInt32(SettingsCaustics);
        }
        if (TexModoProcess != 0) {
            output.WriteRawTag(136, 148, 227, 113);
            output.WriteUInt32(TexModoProcess);
        }
        if (TexBerconGrad != 0) {
            output.WriteRawTag(128, 183, 164, 114);
            output.WriteUInt32(TexBerconGrad);
        }
        // Field 30001161 = 9 + 0*16 + 57*2048 + 114*262144. If TexBitmap holds 1000, WriteUInt32
        // emits 232, 7: 1000 = 7*128 + 104, and 104 + 128 = 232. The block therefore writes 6
        // bytes.
        if (TexBitmap != 0) {
            output.WriteRawTag(200, 128, 185, 114);
            output.WriteUInt32(TexBitmap);
        }
        if (TexWater != 0) {
            output.WriteRawTag(208, 180, 206, 114);
            output.WriteUInt32(TexWater);
        }
        if (SunLight != 0) {
            output.WriteRawTag(184, 130, 150, 115);
            output.WriteUInt32(SunLight);
        }
        if (TexUserColor != 0) {
            output.WriteRawTag(160, 156, 170, 115);
            output.WriteUInt32(TexUserColor);
        }
        if (TexModoSampler != 0) {
            output.WriteRawTag(160, 225, 222, 115);
            output.WriteUInt32(TexModoSampler);
        }
        if (TexThickness != 0) {
            output.WriteRawTag(224, 251, 170, 116);
            output.WriteUInt32(TexThickness);
        }
        if (TexMaxHairInfo != 0) {
            output.WriteRawTag(248, 177, 175, 116);
            output.WriteUInt32(TexMaxHairInfo);
        }
        if (BrdfBump != 0) {
            output.WriteRawTag(184, 146, 221, 117);
            output.WriteUInt32(BrdfBump);
        }
        if (TexMayaFluidTransformed != 0) {
            output.WriteRawTag(128, 237, 151, 118);
            output.WriteUInt32(TexMayaFluidTransformed);
        }
        if (TexAnimationCurve != 0) {
            output.WriteRawTag(208, 228, 190, 118);
            output.WriteUInt32(TexAnimationCurve);
        }
        if (ColorCorrection != 0) {
            output.WriteRawTag(168, 211, 194, 118);
            output.WriteUInt32(ColorCorrection);
        }
        // Field 31163985 = 1 + 101*16 + 112*2048 + 118*262144.
        if (RenderView != 0) {
            output.WriteRawTag(136, 229, 240, 118);
            output.WriteUInt32(RenderView);
        }
        if (TexBillboardParticle != 0) {
            output.WriteRawTag(232, 239, 253, 118);
            output.WriteUInt32(TexBillboardParticle);
        }
        if (BrdfCsv != 0) {
            output.WriteRawTag(128, 174, 255, 119);
            output.WriteUInt32(BrdfCsv);
        }
        if (TexSmoke != 0) {
            output.WriteRawTag(128, 241, 176, 120);
            output.WriteUInt32(TexSmoke);
        }
        if (TexXsiColorCorrection != 0) {
            output.WriteRawTag(200, 157, 150, 121);
            output.WriteUInt32(TexXsiColorCorrection);
        }
        if (TexFloatComposite != 0) {
            output.WriteRawTag(152, 134, 230, 121);
            output.WriteUInt32(TexFloatComposite);
        }
        if (TexNoise != 0) {
            output.WriteRawTag(184, 129, 237, 122);
            output.WriteUInt32(TexNoise);
        }
        // Field 32685452 = 12 + 88*16 + 87*2048 + 124*262144.
        if (MtlWrapper != 0) {
            output.WriteRawTag(224, 216, 215, 124);
            output.WriteUInt32(MtlWrapper);
        }
        if (TexVertexColorDirect != 0) {
            output.WriteRawTag(152, 227, 135, 125);
            output.WriteUInt32(TexVertexColorDirect);
        }
        if (LightAmbientMax != 0) {
            output.WriteRawTag(160, 173, 152, 126);
            output.WriteUInt32(LightAmbientMax);
        }
        if (TexLuminance != 0) {
            output.WriteRawTag(200, 215, 166, 126);
            output.WriteUInt32(TexLuminance);
        }
        if (PhxShaderSimMesh != 0) {
            output.WriteRawTag(248, 130, 195, 126);
            output.WriteUInt32(PhxShaderSimMesh);
        }
        // Field 33231221 = 5 + 23*16 + 98*2048 + 126*262144.
        if (LightDirectModo != 0) {
            output.WriteRawTag(168, 151, 226, 126);
            output.WriteUInt32(LightDirectModo);
        }
        if (BrdfDiffuse != 0) {
            output.WriteRawTag(232, 218, 132, 127);
            output.WriteUInt32(BrdfDiffuse);
        }
        // SettingsExr carries the last and largest four-byte tag in the method: field 33431411 = 3
        // + 119*16 + 67*2048 + 127*262144. Four varint bytes hold 28 bits, and three of them go to
        // the wire type, so four-byte tags cover only field numbers below 2^25 = 33554432.
        if (SettingsExr != 0) {
            output.WriteRawTag(152, 247, 195, 127);
            output.WriteUInt32(SettingsExr);
        }
        // From here on the tags take five bytes. TexSnow's 168, 208, 191, 128, 1 gives 5 + 80*16 +
        // 63*2048 + 0*262144 + 1*33554432 = field 33684741. The fourth byte, 128, is now a
        // continuation byte, and the fifth byte counts in units of 2^25. A written value here
        // costs 6 to 10 bytes in total.
        if (TexSnow != 0) {
            output.WriteRawTag(168, 208, 191, 128, 1);
            output.WriteUInt32(TexSnow);
        }
        // Instancer is field 33716490 = 10 + 16*16 + 79*2048 + 0*262144 + 33554432, written after
        // TexSnow's 33684741.
        if (Instancer != 0) {
            output.WriteRawTag(208, 144, 207, 128, 1);
            output.WriteUInt32(Instancer);
        }
        if (LightMesh != 0) {
            output.WriteRawTag(240, 239, 136, 129, 1);
            output.WriteUInt32(LightMesh);
        }
        if (SettingsTiff != 0) {
            output.WriteRawTag(240, 238, 129, 130, 1);
            output.WriteUInt32(SettingsTiff);
        }
        if (LightIes != 0) {
            output.WriteRawTag(248, 183, 175, 130, 1);
            output.WriteUInt32(LightIes);
        }
        if (MtlLayeredBrdf != 0) {
            output.WriteRawTag(240, 253, 146, 131, 1);
            output.WriteUInt32(MtlLayeredBrdf);
        }
        // RtEngine is field 35054478 = 14 + 56*16 + 92*2048 + 5*262144 + 33554432.
        // SettingsRtEngine (field 69671749, further on) is a separate field, and neither write
        // depends on the other.
        if (RtEngine != 0) {
            output.WriteRawTag(240, 184, 220, 133, 1);
            output.WriteUInt32(RtEngine);
        }
        if (TexColorMask != 0) {
            output.WriteRawTag(152, 152, 231, 133, 1);
            output.WriteUInt32(TexColorMask);
        }
        if (TexModoChanModColorCorrect != 0) {
            output.WriteRawTag(144, 255, 155, 134, 1);
            output.WriteUInt32(TexModoChanModColorCorrect);
        }
        if (PhxShaderSimVol != 0) {
            output.WriteRawTag(240, 223, 226, 134, 1);
            output.WriteUInt32(PhxShaderSimVol);
        }
        if (TexFloatMask != 0) {
            output.WriteRawTag(216, 140, 144, 135, 1);
            output.WriteUInt32(TexFloatMask);
        }
        if (TexModoDiffuseRoughness != 0) {
            output.WriteRawTag(192, 177, 179, 135, 1);
            output.WriteUInt32(TexModoDiffuseRoughness);
        }
        if (TexGradient != 0) {
            output.WriteRawTag(184, 148, 202, 135, 1);
            output.WriteUInt32(TexGradient);
        }
        if (TexVectorOp != 0) {
            output.WriteRawTag(192, 161, 170, 136, 1);
            output.WriteUInt32(TexVectorOp);
        }
        if (TexFloatLogic != 0) {
            output.WriteRawTag(192, 171, 139, 138, 1);
            output.WriteUInt32(TexFloatLogic);
        }
        if (TexFloat != 0) {
            output.WriteRawTag(136, 228, 147, 139, 1);
            output.WriteUInt32(TexFloat);
        }
        if (TexMarbleMax != 0) {
            output.WriteRawTag(248, 195, 186, 139, 1);
            output.WriteUInt32(TexMarbleMax);
        }
        if (TexModoChanModLogic != 0) {
            output.WriteRawTag(200, 229, 180, 140, 1);
            output.WriteUInt32(TexModoChanModLogic);
        }
        if (TexCustomBitmap != 0) {
            output.WriteRawTag(168, 184, 191, 140, 1);
            output.WriteUInt32(TexCustomBitmap);
        }
        if (TexFresnel != 0) {
            output.WriteRawTag(208, 186, 129, 144, 1);
            output.WriteUInt32(TexFresnel);
        }
        if (TexModoEnvironmentColor != 0) {
            output.WriteRawTag(216, 242, 139, 144, 1);
            output.WriteUInt32(TexModoEnvironmentColor);
        }
        // Field 37912953 = 9 + 23*16 + 80*2048 + 16*262144 + 33554432.
        if (BrdfGgx != 0) {
            output.WriteRawTag(200, 151, 208, 144, 1);
            output.WriteUInt32(BrdfGgx);
        }
        if (SettingsImageSampler != 0) {
            output.WriteRawTag(128, 238, 157, 146, 1);
            output.WriteUInt32(SettingsImageSampler);
        }
        if (TexUserInteger != 0) {
            output.WriteRawTag(184, 182, 189, 146, 1);
            output.WriteUInt32(TexUserInteger);
        }
        if (VolumeScatterFog != 0) {
            output.WriteRawTag(208, 252, 202, 146, 1);
            output.WriteUInt32(VolumeScatterFog);
        }
        if (TexTemperature != 0) {
            output.WriteRawTag(216, 137, 155, 147, 1);
            output.WriteUInt32(TexTemperature);
        }
        if (TexSwitchInt != 0) {
            output.WriteRawTag(248, 230, 223, 147, 1);
            output.WriteUInt32(TexSwitchInt);
        }
        if (TexRgbaSplit != 0) {
            output.WriteRawTag(160, 228, 251, 148, 1);
            output.WriteUInt32(TexRgbaSplit);
        }
        if (MayaLightDirect != 0) {
            output.WriteRawTag(248, 188, 252, 149, 1);
            output.WriteUInt32(MayaLightDirect);
        }
        if (SettingsIrradianceMap != 0) {
            output.WriteRawTag(128, 168, 145, 150, 1);
            output.WriteUInt32(SettingsIrradianceMap);
        }
        if (TexHairSampler != 0) {
            output.WriteRawTag(200, 190, 196, 150, 1);
            output.WriteUInt32(TexHairSampler);
        }
        if (GeomDisplacedMesh != 0) {
            output.WriteRawTag(224, 155, 128, 151, 1);
            output.WriteUInt32(GeomDisplacedMesh);
        }
        if (TexScalarHairRootSampler != 0) {
            output.WriteRawTag(152, 149, 129, 151, 1);
            output.WriteUInt32(TexScalarHairRootSampler);
        }
        if (RenderChannelNodeId != 0) {
            output.WriteRawTag(248, 154, 140, 151, 1);
            output.WriteUInt32(RenderChannelNodeId);
        }
        if (TexVoxelData != 0) {
            output.WriteRawTag(200, 184, 161, 151, 1);
            output.WriteUInt32(TexVoxelData);
        }
        if (TexXsiRock != 0) {
            output.WriteRawTag(240, 221, 161, 151, 1);
            output.WriteUInt32(TexXsiRock);
        }
        if (UvwGenModo != 0) {
            output.WriteRawTag(216, 149, 137, 152, 1);
            output.WriteUInt32(UvwGenModo);
        }
        if (TexSwitchTransform != 0) {
            output.WriteRawTag(168, 216, 160, 152, 1);
            output.WriteUInt32(TexSwitchTransform);
        }
        if (BrdfScanned != 0) {
            output.WriteRawTag(136, 234, 229, 152, 1);
            output.WriteUInt32(BrdfScanned);
        }
        if (TexXsiScalar2Color != 0) {
            output.WriteRawTag(248, 219, 146, 153, 1);
            output.WriteUInt32(TexXsiScalar2Color);
        }
        if (TexChecker != 0) {
            output.WriteRawTag(216, 185, 188, 153, 1);
            output.WriteUInt32(TexChecker);
        }
        if (TexMayaFluid != 0) {
            output.WriteRawTag(152, 159, 239, 153, 1);
            output.WriteUInt32(TexMayaFluid);
        }
        if (BrdfPhong != 0) {
            output.WriteRawTag(136, 133, 141, 154, 1);
            output.WriteUInt32(BrdfPhong);
        }
        if (TexNoiseMaya != 0) {
            output.WriteRawTag(232, 187, 148, 157, 1);
            output.WriteUInt32(TexNoiseMaya);
        }
        if (VolumeXsiMulti != 0) {
            output.WriteRawTag(224, 172, 182, 157, 1);
            output.WriteUInt32(VolumeXsiMulti);
        }
        // Field 41504771 = 3 + 0*16 + 42*2048 + 30*262144 + 33554432. GeomMeshLoader and
        // GeomMeshLoader1 (field 41856126, a few blocks later) are independent fields, each
        // skipped on its own zero.
        if (GeomMeshLoader != 0) {
            output.WriteRawTag(152, 128, 170, 158, 1);
            output.WriteUInt32(GeomMeshLoader);
        }
        if (LightRectangle != 0) {
            output.WriteRawTag(208, 172, 190, 158, 1);
            output.WriteUInt32(LightRectangle);
        }
        if (MayaMultiplyDivide != 0) {
            output.WriteRawTag(128, 234, 251, 158, 1);
            output.WriteUInt32(MayaMultiplyDivide);
        }
        if (TexSwitchFloat != 0) {
            output.WriteRawTag(152, 182, 156, 159, 1);
            output.WriteUInt32(TexSwitchFloat);
        }
        // Field 41856126 = 14 + 71*16 + 85*2048 + 31*262144 + 33554432.
        if (GeomMeshLoader1 != 0) {
            output.WriteRawTag(240, 199, 213, 159, 1);
            output.WriteUInt32(GeomMeshLoader1);
        }
        if (BrdfHops != 0) {
            output.WriteRawTag(160, 237, 150, 160, 1);
            output.WriteUInt32(BrdfHops);
        }
        if (ColorCorrect != 0) {
            output.WriteRawTag(136, 211, 201, 160, 1);
            output.WriteUInt32(ColorCorrect);
        }
        if (TexModoInvertChannels != 0) {
            output.WriteRawTag(144, 191, 245, 160, 1);
            output.WriteUInt32(TexModoInvertChannels);
        }
        if (TexPtex != 0) {
            output.WriteRawTag(240, 232, 250, 160, 1);
            output.WriteUInt32(TexPtex);
        }
        if (Mtl2Sided != 0) {
            output.WriteRawTag(144, 131, 190, 161, 1);
            output.WriteUInt32(Mtl2Sided);
        }
        if (TexCombineFloat != 0) {
            output.WriteRawTag(232, 206, 182, 164, 1);
            output.WriteUInt32(TexCombineFloat);
        }
        if (SettingsTga != 0) {
            output.WriteRawTag(136, 167, 185, 164, 1);
            output.WriteUInt32(SettingsTga);
        }
        if (TexSurfIncidence != 0) {
            output.WriteRawTag(160, 190, 195, 165, 1);
            output.WriteUInt32(TexSurfIncidence);
        }
        if (TexAColorChannel != 0) {
            output.WriteRawTag(144, 166, 237, 165, 1);
            output.WriteUInt32(TexAColorChannel);
        }
        // Field 43498004 = 4 + 33*16 + 119*2048 + 37*262144 + 33554432.
        if (CameraDome != 0) {
            output.WriteRawTag(160, 161, 247, 165, 1);
            output.WriteUInt32(CameraDome);
        }
        if (FilterCatmullRom != 0) {
            output.WriteRawTag(184, 202, 179, 166, 1);
            output.WriteUInt32(FilterCatmullRom);
        }
        if (SettingsCamera != 0) {
            output.WriteRawTag(232, 191, 249, 166, 1);
            output.WriteUInt32(SettingsCamera);
        }
        if (UvwGenSwitch != 0) {
            output.WriteRawTag(216, 140, 221, 167, 1);
            output.WriteUInt32(UvwGenSwitch);
        }
        if (TexFalloffAsgvis != 0) {
            output.WriteRawTag(192, 217, 149, 168, 1);
            output.WriteUInt32(TexFalloffAsgvis);
        }
        if (GeomStaticNurbs != 0) {
            output.WriteRawTag(128, 237, 132, 169, 1);
            output.WriteUInt32(GeomStaticNurbs);
        }
        if (TrimmingRegion != 0) {
            output.WriteRawTag(216, 154, 141, 169, 1);
            output.WriteUInt32(TrimmingRegion);
        }
        if (ColorMapperTest != 0) {
            output.WriteRawTag(152, 167, 215, 169, 1);
            output.WriteUInt32(ColorMapperTest);
        }
        if (PhxShaderOceanTex != 0) {
            output.WriteRawTag(136, 136, 219, 169, 1);
            output.WriteUInt32(PhxShaderOceanTex);
        }
        if (TexModoLowHigh != 0) {
            output.WriteRawTag(184, 155, 135, 170, 1);
            output.WriteUInt32(TexModoLowHigh);
        }
        if (TexPerVertexHairSampler != 0) {
            output.WriteRawTag(240, 138, 161, 171, 1);
            output.WriteUInt32(TexPerVertexHairSampler);
        }
        if (TexXsiColor2Vector != 0) {
            output.WriteRawTag(224, 148, 184, 171, 1);
            output.WriteUInt32(TexXsiColor2Vector);
        }
        if (SettingsUnitsInfo != 0) {
            output.WriteRawTag(216, 239, 168, 173, 1);
            output.WriteUInt32(SettingsUnitsInfo);
        }
        if (MayaMtlMatte != 0) {
            output.WriteRawTag(128, 160, 246, 173, 1);
            output.WriteUInt32(MayaMtlMatte);
        }
        if (TexNoiseAsgvis != 0) {
            output.WriteRawTag(208, 226, 165, 175, 1);
            output.WriteUInt32(TexNoiseAsgvis);
        }
        if (SettingsVfb != 0) {
            output.WriteRawTag(216, 188, 226, 177, 1);
            output.WriteUInt32(SettingsVfb);
        }
        if (TexTemperatureToColor != 0) {
            output.WriteRawTag(200, 204, 237, 177, 1);
            output.WriteUInt32(TexTemperatureToColor);
        }
        if (FilterArea != 0) {
            output.WriteRawTag(184, 156, 149, 178, 1);
            output.WriteUInt32(FilterArea);
        }
        if (GeomParticleSystem != 0) {
            output.WriteRawTag(200, 226, 195, 178, 1);
            output.WriteUInt32(GeomParticleSystem);
        }
        if (TexSetRange != 0) {
            output.WriteRawTag(232, 188, 215, 179, 1);
            output.WriteUInt32(TexSetRange);
        }
        if (TexLut != 0) {
            output.WriteRawTag(144, 180, 216, 179, 1);
            output.WriteUInt32(TexLut);
        }
        if (GeomImagePlane != 0) {
            output.WriteRawTag(192, 158, 173, 180, 1);
            output.WriteUInt32(GeomImagePlane);
        }
        if (TexFloatOp != 0) {
            output.WriteRawTag(176, 185, 221, 180, 1);
            output.WriteUInt32(TexFloatOp);
        }
        if (VolumeAerialPerspective != 0) {
            output.WriteRawTag(152, 209, 239, 180, 1);
            output.WriteUInt32(VolumeAerialPerspective);
        }
        if (SceneModifierTest != 0) {
            output.WriteRawTag(240, 228, 202, 182, 1);
            // The method appends unconditionally to whatever is already in output. Writing two
            // messages into the same stream without length prefixes or other framing makes a
            // reader merge them into one.
            output.WriteUInt32(SceneModifierTest);
        }
        if (TexOcio != 0) {
            output.WriteRawTag(184, 165, 228, 183, 1);
            output.WriteUInt32(TexOcio);
        }
        if (TexVectorToColor != 0) {
            output.WriteRawTag(160, 216, 228, 183, 1);
            output.WriteUInt32(TexVectorToColor);
        }
        if (TexCondition2 != 0) {
            output.WriteRawTag(224, 186, 254, 183, 1);
            output.WriteUInt32(TexCondition2);
        }
        if (RenderChannelVelocity != 0) {
            output.WriteRawTag(192, 201, 190, 184, 1);
            output.WriteUInt32(RenderChannelVelocity);
        }
        if (RenderChannelBumpNormals != 0) {
            output.WriteRawTag(232, 190, 214, 184, 1);
            output.WriteUInt32(RenderChannelBumpNormals);
        }
        if (TexFalloff != 0) {
            output.WriteRawTag(184, 204, 240, 186, 1);
            output.WriteUInt32(TexFalloff);
        }
        if (TexXsiColorMix != 0) {
            output.WriteRawTag(152, 136, 171, 187, 1);
            output.WriteUInt32(TexXsiColorMix);
        }
        if (PhxShaderSimGeom != 0) {
            output.WriteRawTag(176, 228, 131, 189, 1);
            output.WriteUInt32(PhxShaderSimGeom);
        }
        if (TexFloatCorrect != 0) {
            output.WriteRawTag(168, 240, 147, 189, 1);
            output.WriteUInt32(TexFloatCorrect);
        }
        if (MtlMulti != 0) {
            output.WriteRawTag(184, 147, 191, 190, 1);
            output.WriteUInt32(MtlMulti);
        }
        if (TexParticleSampler != 0) {
            output.WriteRawTag(128, 148, 194, 190, 1);
            output.WriteUInt32(TexParticleSampler);
        }
        if (VolumeFog != 0) {
            output.WriteRawTag(168, 145, 153, 191, 1);
            output.WriteUInt32(VolumeFog);
        }
        if (MtlAngleBlend != 0) {
            output.WriteRawTag(200, 134, 161, 191, 1);
            output.WriteUInt32(MtlAngleBlend);
        }
        if (SettingsCameraDof != 0) {
            output.WriteRawTag(232, 209, 182, 191, 1);
            output.WriteUInt32(SettingsCameraDof);
        }
        if (TexMayaContrast != 0) {
            output.WriteRawTag(200, 181, 137, 192, 1);
            output.WriteUInt32(TexMayaContrast);
        }
        if (MtlToon != 0) {
            output.WriteRawTag(248, 191, 164, 192, 1);
            output.WriteUInt32(MtlToon);
        }
        if (MtlDoubleSided != 0) {
            output.WriteRawTag(224, 139, 220, 194, 1);
            output.WriteUInt32(MtlDoubleSided);
        }
        if (LightIesMax != 0) {
            output.WriteRawTag(136, 233, 234, 194, 1);
            output.WriteUInt32(LightIesMax);
        }
        if (TexInterpLinear != 0) {
            output.WriteRawTag(144, 231, 237, 194, 1);
            output.WriteUInt32(TexInterpLinear);
        }
        if (SettingsSgi != 0) {
            output.WriteRawTag(176, 200, 135, 195, 1);
            output.WriteUInt32(SettingsSgi);
        }
        // Field 51234392 = 8 + 101*16 + 56*2048 + 67*262144 + 33554432.
        if (RenderChannelColor != 0) {
            output.WriteRawTag(192, 229, 184, 195, 1);
            output.WriteUInt32(RenderChannelColor);
        }
        if (TexLayeredMax != 0) {
            output.WriteRawTag(176, 134, 164, 196, 1);
            output.WriteUInt32(TexLayeredMax);
        }
        if (MayaGamma != 0) {
            output.WriteRawTag(128, 191, 159, 197, 1);
            output.WriteUInt32(MayaGamma);
        }
        if (TexRaySwitch != 0) {
            output.WriteRawTag(232, 170, 189, 197, 1);
            output.WriteUInt32(TexRaySwitch);
        }
        if (TexBlendBumpNormal != 0) {
            output.WriteRawTag(144, 209, 218, 198, 1);
            output.WriteUInt32(TexBlendBumpNormal);
        }
        if (TexCombineColorLightMtl != 0) {
            output.WriteRawTag(176, 248, 204, 199, 1);
            output.WriteUInt32(TexCombineColorLightMtl);
        }
        // Field 52695285 = 5 + 15*16 + 2*2048 + 73*262144 + 33554432.
        if (TexDisplacacementRestrict != 0) {
            output.WriteRawTag(168, 143, 130, 201, 1);
            output.WriteUInt32(TexDisplacacementRestrict);
        }
        if (TexModoExtractColor != 0) {
            output.WriteRawTag(176, 196, 141, 201, 1);
            output.WriteUInt32(TexModoExtractColor);
        }
        if (GeomMetaballSystem != 0) {
            output.WriteRawTag(232, 189, 175, 202, 1);
            output.WriteUInt32(GeomMetaballSystem);
        }
        // Field 53108472 = 8 + 111*16 + 75*2048 + 74*262144 + 33554432.
        if (BrdfVrayMtl != 0) {
            output.WriteRawTag(192, 239, 203, 202, 1);
            output.WriteUInt32(BrdfVrayMtl);
        }
        if (TexAColor != 0) {
            output.WriteRawTag(200, 252, 212, 205, 1);
            output.WriteUInt32(TexAColor);
        }
        if (RenderChannelCoverage != 0) {
            output.WriteRawTag(216, 229, 232, 205, 1);
            output.WriteUInt32(RenderChannelCoverage);
        }
        if (SettingsGi != 0) {
            output.WriteRawTag(176, 213, 233, 205, 1);
            output.WriteUInt32(SettingsGi);
        }
        if (TexHairRootSampler != 0) {
            output.WriteRawTag(176, 229, 150, 206, 1);
            output.WriteUInt32(TexHairRootSampler);
        }
        if (TexParticleId != 0) {
            output.WriteRawTag(184, 141, 211, 206, 1);
            output.WriteUInt32(TexParticleId);
        }
        if (SettingsVfbChannels != 0) {
            output.WriteRawTag(232, 188, 243, 206, 1);
            output.WriteUInt32(SettingsVfbChannels);
        }
        if (TexFloatConstant != 0) {
            output.WriteRawTag(176, 249, 220, 207, 1);
            output.WriteUInt32(TexFloatConstant);
        }
        if (TexSpeckle != 0) {
            output.WriteRawTag(128, 155, 230, 207, 1);
            output.WriteUInt32(TexSpeckle);
        }
        if (TexRock != 0) {
            output.WriteRawTag(224, 163, 233, 208, 1);
            output.WriteUInt32(TexRock);
        }
        if (TexXsiFlagstone != 0) {
            output.WriteRawTag(248, 207, 249, 208, 1);
            output.WriteUInt32(TexXsiFlagstone);
        }
        if (TexScalarExponential != 0) {
            output.WriteRawTag(176, 235, 236, 209, 1);
            output.WriteUInt32(TexScalarExponential);
        }
        if (BrdfSampled != 0) {
            output.WriteRawTag(176, 194, 135, 210, 1);
            output.WriteUInt32(BrdfSampled);
        }
        if (TexColorSwitch != 0) {
            output.WriteRawTag(184, 250, 148, 210, 1);
            output.WriteUInt32(TexColorSwitch);
        }
        if (TexMaxGamma != 0) {
            output.WriteRawTag(136, 175, 166, 210, 1);
            output.WriteUInt32(TexMaxGamma);
        }
        if (UvwGenEnvironment != 0) {
            output.WriteRawTag(176, 214, 197, 210, 1);
            output.WriteUInt32(UvwGenEnvironment);
        }
        if (TexMeshVertexColorWithDefault != 0) {
            output.WriteRawTag(152, 176, 221, 210, 1);
            output.WriteUInt32(TexMeshVertexColorWithDefault);
        }
        if (TexEdges != 0) {
            output.WriteRawTag(152, 190, 230, 210, 1);
            output.WriteUInt32(TexEdges);
        }
        if (TexFloatPerVertexHairSampler != 0) {
            output.WriteRawTag(216, 192, 212, 211, 1);
            output.WriteUInt32(TexFloatPerVertexHairSampler);
        }
        if (TexMotionOcclusion != 0) {
            output.WriteRawTag(128, 201, 217, 211, 1);
            output.WriteUInt32(TexMotionOcclusion);
        }
        if (PhxShaderParticleTex != 0) {
            output.WriteRawTag(232, 135, 164, 212, 1);
            output.WriteUInt32(PhxShaderParticleTex);
        }
        // RawBitmapBuffer is field 55777261 = 13 + 126*16 + 98*2048 + 84*262144 + 33554432.
        // BitmapBuffer, later, is field 81880400, so the two are not adjacent on the wire.
        if (RawBitmapBuffer != 0) {
            output.WriteRawTag(232, 254, 226, 212, 1);
            output.WriteUInt32(RawBitmapBuffer);
        }
        if (RenderChannelExtraTexFloat != 0) {
            output.WriteRawTag(168, 237, 248, 212, 1);
            output.WriteUInt32(RenderChannelExtraTexFloat);
        }
        if (MtlVRmat != 0) {
            output.WriteRawTag(184, 190, 169, 213, 1);
            output.WriteUInt32(MtlVRmat);
        }
        if (BrdfFlakes != 0) {
            output.WriteRawTag(168, 240, 137, 216, 1);
            output.WriteUInt32(BrdfFlakes);
        }
        if (VrayClipper != 0) {
            output.WriteRawTag(176, 179, 166, 216, 1);
            output.WriteUInt32(VrayClipper);
        }
        if (GeomPartio != 0) {
            output.WriteRawTag(144, 226, 204, 216, 1);
            output.WriteUInt32(GeomPartio);
        }
        if (TexColorExponential != 0) {
            output.WriteRawTag(224, 225, 174, 217, 1);
            output.WriteUInt32(TexColorExponential);
        }
        if (TexCompMax != 0) {
            output.WriteRawTag(184, 128, 175, 217, 1);
            output.WriteUInt32(TexCompMax);
        }
        if (TexXsiSnow != 0) {
            output.WriteRawTag(216, 191, 198, 217, 1);
            output.WriteUInt32(TexXsiSnow);
        }
        if (TexMaskMax != 0) {
            output.WriteRawTag(136, 206, 234, 218, 1);
            output.WriteUInt32(TexMaskMax);
        }
        if (RenderChannelToon != 0) {
            output.WriteRawTag(152, 189, 246, 218, 1);
            output.WriteUInt32(RenderChannelToon);
        }
        if (TrimmingRegionsComplex != 0) {
            output.WriteRawTag(248, 136, 129, 219, 1);
            output.WriteUInt32(TrimmingRegionsComplex);
        }
        if (BrdfCarPaint != 0) {
            output.WriteRawTag(144, 193, 220, 219, 1);
            output.WriteUInt32(BrdfCarPaint);
        }
        // Field 57789546 = 10 + 70*16 + 57*2048 + 92*262144 + 33554432. LightDirect,
        // LightDirectModo (33231221) and LightDirectMax (80563080) are three independent fields
        // spread through the method by field number.
        if (LightDirect != 0) {
            output.WriteRawTag(208, 198, 185, 220, 1);
            output.WriteUInt32(LightDirect);
        }
        if (TexColor2Scalar != 0) {
            output.WriteRawTag(184, 154, 191, 220, 1);
            output.WriteUInt32(TexColor2Scalar);
        }
        if (PhxShaderSim != 0) {
            output.WriteRawTag(208, 240, 249, 221, 1);
            output.WriteUInt32(PhxShaderSim);
        }
        if (TexRemap != 0) {
            output.WriteRawTag(168, 202, 190, 222, 1);
            output.WriteUInt32(TexRemap);
        }
        if (TexXsiGradient != 0) {
            output.WriteRawTag(160, 248, 218, 223, 1);
            output.WriteUInt32(TexXsiGradient);
        }
        if (LightSpotMax != 0) {
            output.WriteRawTag(136, 164, 233, 224, 1);
            output.WriteUInt32(LightSpotMax);
        }
        if (RenderChannelDenoiser != 0) {
            output.WriteRawTag(136, 181, 193, 226, 1);
            output.WriteUInt32(RenderChannelDenoiser);
        }
        if (TexParticleShape != 0) {
            output.WriteRawTag(176, 251, 230, 226, 1);
            output.WriteUInt32(TexParticleShape);
        }
        if (TexSky != 0) {
            output.WriteRawTag(192, 231, 178, 227, 1);
            output.WriteUInt32(TexSky);
        }
        if (RenderChannelNormals != 0) {
            output.WriteRawTag(248, 199, 229, 228, 1);
            output.WriteUInt32(RenderChannelNormals);
        }
        if (TexModoInvertFloat != 0) {
            output.WriteRawTag(160, 144, 170, 229, 1);
            output.WriteUInt32(TexModoInvertFloat);
        }
        if (SettingsMotionBlur != 0) {
            output.WriteRawTag(232, 174, 128, 230, 1);
            output.WriteUInt32(SettingsMotionBlur);
        }
        if (TexWood != 0) {
            output.WriteRawTag(224, 227, 209, 231, 1);
            output.WriteUInt32(TexWood);
        }
        if (TexBifrostVvMix != 0) {
            output.WriteRawTag(128, 183, 187, 233, 1);
            output.WriteUInt32(TexBifrostVvMix);
        }
        if (TexOsl != 0) {
            output.WriteRawTag(144, 230, 231, 233, 1);
            output.WriteUInt32(TexOsl);
        }
        if (TexMayaHairTransparency != 0) {
            output.WriteRawTag(216, 190, 171, 234, 1);
            output.WriteUInt32(TexMayaHairTransparency);
        }
        if (BrdfModoUnreal != 0) {
            output.WriteRawTag(160, 156, 185, 234, 1);
            output.WriteUInt32(BrdfModoUnreal);
        }
        if (SettingsRaycaster != 0) {
            output.WriteRawTag(128, 235, 149, 235, 1);
            output.WriteUInt32(SettingsRaycaster);
        }
        if (TexColorCondition != 0) {
            output.WriteRawTag(192, 180, 207, 235, 1);
            output.WriteUInt32(TexColorCondition);
        }
        if (TexModoStencil != 0) {
            output.WriteRawTag(240, 175, 133, 236, 1);
            output.WriteUInt32(TexModoStencil);
        }
        if (TexCombineColor != 0) {
            output.WriteRawTag(136, 201, 138, 236, 1);
            output.WriteUInt32(TexCombineColor);
        }
        if (SphereFade != 0) {
            output.WriteRawTag(192, 222, 147, 236, 1);
            output.WriteUInt32(SphereFade);
        }
        if (TexLeather != 0) {
            output.WriteRawTag(216, 192, 169, 236, 1);
            output.WriteUInt32(TexLeather);
        }
        if (SettingsLightCache != 0) {
            output.WriteRawTag(184, 184, 174, 236, 1);
            output.WriteUInt32(SettingsLightCache);
        }
        // Field 62047195 = 11 + 61*16 + 88*2048 + 108*262144 + 33554432.
        if (GeomSphere != 0) {
            output.WriteRawTag(216, 189, 216, 236, 1);
            output.WriteUInt32(GeomSphere);
        }
        if (TexParticleDiffuse != 0) {
            output.WriteRawTag(168, 240, 239, 236, 1);
            output.WriteUInt32(TexParticleDiffuse);
        }
        if (TexForestColor != 0) {
            output.WriteRawTag(208, 225, 173, 238, 1);
            output.WriteUInt32(TexForestColor);
        }
        if (TexColorMathBasic != 0) {
            output.WriteRawTag(144, 231, 241, 238, 1);
            output.WriteUInt32(TexColorMathBasic);
        }
        if (TexOpenVdb != 0) {
            output.WriteRawTag(216, 205, 134, 239, 1);
            output.WriteUInt32(TexOpenVdb);
        }
        if (MtlOsl != 0) {
            output.WriteRawTag(240, 243, 169, 239, 1);
            output.WriteUInt32(MtlOsl);
        }
        if (TexSurfaceLuminance != 0) {
            output.WriteRawTag(176, 168, 206, 239, 1);
            output.WriteUInt32(TexSurfaceLuminance);
        }
        if (TexRgbToHsv != 0) {
            output.WriteRawTag(216, 140, 137, 240, 1);
            output.WriteUInt32(TexRgbToHsv);
        }
        if (CustomGlsl != 0) {
            output.WriteRawTag(160, 130, 155, 240, 1);
            output.WriteUInt32(CustomGlsl);
        }
        if (FilterMitNet != 0) {
            output.WriteRawTag(224, 190, 161, 241, 1);
            output.WriteUInt32(FilterMitNet);
        }
        if (TexDistance != 0) {
            output.WriteRawTag(200, 146, 224, 242, 1);
            output.WriteUInt32(TexDistance);
        }
        if (MtlBump != 0) {
            output.WriteRawTag(128, 183, 133, 243, 1);
            output.WriteUInt32(MtlBump);
        }
        if (TexRamp != 0) {
            output.WriteRawTag(176, 173, 153, 243, 1);
            output.WriteUInt32(TexRamp);
        }
        if (TexXsiMulti != 0) {
            output.WriteRawTag(248, 254, 154, 243, 1);
            output.WriteUInt32(TexXsiMulti);
        }
        if (TexModoReflectionRoughness != 0) {
            output.WriteRawTag(176, 228, 192, 243, 1);
            output.WriteUInt32(TexModoReflectionRoughness);
        }
        if (TexRgbaCombine != 0) {
            output.WriteRawTag(136, 191, 227, 243, 1);
            output.WriteUInt32(TexRgbaCombine);
        }
        if (TexModoSwizzle != 0) {
            output.WriteRawTag(128, 201, 227, 243, 1);
            output.WriteUInt32(TexModoSwizzle);
        }
        if (VrayStereoscopicSettings != 0) {
            output.WriteRawTag(160, 152, 249, 244, 1);
            output.WriteUInt32(VrayStereoscopicSettings);
        }
        if (TransformToTex != 0) {
            output.WriteRawTag(224, 255, 208, 245, 1);
            output.WriteUInt32(TransformToTex);
        }
        if (TexMeshVertexColorChannel != 0) {
            output.WriteRawTag(200, 153, 133, 246, 1);
            output.WriteUInt32(TexMeshVertexColorChannel);
        }
        if (TexMultiProjection != 0) {
            output.WriteRawTag(192, 156, 209, 246, 1);
            output.WriteUInt32(TexMultiProjection);
        }
        if (TexXsiColorBalance != 0) {
            output.WriteRawTag(176, 231, 253, 246, 1);
            output.WriteUInt32(TexXsiColorBalance);
        }
        if (TexDistanceBetween != 0) {
            output.WriteRawTag(192, 241, 234, 248, 1);
            output.WriteUInt32(TexDistanceBetween);
        }
        // Field 65312811 = 11 + 2*16 + 19*2048 + 121*262144 + 33554432.
        if (CameraPhysical != 0) {
            output.WriteRawTag(216, 130, 147, 249, 1);
            output.WriteUInt32(CameraPhysical);
        }
        if (BrdfReflection != 0) {
            output.WriteRawTag(208, 131, 186, 249, 1);
            output.WriteUInt32(BrdfReflection);
        }
        if (MtlOverride != 0) {
            output.WriteRawTag(184, 168, 177, 251, 1);
            output.WriteUInt32(MtlOverride);
        }
        if (SettingsCurrentFrame != 0) {
            output.WriteRawTag(200, 138, 213, 252, 1);
            output.WriteUInt32(SettingsCurrentFrame);
        }
        if (BsdfPointParticle != 0) {
            output.WriteRawTag(224, 199, 252, 252, 1);
            output.WriteUInt32(BsdfPointParticle);
        }
        if (MtlRenderStats != 0) {
            output.WriteRawTag(168, 157, 169, 253, 1);
            output.WriteUInt32(MtlRenderStats);
        }
        if (TexSoftbox != 0) {
            output.WriteRawTag(128, 206, 144, 254, 1);
            output.WriteUInt32(TexSoftbox);
        }
        if (TexScalarMathBasic != 0) {
            output.WriteRawTag(144, 186, 211, 254, 1);
            output.WriteUInt32(TexScalarMathBasic);
        }
        // Field 66761283 = 3 + 36*16 + 86*2048 + 126*262144 + 33554432.
        if (BrdfHair3 != 0) {
            output.WriteRawTag(152, 164, 214, 254, 1);
            output.WriteUInt32(BrdfHair3);
        }
        // TexRgbTintMax ends the tags whose fifth byte is 1: field 66836323 = 3 + 118*16 +
        // 122*2048 + 126*262144 + 33554432. A fifth byte of 1 spans fields 33554432 to 67108863.
        if (TexRgbTintMax != 0) {
            output.WriteRawTag(152, 246, 250, 254, 1);
            output.WriteUInt32(TexRgbTintMax);
        }
        // A fifth byte of 2 adds 2*33554432 = 67108864. So 4 + 116*16 + 13*2048 + 1*262144 +
        // 67108864 gives field 67399492 for SettingsHair.
        if (SettingsHair != 0) {
            output.WriteRawTag(160, 244, 141, 129, 2);
            output.WriteUInt32(SettingsHair);
        }
        if (RenderChannelGlossiness != 0) {
            output.WriteRawTag(232, 254, 245, 131, 2);
            output.WriteUInt32(RenderChannelGlossiness);
        }
        if (TexVectorProduct != 0) {
            output.WriteRawTag(184, 138, 146, 132, 2);
            output.WriteUInt32(TexVectorProduct);
        }
        if (TexBulge != 0) {
            output.WriteRawTag(152, 176, 235, 132, 2);
            output.WriteUInt32(TexBulge);
        }
        if (TexMayaHairIncandescence != 0) {
            output.WriteRawTag(184, 255, 151, 134, 2);
            output.WriteUInt32(TexMayaHairIncandescence);
        }
        if (TexModoRefractionRoughness != 0) {
            output.WriteRawTag(192, 153, 209, 134, 2);
            output.WriteUInt32(TexModoRefractionRoughness);
        }
        if (FilterSinc != 0) {
            output.WriteRawTag(128, 191, 154, 136, 2);
            output.WriteUInt32(FilterSinc);
        }
        if (MtlSelectRe != 0) {
            output.WriteRawTag(168, 251, 156, 136, 2);
            output.WriteUInt32(MtlSelectRe);
        }
        if (RenderChannelObjectSelect != 0) {
            output.WriteRawTag(136, 230, 218, 136, 2);
            output.WriteUInt32(RenderChannelObjectSelect);
        }
        if (VolumeMulti != 0) {
            output.WriteRawTag(216, 194, 150, 137, 2);
            output.WriteUInt32(VolumeMulti);
        }
        if (MtlStreakFade != 0) {
            output.WriteRawTag(240, 182, 207, 137, 2);
            output.WriteUInt32(MtlStreakFade);
        }
        // Field 69671749 = 5 + 52*16 + 99*2048 + 9*262144 + 67108864.
        if (SettingsRtEngine != 0) {
            output.WriteRawTag(168, 180, 227, 137, 2);
            output.WriteUInt32(SettingsRtEngine);
        }
        if (TexBerconDistortion != 0) {
            output.WriteRawTag(136, 214, 181, 140, 2);
            output.WriteUInt32(TexBerconDistortion);
        }
        if (BrdfAlHair != 0) {
            output.WriteRawTag(152, 193, 232, 141, 2);
            output.WriteUInt32(BrdfAlHair);
        }
        if (GeomStaticSmoothedMesh != 0) {
            output.WriteRawTag(232, 236, 196, 142, 2);
            output.WriteUInt32(GeomStaticSmoothedMesh);
        }
        if (BrdfDiffuseForSssAsgvis != 0) {
            output.WriteRawTag(136, 224, 137, 143, 2);
            output.WriteUInt32(BrdfDiffuseForSssAsgvis);
        }
        if (UvwGenMayaPlace2DTexture != 0) {
            output.WriteRawTag(168, 139, 141, 143, 2);
            output.WriteUInt32(UvwGenMayaPlace2DTexture);
        }
        if (TexDistanceToObject != 0) {
            output.WriteRawTag(216, 210, 184, 144, 2);
            output.WriteUInt32(TexDistanceToObject);
        }
        // BrdfSss2 is field 71635691 = 11 + 46*16 + 34*2048 + 17*262144 + 67108864.
        // BrdfSss2Complex (80113181) and BrdfSss (82942568) follow later as separate fields.
        if (BrdfSss2 != 0) {
            output.WriteRawTag(216, 174, 162, 145, 2);
            output.WriteUInt32(BrdfSss2);
        }
        // Field 71730316 = 12 + 72*16 + 80*2048 + 17*262144 + 67108864.
        if (GeomBox != 0) {
            output.WriteRawTag(224, 200, 208, 145, 2);
            output.WriteUInt32(GeomBox);
        }
        if (FilterPoint != 0) {
            output.WriteRawTag(224, 206, 163, 147, 2);
            output.WriteUInt32(FilterPoint);
        }
        if (MtlMaterialId != 0) {
            output.WriteRawTag(216, 247, 205, 147, 2);
            output.WriteUInt32(MtlMaterialId);
        }
        if (SettingsDmcGi != 0) {
            output.WriteRawTag(248, 214, 133, 148, 2);
            output.WriteUInt32(SettingsDmcGi);
        }
        if (BrdfAlSurface != 0) {
            output.WriteRawTag(144, 140, 249, 148, 2);
            output.WriteUInt32(BrdfAlSurface);
        }
        if (TexBerconWood != 0) {
            output.WriteRawTag(240, 188, 143, 149, 2);
            output.WriteUInt32(TexBerconWood);
        }
        if (MayaProjectionTex != 0) {
            output.WriteRawTag(184, 229, 188, 149, 2);
            output.WriteUInt32(MayaProjectionTex);
        }
        if (SettingsColorMappingModo != 0) {
            output.WriteRawTag(136, 244, 225, 150, 2);
            output.WriteUInt32(SettingsColorMappingModo);
        }
        if (VrayScene != 0) {
            output.WriteRawTag(200, 188, 137, 151, 2);
            output.WriteUInt32(VrayScene);
        }
        if (TexXsiWeightmapColorLookup != 0) {
            output.WriteRawTag(232, 149, 220, 151, 2);
            output.WriteUInt32(TexXsiWeightmapColorLookup);
        }
        if (TexGradRamp != 0) {
            output.WriteRawTag(128, 186, 252, 151, 2);
            output.WriteUInt32(TexGradRamp);
        }
        if (TexSwitchMatrix != 0) {
            output.WriteRawTag(168, 202, 219, 152, 2);
            output.WriteUInt32(TexSwitchMatrix);
        }
        // Node is field 74053622 = 6 + 127*16 + 62*2048 + 26*262144 + 67108864. A second byte of
        // 255 is the largest digit, 127, with the continuation bit set.
        if (Node != 0) {
            output.WriteRawTag(176, 255, 190, 154, 2);
            output.WriteUInt32(Node);
        }
        if (SettingsOutput != 0) {
            output.WriteRawTag(248, 250, 208, 154, 2);
            output.WriteUInt32(SettingsOutput);
        }
        if (FilterTriangle != 0) {
            output.WriteRawTag(136, 194, 194, 155, 2);
            output.WriteUInt32(FilterTriangle);
        }
        if (TexBezierCurve != 0) {
            output.WriteRawTag(136, 135, 255, 155, 2);
            output.WriteUInt32(TexBezierCurve);
        }
        if (TexModoUvResetAndFalloff != 0) {
            output.WriteRawTag(184, 241, 231, 156, 2);
            output.WriteUInt32(TexModoUvResetAndFalloff);
        }
        if (XsiUvwGenEnvironment != 0) {
            output.WriteRawTag(248, 253, 156, 157, 2);
            output.WriteUInt32(XsiUvwGenEnvironment);
        }
        if (TexUserScalar != 0) {
            output.WriteRawTag(184, 154, 208, 157, 2);
            output.WriteUInt32(TexUserScalar);
        }
        if (BrdfWard != 0) {
            output.WriteRawTag(136, 133, 233, 157, 2);
            output.WriteUInt32(BrdfWard);
        }
        if (SettingsOptions != 0) {
            output.WriteRawTag(152, 230, 189, 158, 2);
            output.WriteUInt32(SettingsOptions);
        }
        if (TexMultiX != 0) {
            output.WriteRawTag(160, 166, 206, 158, 2);
            output.WriteUInt32(TexMultiX);
        }
        if (TexSwirl != 0) {
            output.WriteRawTag(248, 139, 245, 158, 2);
            output.WriteUInt32(TexSwirl);
        }
        if (TexNoiseMax != 0) {
            output.WriteRawTag(208, 156, 149, 160, 2);
            output.WriteUInt32(TexNoiseMax);
        }
        if (BrdfHair2 != 0) {
            output.WriteRawTag(208, 210, 184, 160, 2);
            output.WriteUInt32(BrdfHair2);
        }
        if (FloatToTex != 0) {
            output.WriteRawTag(216, 214, 201, 160, 2);
            output.WriteUInt32(FloatToTex);
        }
        if (TexTiles != 0) {
            output.WriteRawTag(184, 185, 195, 161, 2);
            output.WriteUInt32(TexTiles);
        }
        if (BakeView != 0) {
            output.WriteRawTag(184, 201, 215, 161, 2);
            output.WriteUInt32(BakeView);
        }
        if (TexBlend != 0) {
            output.WriteRawTag(144, 217, 142, 163, 2);
            output.WriteUInt32(TexBlend);
        }
        if (TexXsiRipple != 0) {
            output.WriteRawTag(168, 238, 145, 164, 2);
            output.WriteUInt32(TexXsiRipple);
        }
        if (RenderChannelExtraTex != 0) {
            output.WriteRawTag(184, 228, 128, 165, 2);
            output.WriteUInt32(RenderChannelExtraTex);
        }
        if (VolumeChannels != 0) {
            output.WriteRawTag(176, 163, 198, 165, 2);
            output.WriteUInt32(VolumeChannels);
        }
        if (TexColorConstant != 0) {
            output.WriteRawTag(200, 189, 154, 166, 2);
            output.WriteUInt32(TexColorConstant);
        }
        if (UvwGenObject != 0) {
            output.WriteRawTag(128, 161, 192, 166, 2);
            output.WriteUInt32(UvwGenObject);
        }
        if (TexXsiBitmap != 0) {
            output.WriteRawTag(216, 223, 168, 168, 2);
            output.WriteUInt32(TexXsiBitmap);
        }
        if (TexColor8Mix != 0) {
            output.WriteRawTag(168, 251, 173, 168, 2);
            output.WriteUInt32(TexColor8Mix);
        }
        if (TexColorAverage != 0) {
            output.WriteRawTag(168, 233, 189, 168, 2);
            output.WriteUInt32(TexColorAverage);
        }
        if (TexColorLogic != 0) {
            output.WriteRawTag(248, 134, 193, 168, 2);
            output.WriteUInt32(TexColorLogic);
        }
        if (BrdfGlassGlossy != 0) {
            output.WriteRawTag(184, 200, 201, 168, 2);
            output.WriteUInt32(BrdfGlassGlossy);
        }
        // Field 77891405 = 13 + 116*16 + 16*2048 + 41*262144 + 67108864.
        if (LightDome != 0) {
            output.WriteRawTag(232, 244, 144, 169, 2);
            output.WriteUInt32(LightDome);
        }
        if (PhxShaderPrtLoader != 0) {
            output.WriteRawTag(168, 187, 198, 169, 2);
            output.WriteUInt32(PhxShaderPrtLoader);
        }
        if (UvwGenProjection != 0) {
            output.WriteRawTag(184, 199, 207, 169, 2);
            output.WriteUInt32(UvwGenProjection);
        }
        if (SettingsDefaultDisplacement != 0) {
            output.WriteRawTag(240, 207, 218, 169, 2);
            output.WriteUInt32(SettingsDefaultDisplacement);
        }
        if (MtlObjBBox != 0) {
            output.WriteRawTag(168, 224, 229, 169, 2);
            output.WriteUInt32(MtlObjBBox);
        }
        if (TexIntToFloat != 0) {
            output.WriteRawTag(160, 195, 253, 170, 2);
            output.WriteUInt32(TexIntToFloat);
        }
        if (TexColorCorrect != 0) {
            output.WriteRawTag(144, 146, 132, 171, 2);
            output.WriteUInt32(TexColorCorrect);
        }
        // Field 78549466 = 10 + 29*16 + 82*2048 + 43*262144 + 67108864.
        if (GeomPlane != 0) {
            output.WriteRawTag(208, 157, 210, 171, 2);
            output.WriteUInt32(GeomPlane);
        }
        if (TexMarble != 0) {
            output.WriteRawTag(248, 231, 229, 172, 2);
            output.WriteUInt32(TexMarble);
        }
        if (TexColorAndAlpha != 0) {
            output.WriteRawTag(216, 160, 156, 173, 2);
            output.WriteUInt32(TexColorAndAlpha);
        }
        if (UvwGenExplicit != 0) {
            output.WriteRawTag(224, 180, 139, 174, 2);
            output.WriteUInt32(UvwGenExplicit);
        }
        if (FilterCookVariable != 0) {
            output.WriteRawTag(144, 167, 163, 174, 2);
            output.WriteUInt32(FilterCookVariable);
        }
        if (TexSplat != 0) {
            output.WriteRawTag(240, 136, 162, 175, 2);
            output.WriteUInt32(TexSplat);
        }
        if (SphericalHarmonicsRenderer != 0) {
            output.WriteRawTag(152, 230, 240, 175, 2);
            output.WriteUInt32(SphericalHarmonicsRenderer);
        }
        if (LightSpot != 0) {
            output.WriteRawTag(184, 170, 245, 175, 2);
            output.WriteUInt32(LightSpot);
        }
        if (FilterLanczos != 0) {
            output.WriteRawTag(128, 198, 150, 176, 2);
            output.WriteUInt32(FilterLanczos);
        }
        if (TexStucco != 0) {
            output.WriteRawTag(224, 220, 168, 176, 2);
            output.WriteUInt32(TexStucco);
        }
        // Field 80113181 = 13 + 97*16 + 77*2048 + 49*262144 + 67108864.
        if (BrdfSss2Complex != 0) {
            output.WriteRawTag(232, 225, 205, 177, 2);
            output.WriteUInt32(BrdfSss2Complex);
        }
        if (TexXsiFalloff != 0) {
            output.WriteRawTag(248, 159, 177, 178, 2);
            output.WriteUInt32(TexXsiFalloff);
        }
        if (BrdfMirror != 0) {
            output.WriteRawTag(208, 219, 178, 178, 2);
            output.WriteUInt32(BrdfMirror);
        }
        if (SettingsDmcSampler != 0) {
            output.WriteRawTag(192, 244, 196, 178, 2);
            output.WriteUInt32(SettingsDmcSampler);
        }
        if (TexMeshVertexColor != 0) {
            output.WriteRawTag(208, 225, 199, 178, 2);
            output.WriteUInt32(TexMeshVertexColor);
        }
        if (TexBerconNoise != 0) {
            output.WriteRawTag(208, 185, 236, 178, 2);
            output.WriteUInt32(TexBerconNoise);
        }
        if (SettingsPng != 0) {
            output.WriteRawTag(192, 201, 237, 178, 2);
            output.WriteUInt32(SettingsPng);
        }
        if (TexMayaFluidCombined != 0) {
            output.WriteRawTag(240, 220, 128, 179, 2);
            output.WriteUInt32(TexMayaFluidCombined);
        }
        if (TexMultiFloat != 0) {
            output.WriteRawTag(200, 182, 154, 179, 2);
            output.WriteUInt32(TexMultiFloat);
        }
        // Field 80563080 = 8 + 56*16 + 41*2048 + 51*262144 + 67108864.
        if (LightDirectMax != 0) {
            output.WriteRawTag(192, 184, 169, 179, 2);
            output.WriteUInt32(LightDirectMax);
        }
        if (BrdfStochasticFlakes != 0) {
            output.WriteRawTag(128, 179, 221, 179, 2);
            output.WriteUInt32(BrdfStochasticFlakes);
        }
        if (BrdfLayered != 0) {
            output.WriteRawTag(136, 186, 141, 180, 2);
            output.WriteUInt32(BrdfLayered);
        }
        if (PhxShaderCache != 0) {
            output.WriteRawTag(200, 218, 155, 180, 2);
            output.WriteUInt32(PhxShaderCache);
        }
        // Field 80834276 = 4 + 110*16 + 45*2048 + 52*262144 + 67108864.
        if (GeomStaticMesh != 0) {
            output.WriteRawTag(160, 238, 173, 180, 2);
            output.WriteUInt32(GeomStaticMesh);
        }
        if (TexXsiWood != 0) {
            output.WriteRawTag(192, 152, 212, 180, 2);
            output.WriteUInt32(TexXsiWood);
        }
        if (TexMayaConversion != 0) {
            output.WriteRawTag(152, 151, 159, 182, 2);
            output.WriteUInt32(TexMayaConversion);
        }
        if (MtlSingleBrdf != 0) {
            output.WriteRawTag(144, 203, 132, 183, 2);
            output.WriteUInt32(MtlSingleBrdf);
        }
        if (UvwGenBercon != 0) {
            output.WriteRawTag(168, 226, 149, 184, 2);
            output.WriteUInt32(UvwGenBercon);
        }
        // Field 81880400 = 0 + 85*16 + 44*2048 + 56*262144 + 67108864.
        if (BitmapBuffer != 0) {
            output.WriteRawTag(128, 213, 172, 184, 2);
            output.WriteUInt32(BitmapBuffer);
        }
        if (TexXsiWeightmapLookup != 0) {
            output.WriteRawTag(240, 160, 187, 184, 2);
            output.WriteUInt32(TexXsiWeightmapLookup);
        }
        if (SettingsDr != 0) {
            output.WriteRawTag(224, 133, 227, 184, 2);
            output.WriteUInt32(SettingsDr);
        }
        if (MtlDiffuse != 0) {
            output.WriteRawTag(208, 150, 229, 184, 2);
            output.WriteUInt32(MtlDiffuse);
        }
        if (TexXsiVein != 0) {
            output.WriteRawTag(184, 139, 235, 184, 2);
            output.WriteUInt32(TexXsiVein);
        }
        if (TexSampler != 0) {
            output.WriteRawTag(200, 163, 176, 186, 2);
            output.WriteUInt32(TexSampler);
        }
        if (TexXsiVertexColorLookup != 0) {
            output.WriteRawTag(248, 138, 224, 186, 2);
            output.WriteUInt32(TexXsiVertexColorLookup);
        }
        if (SettingsJpeg != 0) {
            output.WriteRawTag(176, 226, 242, 186, 2);
            output.WriteUInt32(SettingsJpeg);
        }
        if (TexGrid != 0) {
            output.WriteRawTag(144, 241, 175, 188, 2);
            output.WriteUInt32(TexGrid);
        }
        // Field 82942568 = 8 + 38*16 + 51*2048 + 60*262144 + 67108864.
        if (BrdfSss != 0) {
            output.WriteRawTag(192, 166, 179, 188, 2);
            output.WriteUInt32(BrdfSss);
        }
        if (TexPlusMinusAverage != 0) {
            output.WriteRawTag(160, 232, 220, 190, 2);
            output.WriteUInt32(TexPlusMinusAverage);
        }
        if (TexTriPlanar != 0) {
            output.WriteRawTag(184, 174, 148, 192, 2);
            output.WriteUInt32(TexTriPlanar);
        }
        if (TexCondition != 0) {
            output.WriteRawTag(136, 137, 148, 194, 2);
            output.WriteUInt32(TexCondition);
        }
        if (TexMix != 0) {
            output.WriteRawTag(216, 148, 165, 194, 2);
            output.WriteUInt32(TexMix);
        }
        if (TexUvw != 0) {
            output.WriteRawTag(208, 136, 227, 194, 2);
            output.WriteUInt32(TexUvw);
        }
        if (TexDirt != 0) {
            output.WriteRawTag(224, 170, 168, 195, 2);
            output.WriteUInt32(TexDirt);
        }
        if (XsiUvwGenChannel != 0) {
            output.WriteRawTag(128, 251, 167, 197, 2);
            output.WriteUInt32(XsiUvwGenChannel);
        }
        if (TexXsiRgbaKeyer != 0) {
            output.WriteRawTag(184, 238, 197, 199, 2);
            output.WriteUInt32(TexXsiRgbaKeyer);
        }
        // Field 86052336 = 0 + 95*16 + 33*2048 + 72*262144 + 67108864.
        if (LightAmbient != 0) {
            output.WriteRawTag(128, 223, 161, 200, 2);
            output.WriteUInt32(LightAmbient);
        }
        if (TexXsiIntensity != 0) {
            output.WriteRawTag(160, 167, 195, 200, 2);
            output.WriteUInt32(TexXsiIntensity);
        }
        if (TexCurvature != 0) {
            output.WriteRawTag(224, 152, 213, 201, 2);
            output.WriteUInt32(TexCurvature);
        }
        if (MtlMayaRamp != 0) {
            output.WriteRawTag(160, 179, 236, 201, 2);
            output.WriteUInt32(MtlMayaRamp);
        }
        if (SettingsVertexBaker != 0) {
            output.WriteRawTag(208, 172, 199, 203, 2);
            output.WriteUInt32(SettingsVertexBaker);
        }
        if (TexFloatToColor != 0) {
            output.WriteRawTag(232, 155, 239, 203, 2);
            output.WriteUInt32(TexFloatToColor);
        }
        if (SettingsLightTree != 0) {
            output.WriteRawTag(216, 228, 149, 207, 2);
            output.WriteUInt32(SettingsLightTree);
        }
        if (TexInt != 0) {
            output.WriteRawTag(224, 233, 174, 207, 2);
            output.WriteUInt32(TexInt);
        }
        if (VolumeVrayToon != 0) {
            output.WriteRawTag(192, 227, 182, 209, 2);
            output.WriteUInt32(VolumeVrayToon);
        }
        if (TexXsiScalarInvert != 0) {
            output.WriteRawTag(176, 163, 154, 210, 2);
            output.WriteUInt32(TexXsiScalarInvert);
        }
        // Field 89057895 = 7 + 38*16 + 93*2048 + 83*262144 + 67108864.
        if (CameraFilmTransform != 0) {
            output.WriteRawTag(184, 166, 221, 211, 2);
            output.WriteUInt32(CameraFilmTransform);
        }
        // Field 89124159 = 15 + 83*16 + 125*2048 + 83*262144 + 67108864, just above
        // CameraFilmTransform's 89057895.
        if (GeomInfinitePlane != 0) {
            output.WriteRawTag(248, 211, 253, 211, 2);
            output.WriteUInt32(GeomInfinitePlane);
        }
        if (TexMayaFluidProcedural != 0) {
            output.WriteRawTag(176, 234, 148, 212, 2);
            output.WriteUInt32(TexMayaFluidProcedural);
        }
        if (FilterBox != 0) {
            output.WriteRawTag(208, 152, 158, 212, 2);
            output.WriteUInt32(FilterBox);
        }
        if (SettingsLightLinker != 0) {
            output.WriteRawTag(208, 174, 227, 212, 2);
            output.WriteUInt32(SettingsLightLinker);
        }
        if (TexGranite != 0) {
            output.WriteRawTag(224, 201, 237, 212, 2);
            output.WriteUInt32(TexGranite);
        }
        if (SphericalHarmonicsExporter != 0) {
            output.WriteRawTag(248, 236, 144, 214, 2);
            output.WriteUInt32(SphericalHarmonicsExporter);
        }
        // Field 89734643 = 3 + 95*16 + 39*2048 + 86*262144 + 67108864.
        if (TexSwitch != 0) {
            output.WriteRawTag(152, 223, 167, 214, 2);
            output.WriteUInt32(TexSwitch);
        }
        // Field 89813124 = 4 + 8*16 + 78*2048 + 86*262144 + 67108864.
        if (NurbsCurve != 0) {
            output.WriteRawTag(160, 136, 206, 214, 2);
            output.WriteUInt32(NurbsCurve);
        }
        // TexFloatCondition is the last and highest field, 89946427 = 11 + 19*16 + 15*2048 +
        // 87*262144 + 67108864. Protobuf field numbers stop at 2^29 - 1, so this is well inside
        // the allowed range. A new block needs a tag computed the same way, placed where its field
        // number keeps the order ascending.
        if (TexFloatCondition != 0) {
            // These five tag bytes plus a one-byte value give the smallest output for this block,
            // 6 bytes. A value of uint.MaxValue gives the largest, 10 bytes.
            output.WriteRawTag(216, 147, 143, 215, 2);
            output.WriteUInt32(TexFloatCondition);
        }
    }
}
#endregion
}
#endregion
