#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.Diagnostics;
namespace Zenlerel.Telemetrics.Vray {

  public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins>
  {
      /// <summary>
      /// DebuggerNonUserCode makes the debugger treat this method as non-user code. With Just My
      /// Code enabled, stepping passes over the large switch instead of entering each case.
      /// Exceptions raised by the stream during a read still propagate to the caller as usual.
      /// </summary>
      [DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
        // Holds the full wire key, not just the field number. Protobuf packs a key as (field
        // number << 3) | wire type, so the low three bits name the encoding of the value that
        // follows. The case labels below are compared against this packed form.
        uint tag;
        // ReadTag returns 0 once the input is exhausted or a length limit set by an enclosing read
        // has been reached. Zero is never a legal key because field number 0 is reserved, so the
        // loop uses it as its stop signal. An empty stream therefore leaves every property
        // untouched. Truncated or invalid input makes the stream throw
        // InvalidProtocolBufferException, and properties assigned before that point keep their new
        // values.
        while ((tag = input.ReadTag()) != 0) {
          // The switch matches the whole tag, so the wire type is part of every label. A field
          // sent with a different encoding than the one listed produces a different tag value and
          // falls to default. The order of the labels has no effect on matching. C# rejects two
          // labels with the same value at compile time, so a new case must use a tag not already
          // present.
          switch(tag) {
            // Every tag without a label lands here, including field numbers this method does not
            // know and known field numbers sent with an unexpected wire type. This method neither
            // stores nor reports the skipped value.
            default:
              // SkipLastField reads the wire type of the most recent tag and consumes exactly that
              // payload: a varint, a fixed 4 or 8 bytes, a length-prefixed block or a whole group.
              // Without this call, the loop would treat the skipped value's bytes as the next tag
              // and misread the rest of the stream.
              input.SkipLastField();
              break;
            // Worked example: 81919280 = 10,239,910 × 8 + 0, so this label means field number
            // 10,239,910 with wire type 0 (varint). A value sent under the same field number but
            // length-delimited would carry tag 81919282 and be skipped by default instead. Because
            // 81919280 is below 2^28, the tag takes four varint bytes on the wire.
            case 81919280: {
              // ReadUInt32 decodes the varint that follows the tag, using 7 payload bits per byte.
              // For example, 1 is the single byte 0x01 and 300 is the two bytes 0xAC 0x02. If the
              // same field appears twice, the later read replaces the earlier one, so the last
              // occurrence in the stream wins.
              RenderChannelRenderId = input.ReadUInt32();
              // Each case ends with break, which hands control back to the while loop to read the
              // next tag. C# does not allow a non-empty case to fall through into the next one, so
              // every case needs this.
              break;
            }
            // 84012400 / 8 = 10,501,550 with remainder 0, so this is field 10,501,550 as a varint.
            // The labels are listed in ascending tag order, which makes it easy to check whether a
            // tag is already taken before adding one.
            case 84012400: {
              // A zero on the wire is read and assigned like any other value. An explicit 0 in the
              // stream therefore replaces whatever BrdfHair held before instead of being ignored.
              BrdfHair = input.ReadUInt32();
              break;
            }
            case 86830048: {
              // The value is assigned through the property, once for each occurrence of tag
              // 86830048 (field 10,853,756) in the input. Three occurrences mean three
              // assignments, and the last one remains.
              TexBezierCurveColor = input.ReadUInt32();
              break;
            }
            case 86872152: {
              TexBerconTile = input.ReadUInt32();
              break;
            }
            case 87364512: {
              TexNormalMapFlip = input.ReadUInt32();
              break;
            }
            case 88978304: {
              TexLayeredNuke = input.ReadUInt32();
              break;
            }
            case 89142528: {
              TexModoExtractAlpha = input.ReadUInt32();
              break;
            }
            case 89399792: {
              SettingsImageFilter = input.ReadUInt32();
              break;
            }
            // 90912592 = 11,364,074 × 8, so this case handles field 11,364,074 as a varint. The
            // stream may list fields in any order, because each case handles its own key without
            // looking at values read earlier.
            case 90912592: {
              SettingsColorMapping = input.ReadUInt32();
              break;
            }
            case 93156376: {
              UvwGenChannel = input.ReadUInt32();
              break;
            }
            case 94785264: {
              BrdfSkinComplex = input.ReadUInt32();
              break;
            }
            case 95708816: {
              OutputDeepWriter = input.ReadUInt32();
              break;
            }
            case 98334424: {
              Float3ToAColor = input.ReadUInt32();
              break;
            }
            // 100227080 is field 12,528,385 with wire type 0. It is still under 2^28 =
            // 268,435,456, so the tag costs four bytes; keys from 268435456 upward need a fifth
            // byte.
            case 100227080: {
              TexMulti = input.ReadUInt32();
              break;
            }
            case 100911496: {
              RenderChannelExtraTexInt = input.ReadUInt32();
              break;
            }
            case 101914392: {
              BrdfMultiBump = input.ReadUInt32();
              break;
            }
            case 102720928: {
              UvwGenObjectBBox = input.ReadUInt32();
              break;
            }
            case 102803664: {
              SphereFadeGizmo = input.ReadUInt32();
              break;
            }
            case 103311536: {
              MtlWrapperMaya = input.ReadUInt32();
              break;
            }
            // 104596648 = 13,074,581 × 8, so this is field 13,074,581. Any label can be checked
            // the same way: if the tag divided by 8 leaves remainder 0, the case expects a varint,
            // which is what ReadUInt32 decodes.
            case 104596648: {
              EnvFogMeshGizmo = input.ReadUInt32();
              break;
            }
            case 106226360: {
              BrdfDiffuseAsgvis = input.ReadUInt32();
              break;
            }
            case 107466976: {
              GeomHair = input.ReadUInt32();
              break;
            }
            case 108646880: {
              AsgvisNode = input.ReadUInt32();
              break;
            }
            case 108938312: {
              BrdfLight = input.ReadUInt32();
              break;
            }
            case 111234624: {
              TexModoInvert = input.ReadUInt32();
              break;
            }
            case 112335592: {
              TexOutput = input.ReadUInt32();
              break;
            }
            case 112481328: {
              TexModoSpecularRoughness = input.ReadUInt32();
              break;
            }
            case 113869832: {
              TexColorToFloat = input.ReadUInt32();
              break;
            }
            case 114305840: {
              SettingsPtexBaker = input.ReadUInt32();
              break;
            }
            case 115563376: {
              MtlGlsl = input.ReadUInt32();
              break;
            }
            // Instancer2 has its own tag, 116105696, separate from the Instancer case further down
            // at 269731920. Reading one of these fields never changes the other.
            case 116105696: {
              Instancer2 = input.ReadUInt32();
              break;
            }
            case 119595944: {
              TexStencil = input.ReadUInt32();
              break;
            }
            case 120114744: {
              OutputTest = input.ReadUInt32();
              break;
            }
            case 123735592: {
              SettingsEnvironment = input.ReadUInt32();
              break;
            }
            case 123986808: {
              SettingsRenderChannels = input.ReadUInt32();
              break;
            }
            case 127394104: {
              BrdfRefraction = input.ReadUInt32();
              break;
            }
            case 129816448: {
              RenderChannelInvertedFloat = input.ReadUInt32();
              break;
            }
            case 130725216: {
              TexXsiHlsAdjust = input.ReadUInt32();
              break;
            }
            case 132531832: {
              GeomBifrost = input.ReadUInt32();
              break;
            }
            case 134658296: {
              SettingsPhotonMap = input.ReadUInt32();
              break;
            }
            case 134843200: {
              EnvironmentFog = input.ReadUInt32();
              break;
            }
            case 136928464: {
              TexCellular = input.ReadUInt32();
              break;
            }
            // 137538592 / 8 = 17,192,324 with remainder 0, so LightOmni is field 17,192,324
            // encoded as a varint.
            case 137538592: {
              LightOmni = input.ReadUInt32();
              break;
            }
            case 140684672: {
              TexModoProcessFloat = input.ReadUInt32();
              break;
            }
            case 142526080: {
              TexComposite = input.ReadUInt32();
              break;
            }
            case 142790840: {
              TexXsiFabric = input.ReadUInt32();
              break;
            }
            case 143645968: {
              RenderChannelColorModo = input.ReadUInt32();
              break;
            }
            case 144791504: {
              GeomLocalRayserver = input.ReadUInt32();
              break;
            }
            case 145679248: {
              TexUvwGenToTexture = input.ReadUInt32();
              break;
            }
            case 146181216: {
              MtlAsgvis = input.ReadUInt32();
              break;
            }
            case 146302160: {
              RenderChannelMtlId = input.ReadUInt32();
              break;
            }
            case 147309072: {
              TexRemapFloat = input.ReadUInt32();
              break;
            }
            case 148385408: {
              FilterGaussian = input.ReadUInt32();
              break;
            }
            case 149047144: {
              LightSphere = input.ReadUInt32();
              break;
            }
            case 151306504: {
              PhxShaderTex = input.ReadUInt32();
              break;
            }
            case 151801000: {
              BrdfBlinn = input.ReadUInt32();
              break;
            }
            case 153087968: {
              MtlMdl = input.ReadUInt32();
              break;
            }
            case 153620872: {
              GeomMeshTest = input.ReadUInt32();
              break;
            }
            case 155744712: {
              TexHsvToRgb = input.ReadUInt32();
              break;
            }
            case 157906944: {
              SettingsTextureCache = input.ReadUInt32();
              break;
            }
            case 163316536: {
              TexModoBlendLayersColor = input.ReadUInt32();
              break;
            }
            case 164403208: {
              BrdfSimbiont = input.ReadUInt32();
              break;
            }
            case 164961176: {
              GeomMeshFile = input.ReadUInt32();
              break;
            }
            case 165519704: {
              CameraDefault = input.ReadUInt32();
              break;
            }
            case 167672248: {
              BrdfCookTorrance = input.ReadUInt32();
              break;
            }
            case 170241168: {
              TexModoBlendLayersScalar = input.ReadUInt32();
              break;
            }
            case 171073648: {
              RenderChannelZDepth = input.ReadUInt32();
              break;
            }
            case 171554320: {
              TexColorCurve = input.ReadUInt32();
              break;
            }
            case 172503352: {
              MtlRoundEdges = input.ReadUInt32();
              break;
            }
            case 182607904: {
              BrdfDiffuseForSss = input.ReadUInt32();
              break;
            }
            case 182866264: {
              MtlSkp2Sided = input.ReadUInt32();
              break;
            }
            case 183588296: {
              TexXsiNormalMap = input.ReadUInt32();
              break;
            }
            case 185148984: {
              UvwGenPlanarWorld = input.ReadUInt32();
              break;
            }
            case 186001560: {
              TexRenderHair = input.ReadUInt32();
              break;
            }
            case 190493656: {
              TexMayaHairColor = input.ReadUInt32();
              break;
            }
            case 190656936: {
              TexScalarCurve = input.ReadUInt32();
              break;
            }
            case 192435816: {
              BrdfModoUnity = input.ReadUInt32();
              break;
            }
            case 192692792: {
              TexModoMaxColorComponent = input.ReadUInt32();
              break;
            }
            case 195654984: {
              PhxShaderPGroup = input.ReadUInt32();
              break;
            }
            case 200534712: {
              TexXsiLayered = input.ReadUInt32();
              break;
            }
            case 201033136: {
              TexInvert = input.ReadUInt32();
              break;
            }
            case 201167160: {
              SettingsRegionsGenerator = input.ReadUInt32();
              break;
            }
            case 203065520: {
              RenderChannelMultiMatte = input.ReadUInt32();
              break;
            }
            case 206758136: {
              TexFresnelAsgvis = input.ReadUInt32();
              break;
            }
            case 207692824: {
              TexCloth = input.ReadUInt32();
              break;
            }
            case 207812096: {
              TexXsiColor2Alpha = input.ReadUInt32();
              break;
            }
            case 207893528: {
              PhxShaderTexAlpha = input.ReadUInt32();
              break;
            }
            case 214589720: {
              TexInvertFloat = input.ReadUInt32();
              break;
            }
            // 216303272 = 27,037,909 × 8, so this is field 27,037,909. Each property in this
            // switch has exactly one label, so a value sent under any other key cannot reach
            // TexVrayFurSampler.
            case 216303272: {
              TexVrayFurSampler = input.ReadUInt32();
              break;
            }
            case 216498800: {
              TexRgbMultiplyMax = input.ReadUInt32();
              break;
            }
            case 217057328: {
              TexModoFresnelSchlick = input.ReadUInt32();
              break;
            }
            // LightOmniMax (tag 217097672) and LightOmni (tag 137538592) are separate keys. A
            // stream carrying both sets both properties independently, in whatever order they
            // arrive.
            case 217097672: {
              LightOmniMax = input.ReadUInt32();
              break;
            }
            case 217774248: {
              ColorTextureToMono = input.ReadUInt32();
              break;
            }
            case 221836776: {
              GeomMayaHair = input.ReadUInt32();
              break;
            }
            case 223007712: {
              BrdfGlass = input.ReadUInt32();
              break;
            }
            case 223122824: {
              RenderChannelDrBucket = input.ReadUInt32();
              break;
            }
            case 224368880: {
              TexXsiCell = input.ReadUInt32();
              break;
            }
            case 224914408: {
              TexSimplexNoise = input.ReadUInt32();
              break;
            }
            case 225441552: {
              TexIcc = input.ReadUInt32();
              break;
            }
            case 225578600: {
              TexIdIntegerMap = input.ReadUInt32();
              break;
            }
            case 226464320: {
              TexLayered = input.ReadUInt32();
              break;
            }
            case 231023840: {
              TexAColorOp = input.ReadUInt32();
              break;
            }
            case 231958256: {
              TexClamp = input.ReadUInt32();
              break;
            }
            case 233139096: {
              SettingsVrst = input.ReadUInt32();
              break;
            }
            case 233469944: {
              ParticleTex = input.ReadUInt32();
              break;
            }
            case 233804960: {
              TexModoOpacityToVrayWeight = input.ReadUInt32();
              break;
            }
            case 235164000: {
              TexModoRayType = input.ReadUInt32();
              break;
            }
            case 237559280: {
              PhxShaderFoam = input.ReadUInt32();
              break;
            }
            case 238125000: {
              SettingsCaustics = input.ReadUInt32();
              break;
            }
            case 238602760: {
              TexModoProcess = input.ReadUInt32();
              break;
            }
            case 239672192: {
              TexBerconGrad = input.ReadUInt32();
              break;
            }
            // 240009288 decodes to field 30,001,161 (30,001,161 × 8 = 240009288). Field numbers
            // this large are still legal, because protobuf allows up to 536,870,911 (2^29 − 1).
            // The last label in this switch, 719571416, gives field 89,946,427, well inside that
            // bound.
            case 240009288: {
              TexBitmap = input.ReadUInt32();
              break;
            }
            case 240360016: {
              TexWater = input.ReadUInt32();
              break;
            }
            case 241533240: {
              SunLight = input.ReadUInt32();
              break;
            }
            case 241864224: {
              TexUserColor = input.ReadUInt32();
              break;
            }
            case 242725024: {
              TexModoSampler = input.ReadUInt32();
              break;
            }
            case 243973600: {
              TexThickness = input.ReadUInt32();
              break;
            }
            case 244046072: {
              TexMaxHairInfo = input.ReadUInt32();
              break;
            }
            case 246892856: {
              BrdfBump = input.ReadUInt32();
              break;
            }
            case 247854720: {
              TexMayaFluidTransformed = input.ReadUInt32();
              break;
            }
            case 248492624: {
              TexAnimationCurve = input.ReadUInt32();
              break;
            }
            case 248555944: {
              ColorCorrection = input.ReadUInt32();
              break;
            }
            case 249311880: {
              RenderView = input.ReadUInt32();
              break;
            }
            case 249526248: {
              TexBillboardParticle = input.ReadUInt32();
              break;
            }
            case 251647744: {
              BrdfCsv = input.ReadUInt32();
              break;
            }
            case 252459136: {
              TexSmoke = input.ReadUInt32();
              break;
            }
            case 254119624: {
              TexXsiColorCorrection = input.ReadUInt32();
              break;
            }
            case 255427352: {
              TexFloatComposite = input.ReadUInt32();
              break;
            }
            case 257638584: {
              TexNoise = input.ReadUInt32();
              break;
            }
            case 261483616: {
              MtlWrapper = input.ReadUInt32();
              break;
            }
            case 262271384: {
              TexVertexColorDirect = input.ReadUInt32();
              break;
            }
            case 264640160: {
              LightAmbientMax = input.ReadUInt32();
              break;
            }
            case 264874952: {
              TexLuminance = input.ReadUInt32();
              break;
            }
            case 265339256: {
              PhxShaderSimMesh = input.ReadUInt32();
              break;
            }
            case 265849768: {
              LightDirectModo = input.ReadUInt32();
              break;
            }
            // 266415464 is still below 2^28, so its tag is written in four varint bytes.
            // Instancer's tag 269731920, a few cases below, is above 2^28 and takes five.
            case 266415464: {
              BrdfDiffuse = input.ReadUInt32();
              break;
            }
            case 267451288: {
              SettingsExr = input.ReadUInt32();
              break;
            }
            case 269477928: {
              TexSnow = input.ReadUInt32();
              break;
            }
            // 269731920 is the first label above 268435456 = 2^28. Every later label is larger, so
            // each of those tags occupies five bytes before its value; ReadTag handles that length
            // with no change needed here.
            case 269731920: {
              Instancer = input.ReadUInt32();
              break;
            }
            case 270678000: {
              LightMesh = input.ReadUInt32();
              break;
            }
            case 272660336: {
              SettingsTiff = input.ReadUInt32();
              break;
            }
            case 273406968: {
              LightIes = input.ReadUInt32();
              break;
            }
            case 275037936: {
              MtlLayeredBrdf = input.ReadUInt32();
              break;
            }
            case 280435824: {
              RtEngine = input.ReadUInt32();
              break;
            }
            case 280611864: {
              TexColorMask = input.ReadUInt32();
              break;
            }
            case 281477008: {
              TexModoChanModColorCorrect = input.ReadUInt32();
              break;
            }
            case 282636272: {
              PhxShaderSimVol = input.ReadUInt32();
              break;
            }
            case 283379288: {
              TexFloatMask = input.ReadUInt32();
              break;
            }
            case 283957440: {
              TexModoDiffuseRoughness = input.ReadUInt32();
              break;
            }
            case 284330552: {
              TexGradient = input.ReadUInt32();
              break;
            }
            case 285905088: {
              TexVectorOp = input.ReadUInt32();
              break;
            }
            case 289592768: {
              TexFloatLogic = input.ReadUInt32();
              break;
            }
            case 291828232: {
              TexFloat = input.ReadUInt32();
              break;
            }
            case 292463096: {
              TexMarbleMax = input.ReadUInt32();
              break;
            }
            case 294466248: {
              TexModoChanModLogic = input.ReadUInt32();
              break;
            }
            case 294640680: {
              TexCustomBitmap = input.ReadUInt32();
              break;
            }
            // 302013776 = 37,751,722 × 8, so TexFresnel is field 37,751,722 as a varint.
            case 302013776: {
              TexFresnel = input.ReadUInt32();
              break;
            }
            case 302184792: {
              TexModoEnvironmentColor = input.ReadUInt32();
              break;
            }
            case 303303624: {
              BrdfGgx = input.ReadUInt32();
              break;
            }
            case 306673408: {
              SettingsImageSampler = input.ReadUInt32();
              break;
            }
            case 307190584: {
              TexUserInteger = input.ReadUInt32();
              break;
            }
            case 307412560: {
              VolumeScatterFog = input.ReadUInt32();
              break;
            }
            case 308724952: {
              TexTemperature = input.ReadUInt32();
              break;
            }
            case 309851000: {
              TexSwitchInt = input.ReadUInt32();
              break;
            }
            case 312406560: {
              TexRgbaSplit = input.ReadUInt32();
              break;
            }
            case 314515064: {
              MayaLightDirect = input.ReadUInt32();
              break;
            }
            case 314856448: {
              SettingsIrradianceMap = input.ReadUInt32();
              break;
            }
            case 315694920: {
              TexHairSampler = input.ReadUInt32();
              break;
            }
            case 316673504: {
              GeomDisplacedMesh = input.ReadUInt32();
              break;
            }
            case 316689048: {
              TexScalarHairRootSampler = input.ReadUInt32();
              break;
            }
            case 316870008: {
              RenderChannelNodeId = input.ReadUInt32();
              break;
            }
            case 317217864: {
              TexVoxelData = input.ReadUInt32();
              break;
            }
            case 317222640: {
              TexXsiRock = input.ReadUInt32();
              break;
            }
            case 318917336: {
              UvwGenModo = input.ReadUInt32();
              break;
            }
            case 319302696: {
              TexSwitchTransform = input.ReadUInt32();
              break;
            }
            case 320435464: {
              BrdfScanned = input.ReadUInt32();
              break;
            }
            case 321170936: {
              TexXsiScalar2Color = input.ReadUInt32();
              break;
            }
            case 321854680: {
              TexChecker = input.ReadUInt32();
              break;
            }
            case 322686872: {
              TexMayaFluid = input.ReadUInt32();
              break;
            }
            case 323175048: {
              BrdfPhong = input.ReadUInt32();
              break;
            }
            case 329588200: {
              TexNoiseMaya = input.ReadUInt32();
              break;
            }
            case 330143328: {
              VolumeXsiMulti = input.ReadUInt32();
              break;
            }
            case 332038168: {
              GeomMeshLoader = input.ReadUInt32();
              break;
            }
            case 332371536: {
              LightRectangle = input.ReadUInt32();
              break;
            }
            case 333378816: {
              MayaMultiplyDivide = input.ReadUInt32();
              break;
            }
            case 333912856: {
              TexSwitchFloat = input.ReadUInt32();
              break;
            }
            // GeomMeshLoader1 (tag 334849008) and GeomMeshLoader (tag 332038168) are distinct
            // fields. The numeric suffix belongs only to the property name and has no bearing on
            // decoding.
            case 334849008: {
              GeomMeshLoader1 = input.ReadUInt32();
              break;
            }
            case 335918752: {
              BrdfHops = input.ReadUInt32();
              break;
            }
            case 336750984: {
              ColorCorrect = input.ReadUInt32();
              break;
            }
            case 337469328: {
              TexModoInvertChannels = input.ReadUInt32();
              break;
            }
            case 337556592: {
              TexPtex = input.ReadUInt32();
              break;
            }
            case 338657680: {
              Mtl2Sided = input.ReadUInt32();
              break;
            }
            case 344827752: {
              TexCombineFloat = input.ReadUInt32();
              break;
            }
            case 344871816: {
              SettingsTga = input.ReadUInt32();
              break;
            }
            case 347135776: {
              TexSurfIncidence = input.ReadUInt32();
              break;
            }
            case 347820816: {
              TexAColorChannel = input.ReadUInt32();
              break;
            }
            case 347984032: {
              CameraDome = input.ReadUInt32();
              break;
            }
            case 348972344: {
              FilterCatmullRom = input.ReadUInt32();
              break;
            }
            case 350117864: {
              SettingsCamera = input.ReadUInt32();
              break;
            }
            case 351749720: {
              UvwGenSwitch = input.ReadUInt32();
              break;
            }
            case 352677056: {
              TexFalloffAsgvis = input.ReadUInt32();
              break;
            }
            case 354498176: {
              GeomStaticNurbs = input.ReadUInt32();
              break;
            }
            case 354635096: {
              TrimmingRegion = input.ReadUInt32();
              break;
            }
            case 355849112: {
              ColorMapperTest = input.ReadUInt32();
              break;
            }
            case 355910664: {
              PhxShaderOceanTex = input.ReadUInt32();
              break;
            }
            case 356634040: {
              TexModoLowHigh = input.ReadUInt32();
              break;
            }
            case 359155056: {
              TexPerVertexHairSampler = input.ReadUInt32();
              break;
            }
            case 359533152: {
              TexXsiColor2Vector = input.ReadUInt32();
              break;
            }
            case 363476952: {
              SettingsUnitsInfo = input.ReadUInt32();
              break;
            }
            case 364744704: {
              MayaMtlMatte = input.ReadUInt32();
              break;
            }
            case 367620432: {
              TexNoiseAsgvis = input.ReadUInt32();
              break;
            }
            case 372809304: {
              SettingsVfb = input.ReadUInt32();
              break;
            }
            case 372991560: {
              TexTemperatureToColor = input.ReadUInt32();
              break;
            }
            case 373640760: {
              FilterArea = input.ReadUInt32();
              break;
            }
            case 374403400: {
              GeomParticleSystem = input.ReadUInt32();
              break;
            }
            case 376823400: {
              TexSetRange = input.ReadUInt32();
              break;
            }
            case 376838672: {
              TexLut = input.ReadUInt32();
              break;
            }
            case 378228544: {
              GeomImagePlane = input.ReadUInt32();
              break;
            }
            case 379018416: {
              TexFloatOp = input.ReadUInt32();
              break;
            }
            case 379316376: {
              VolumeAerialPerspective = input.ReadUInt32();
              break;
            }
            case 382906992: {
              SceneModifierTest = input.ReadUInt32();
              break;
            }
            case 385422008: {
              TexOcio = input.ReadUInt32();
              break;
            }
            case 385428512: {
              TexVectorToColor = input.ReadUInt32();
              break;
            }
            case 385850720: {
              TexCondition2 = input.ReadUInt32();
              break;
            }
            case 386901184: {
              RenderChannelVelocity = input.ReadUInt32();
              break;
            }
            case 387293032: {
              RenderChannelBumpNormals = input.ReadUInt32();
              break;
            }
            case 391915064: {
              TexFalloff = input.ReadUInt32();
              break;
            }
            case 392872984: {
              TexXsiColorMix = input.ReadUInt32();
              break;
            }
            case 396423728: {
              PhxShaderSimGeom = input.ReadUInt32();
              break;
            }
            case 396687400: {
              TexFloatCorrect = input.ReadUInt32();
              break;
            }
            case 399493560: {
              MtlMulti = input.ReadUInt32();
              break;
            }
            case 399542784: {
              TexParticleSampler = input.ReadUInt32();
              break;
            }
            // 400967848 decodes to field 50,120,981 with wire type 0. VolumeFog, VolumeScatterFog
            // and EnvironmentFog each have their own label, so setting one from the stream never
            // alters the others.
            case 400967848: {
              VolumeFog = input.ReadUInt32();
              break;
            }
            case 401097544: {
              MtlAngleBlend = input.ReadUInt32();
              break;
            }
            case 401451240: {
              SettingsCameraDof = input.ReadUInt32();
              break;
            }
            case 402807496: {
              TexMayaContrast = input.ReadUInt32();
              break;
            }
            case 403251192: {
              MtlToon = input.ReadUInt32();
              break;
            }
            case 408356320: {
              MtlDoubleSided = input.ReadUInt32();
              break;
            }
            case 408597640: {
              LightIesMax = input.ReadUInt32();
              break;
            }
            case 408646544: {
              TexInterpLinear = input.ReadUInt32();
              break;
            }
            case 409068592: {
              SettingsSgi = input.ReadUInt32();
              break;
            }
            case 409875136: {
              RenderChannelColor = input.ReadUInt32();
              break;
            }
            case 411632432: {
              TexLayeredMax = input.ReadUInt32();
              break;
            }
            case 413654912: {
              MayaGamma = input.ReadUInt32();
              break;
            }
            case 414143848: {
              TexRaySwitch = input.ReadUInt32();
              break;
            }
            // 416721040 = 52,090,130 × 8, so this case handles field 52,090,130 as a varint.
            case 416721040: {
              TexBlendBumpNormal = input.ReadUInt32();
              break;
            }
            case 418593840: {
              TexCombineColorLightMtl = input.ReadUInt32();
              break;
            }
            case 421562280: {
              TexDisplacacementRestrict = input.ReadUInt32();
              break;
            }
            case 421749296: {
              TexModoExtractColor = input.ReadUInt32();
              break;
            }
            case 424402664: {
              GeomMetaballSystem = input.ReadUInt32();
              break;
            }
            case 424867776: {
              BrdfVrayMtl = input.ReadUInt32();
              break;
            }
            case 431308360: {
              TexAColor = input.ReadUInt32();
              break;
            }
            case 431633112: {
              RenderChannelCoverage = input.ReadUInt32();
              break;
            }
            case 431647408: {
              SettingsGi = input.ReadUInt32();
              break;
            }
            case 432386736: {
              TexHairRootSampler = input.ReadUInt32();
              break;
            }
            case 433374904: {
              TexParticleId = input.ReadUInt32();
              break;
            }
            case 433905256: {
              SettingsVfbChannels = input.ReadUInt32();
              break;
            }
            case 435633328: {
              TexFloatConstant = input.ReadUInt32();
              break;
            }
            case 435785088: {
              TexSpeckle = input.ReadUInt32();
              break;
            }
            case 437932512: {
              TexRock = input.ReadUInt32();
              break;
            }
            case 438200312: {
              TexXsiFlagstone = input.ReadUInt32();
              break;
            }
            case 440087984: {
              TexScalarExponential = input.ReadUInt32();
              break;
            }
            case 440525104: {
              BrdfSampled = input.ReadUInt32();
              break;
            }
            case 440745272: {
              TexColorSwitch = input.ReadUInt32();
              break;
            }
            case 441030536: {
              TexMaxGamma = input.ReadUInt32();
              break;
            }
            case 441543472: {
              UvwGenEnvironment = input.ReadUInt32();
              break;
            }
            case 441931800: {
              TexMeshVertexColorWithDefault = input.ReadUInt32();
              break;
            }
            case 442081048: {
              TexEdges = input.ReadUInt32();
              break;
            }
            case 443883608: {
              TexFloatPerVertexHairSampler = input.ReadUInt32();
              break;
            }
            case 443966592: {
              TexMotionOcclusion = input.ReadUInt32();
              break;
            }
            case 445187048: {
              PhxShaderParticleTex = input.ReadUInt32();
              break;
            }
            case 446218088: {
              RawBitmapBuffer = input.ReadUInt32();
              break;
            }
            case 446576296: {
              RenderChannelExtraTexFloat = input.ReadUInt32();
              break;
            }
            case 447373112: {
              MtlVRmat = input.ReadUInt32();
              break;
            }
            case 453146664: {
              BrdfFlakes = input.ReadUInt32();
              break;
            }
            case 453614000: {
              VrayClipper = input.ReadUInt32();
              break;
            }
            case 454242576: {
              GeomPartio = input.ReadUInt32();
              break;
            }
            case 455848160: {
              TexColorExponential = input.ReadUInt32();
              break;
            }
            case 455852088: {
              TexCompMax = input.ReadUInt32();
              break;
            }
            case 456237016: {
              TexXsiSnow = input.ReadUInt32();
              break;
            }
            case 458925832: {
              TexMaskMax = input.ReadUInt32();
              break;
            }
            case 459120280: {
              RenderChannelToon = input.ReadUInt32();
              break;
            }
            case 459293816: {
              TrimmingRegionsComplex = input.ReadUInt32();
              break;
            }
            case 460791952: {
              BrdfCarPaint = input.ReadUInt32();
              break;
            }
            case 462316368: {
              LightDirect = input.ReadUInt32();
              break;
            }
            case 462409016: {
              TexColor2Scalar = input.ReadUInt32();
              break;
            }
            case 465467472: {
              PhxShaderSim = input.ReadUInt32();
              break;
            }
            case 466593064: {
              TexRemap = input.ReadUInt32();
              break;
            }
            case 469154848: {
              TexXsiGradient = input.ReadUInt32();
              break;
            }
            case 471486984: {
              LightSpotMax = input.ReadUInt32();
              break;
            }
            case 475028104: {
              RenderChannelDenoiser = input.ReadUInt32();
              break;
            }
            case 475643312: {
              TexParticleShape = input.ReadUInt32();
              break;
            }
            case 476885952: {
              TexSky = input.ReadUInt32();
              break;
            }
            case 479814648: {
              RenderChannelNormals = input.ReadUInt32();
              break;
            }
            case 480938016: {
              TexModoInvertFloat = input.ReadUInt32();
              break;
            }
            case 482350952: {
              SettingsMotionBlur = input.ReadUInt32();
              break;
            }
            case 485781984: {
              TexWood = input.ReadUInt32();
              break;
            }
            case 489610112: {
              TexBifrostVvMix = input.ReadUInt32();
              break;
            }
            case 490337040: {
              TexOsl = input.ReadUInt32();
              break;
            }
            case 491446104: {
              TexMayaHairTransparency = input.ReadUInt32();
              break;
            }
            case 491671072: {
              BrdfModoUnreal = input.ReadUInt32();
              break;
            }
            case 493188480: {
              SettingsRaycaster = input.ReadUInt32();
              break;
            }
            case 494131776: {
              TexColorCondition = input.ReadUInt32();
              break;
            }
            case 495015920: {
              TexModoStencil = input.ReadUInt32();
              break;
            }
            case 495101064: {
              TexCombineColor = input.ReadUInt32();
              break;
            }
            // SphereFade (tag 495251264, field 61,906,408) and SphereFadeGizmo (tag 102803664,
            // field 12,850,458) are separate fields with separate cases.
            case 495251264: {
              SphereFade = input.ReadUInt32();
              break;
            }
            case 495607896: {
              TexLeather = input.ReadUInt32();
              break;
            }
            case 495688760: {
              SettingsLightCache = input.ReadUInt32();
              break;
            }
            case 496377560: {
              GeomSphere = input.ReadUInt32();
              break;
            }
            case 496760872: {
              TexParticleDiffuse = input.ReadUInt32();
              break;
            }
            case 499871952: {
              TexForestColor = input.ReadUInt32();
              break;
            }
            case 500986768: {
              TexColorMathBasic = input.ReadUInt32();
              break;
            }
            case 501327576: {
              TexOpenVdb = input.ReadUInt32();
              break;
            }
            case 501905904: {
              MtlOsl = input.ReadUInt32();
              break;
            }
            case 502502448: {
              TexSurfaceLuminance = input.ReadUInt32();
              break;
            }
            case 503465560: {
              TexRgbToHsv = input.ReadUInt32();
              break;
            }
            case 503759136: {
              CustomGlsl = input.ReadUInt32();
              break;
            }
            case 505962336: {
              FilterMitNet = input.ReadUInt32();
              break;
            }
            case 509086024: {
              TexDistance = input.ReadUInt32();
              break;
            }
            case 509696896: {
              MtlBump = input.ReadUInt32();
              break;
            }
            case 510023344: {
              TexRamp = input.ReadUInt32();
              break;
            }
            case 510050168: {
              TexXsiMulti = input.ReadUInt32();
              break;
            }
            case 510669360: {
              TexModoReflectionRoughness = input.ReadUInt32();
              break;
            }
            case 511238024: {
              TexRgbaCombine = input.ReadUInt32();
              break;
            }
            case 511239296: {
              TexModoSwizzle = input.ReadUInt32();
              break;
            }
            case 513690656: {
              VrayStereoscopicSettings = input.ReadUInt32();
              break;
            }
            case 515129312: {
              TransformToTex = input.ReadUInt32();
              break;
            }
            case 515984584: {
              TexMeshVertexColorChannel = input.ReadUInt32();
              break;
            }
            case 517230144: {
              TexMultiProjection = input.ReadUInt32();
              break;
            }
            case 517960624: {
              TexXsiColorBalance = input.ReadUInt32();
              break;
            }
            case 521844928: {
              TexDistanceBetween = input.ReadUInt32();
              break;
            }
            case 522502488: {
              CameraPhysical = input.ReadUInt32();
              break;
            }
            case 523141584: {
              BrdfReflection = input.ReadUInt32();
              break;
            }
            // 527193144 = 65,899,143 × 8, so this is field 65,899,143. A length-delimited value
            // under the same field number would have tag 527193146, which matches no label and is
            // skipped.
            case 527193144: {
              MtlOverride = input.ReadUInt32();
              break;
            }
            case 529876296: {
              SettingsCurrentFrame = input.ReadUInt32();
              break;
            }
            case 530523104: {
              BsdfPointParticle = input.ReadUInt32();
              break;
            }
            case 531254952: {
              MtlRenderStats = input.ReadUInt32();
              break;
            }
            case 532948736: {
              TexSoftbox = input.ReadUInt32();
              break;
            }
            case 534043920: {
              TexScalarMathBasic = input.ReadUInt32();
              break;
            }
            // BrdfHair3, BrdfHair2 (tag 604907856) and BrdfHair (tag 84012400) are three
            // independent keys. The stream may carry any subset of them.
            case 534090264: {
              BrdfHair3 = input.ReadUInt32();
              break;
            }
            case 534690584: {
              TexRgbTintMax = input.ReadUInt32();
              break;
            }
            case 539195936: {
              SettingsHair = input.ReadUInt32();
              break;
            }
            case 545095528: {
              RenderChannelGlossiness = input.ReadUInt32();
              break;
            }
            case 545555768: {
              TexVectorProduct = input.ReadUInt32();
              break;
            }
            case 547018776: {
              TexBulge = input.ReadUInt32();
              break;
            }
            case 549846968: {
              TexMayaHairIncandescence = input.ReadUInt32();
              break;
            }
            case 550784192: {
              TexModoRefractionRoughness = input.ReadUInt32();
              break;
            }
            case 554082176: {
              FilterSinc = input.ReadUInt32();
              break;
            }
            case 554122664: {
              MtlSelectRe = input.ReadUInt32();
              break;
            }
            case 555135752: {
              RenderChannelObjectSelect = input.ReadUInt32();
              break;
            }
            case 556114264: {
              VolumeMulti = input.ReadUInt32();
              break;
            }
            case 557046640: {
              MtlStreakFade = input.ReadUInt32();
              break;
            }
            case 557373992: {
              SettingsRtEngine = input.ReadUInt32();
              break;
            }
            case 562916104: {
              TexBerconDistortion = input.ReadUInt32();
              break;
            }
            case 565846168: {
              BrdfAlHair = input.ReadUInt32();
              break;
            }
            case 567359080: {
              GeomStaticSmoothedMesh = input.ReadUInt32();
              break;
            }
            case 568487944: {
              BrdfDiffuseForSssAsgvis = input.ReadUInt32();
              break;
            }
            case 568542632: {
              UvwGenMayaPlace2DTexture = input.ReadUInt32();
              break;
            }
            case 571353432: {
              TexDistanceToObject = input.ReadUInt32();
              break;
            }
            case 573085528: {
              BrdfSss2 = input.ReadUInt32();
              break;
            }
            case 573842528: {
              GeomBox = input.ReadUInt32();
              break;
            }
            case 577300320: {
              FilterPoint = input.ReadUInt32();
              break;
            }
            // 577993688 = 72,249,211 × 8, so MtlMaterialId is field 72,249,211 with wire type 0.
            case 577993688: {
              MtlMaterialId = input.ReadUInt32();
              break;
            }
            case 578907000: {
              SettingsDmcGi = input.ReadUInt32();
              break;
            }
            case 580797968: {
              BrdfAlSurface = input.ReadUInt32();
              break;
            }
            case 581164656: {
              TexBerconWood = input.ReadUInt32();
              break;
            }
            case 581907128: {
              MayaProjectionTex = input.ReadUInt32();
              break;
            }
            case 584612360: {
              SettingsColorMappingModo = input.ReadUInt32();
              break;
            }
            case 585260616: {
              VrayScene = input.ReadUInt32();
              break;
            }
            case 586615528: {
              TexXsiWeightmapColorLookup = input.ReadUInt32();
              break;
            }
            case 587144448: {
              TexGradRamp = input.ReadUInt32();
              break;
            }
            case 588703016: {
              TexSwitchMatrix = input.ReadUInt32();
              break;
            }
            // 592428976 = 74,053,622 × 8, so Node is field 74,053,622 as a varint. Its generic
            // name makes no difference to decoding, which uses the same ReadUInt32 call as the
            // cases around it.
            case 592428976: {
              Node = input.ReadUInt32();
              break;
            }
            case 592723320: {
              SettingsOutput = input.ReadUInt32();
              break;
            }
            case 594583816: {
              FilterTriangle = input.ReadUInt32();
              break;
            }
            case 595575688: {
              TexBezierCurve = input.ReadUInt32();
              break;
            }
            case 597293240: {
              TexModoUvResetAndFalloff = input.ReadUInt32();
              break;
            }
            case 598163192: {
              XsiUvwGenEnvironment = input.ReadUInt32();
              break;
            }
            case 599002424: {
              TexUserScalar = input.ReadUInt32();
              break;
            }
            case 599409288: {
              BrdfWard = input.ReadUInt32();
              break;
            }
            case 600797976: {
              SettingsOptions = input.ReadUInt32();
              break;
            }
            case 601068320: {
              TexMultiX = input.ReadUInt32();
              break;
            }
            case 601703928: {
              TexSwirl = input.ReadUInt32();
              break;
            }
            case 604327504: {
              TexNoiseMax = input.ReadUInt32();
              break;
            }
            case 604907856: {
              BrdfHair2 = input.ReadUInt32();
              break;
            }
            case 605186904: {
              FloatToTex = input.ReadUInt32();
              break;
            }
            case 607182008: {
              TexTiles = input.ReadUInt32();
              break;
            }
            case 607511736: {
              BakeView = input.ReadUInt32();
              break;
            }
            case 610512016: {
              TexBlend = input.ReadUInt32();
              break;
            }
            case 612661032: {
              TexXsiRipple = input.ReadUInt32();
              break;
            }
            case 614478392: {
              RenderChannelExtraTex = input.ReadUInt32();
              break;
            }
            case 615616944: {
              VolumeChannels = input.ReadUInt32();
              break;
            }
            case 616996552: {
              TexColorConstant = input.ReadUInt32();
              break;
            }
            case 617615488: {
              UvwGenObject = input.ReadUInt32();
              break;
            }
            case 621424600: {
              TexXsiBitmap = input.ReadUInt32();
              break;
            }
            case 621510056: {
              TexColor8Mix = input.ReadUInt32();
              break;
            }
            case 621769896: {
              TexColorAverage = input.ReadUInt32();
              break;
            }
            case 621822840: {
              TexColorLogic = input.ReadUInt32();
              break;
            }
            case 621962296: {
              BrdfGlassGlossy = input.ReadUInt32();
              break;
            }
            // 623131240 decodes to field 77,891,405. The value is stored as received with no range
            // check here, so any uint32 from 0 to 4,294,967,295 can end up in LightDome.
            case 623131240: {
              LightDome = input.ReadUInt32();
              break;
            }
            case 624008616: {
              PhxShaderPrtLoader = input.ReadUInt32();
              break;
            }
            case 624157624: {
              UvwGenProjection = input.ReadUInt32();
              break;
            }
            case 624338928: {
              SettingsDefaultDisplacement = input.ReadUInt32();
              break;
            }
            case 624521256: {
              MtlObjBBox = input.ReadUInt32();
              break;
            }
            case 627007904: {
              TexIntToFloat = input.ReadUInt32();
              break;
            }
            case 627116304: {
              TexColorCorrect = input.ReadUInt32();
              break;
            }
            case 628395728: {
              GeomPlane = input.ReadUInt32();
              break;
            }
            case 630813688: {
              TexMarble = input.ReadUInt32();
              break;
            }
            case 631705688: {
              TexColorAndAlpha = input.ReadUInt32();
              break;
            }
            case 633526880: {
              UvwGenExplicit = input.ReadUInt32();
              break;
            }
            case 633918352: {
              FilterCookVariable = input.ReadUInt32();
              break;
            }
            case 635995248: {
              TexSplat = input.ReadUInt32();
              break;
            }
            case 637285144: {
              SphericalHarmonicsRenderer = input.ReadUInt32();
              break;
            }
            case 637359416: {
              LightSpot = input.ReadUInt32();
              break;
            }
            case 637903616: {
              FilterLanczos = input.ReadUInt32();
              break;
            }
            case 638201440: {
              TexStucco = input.ReadUInt32();
              break;
            }
            case 640905448: {
              BrdfSss2Complex = input.ReadUInt32();
              break;
            }
            case 642535416: {
              TexXsiFalloff = input.ReadUInt32();
              break;
            }
            case 642559440: {
              BrdfMirror = input.ReadUInt32();
              break;
            }
            case 642857536: {
              SettingsDmcSampler = input.ReadUInt32();
              break;
            }
            case 642904272: {
              TexMeshVertexColor = input.ReadUInt32();
              break;
            }
            case 643505360: {
              TexBerconNoise = input.ReadUInt32();
              break;
            }
            case 643523776: {
              SettingsPng = input.ReadUInt32();
              break;
            }
            case 643837552: {
              TexMayaFluidCombined = input.ReadUInt32();
              break;
            }
            case 644258632: {
              TexMultiFloat = input.ReadUInt32();
              break;
            }
            case 644504640: {
              LightDirectMax = input.ReadUInt32();
              break;
            }
            case 645355904: {
              BrdfStochasticFlakes = input.ReadUInt32();
              break;
            }
            case 646143240: {
              BrdfLayered = input.ReadUInt32();
              break;
            }
            case 646376776: {
              PhxShaderCache = input.ReadUInt32();
              break;
            }
            case 646674208: {
              GeomStaticMesh = input.ReadUInt32();
              break;
            }
            case 647302208: {
              TexXsiWood = input.ReadUInt32();
              break;
            }
            case 650627992: {
              TexMayaConversion = input.ReadUInt32();
              break;
            }
            case 652289424: {
              MtlSingleBrdf = input.ReadUInt32();
              break;
            }
            case 654668072: {
              UvwGenBercon = input.ReadUInt32();
              break;
            }
            case 655043200: {
              BitmapBuffer = input.ReadUInt32();
              break;
            }
            // 655282288 = 81,910,286 × 8, so this is field 81,910,286. TexXsiWeightmapLookup and
            // TexXsiWeightmapColorLookup (tag 586615528) are separate fields.
            case 655282288: {
              TexXsiWeightmapLookup = input.ReadUInt32();
              break;
            }
            case 655934176: {
              SettingsDr = input.ReadUInt32();
              break;
            }
            case 655969104: {
              MtlDiffuse = input.ReadUInt32();
              break;
            }
            case 656065976: {
              TexXsiVein = input.ReadUInt32();
              break;
            }
            case 659296712: {
              TexSampler = input.ReadUInt32();
              break;
            }
            case 660079992: {
              TexXsiVertexColorLookup = input.ReadUInt32();
              break;
            }
            case 660386096: {
              SettingsJpeg = input.ReadUInt32();
              break;
            }
            case 663484560: {
              TexGrid = input.ReadUInt32();
              break;
            }
            case 663540544: {
              BrdfSss = input.ReadUInt32();
              break;
            }
            case 668415008: {
              TexPlusMinusAverage = input.ReadUInt32();
              break;
            }
            case 671422264: {
              TexTriPlanar = input.ReadUInt32();
              break;
            }
            case 675611784: {
              TexCondition = input.ReadUInt32();
              break;
            }
            case 675891800: {
              TexMix = input.ReadUInt32();
              break;
            }
            case 676906064: {
              TexUvw = input.ReadUInt32();
              break;
            }
            case 678040928: {
              TexDirt = input.ReadUInt32();
              break;
            }
            case 682229120: {
              XsiUvwGenChannel = input.ReadUInt32();
              break;
            }
            case 686913336: {
              TexXsiRgbaKeyer = input.ReadUInt32();
              break;
            }
            case 688418688: {
              LightAmbient = input.ReadUInt32();
              break;
            }
            case 688968608: {
              TexXsiIntensity = input.ReadUInt32();
              break;
            }
            case 691358816: {
              TexCurvature = input.ReadUInt32();
              break;
            }
            case 691739040: {
              MtlMayaRamp = input.ReadUInt32();
              break;
            }
            case 695326288: {
              SettingsVertexBaker = input.ReadUInt32();
              break;
            }
            case 695979496: {
              TexFloatToColor = input.ReadUInt32();
              break;
            }
            case 702902872: {
              SettingsLightTree = input.ReadUInt32();
              break;
            }
            case 703313120: {
              TexInt = input.ReadUInt32();
              break;
            }
            case 707637696: {
              VolumeVrayToon = input.ReadUInt32();
              break;
            }
            case 709267888: {
              TexXsiScalarInvert = input.ReadUInt32();
              break;
            }
            case 712463160: {
              CameraFilmTransform = input.ReadUInt32();
              break;
            }
            case 712993272: {
              GeomInfinitePlane = input.ReadUInt32();
              break;
            }
            case 713372976: {
              TexMayaFluidProcedural = input.ReadUInt32();
              break;
            }
            case 713526352: {
              FilterBox = input.ReadUInt32();
              break;
            }
            case 714659664: {
              SettingsLightLinker = input.ReadUInt32();
              break;
            }
            case 714826976: {
              TexGranite = input.ReadUInt32();
              break;
            }
            case 717502072: {
              SphericalHarmonicsExporter = input.ReadUInt32();
              break;
            }
            case 717877144: {
              TexSwitch = input.ReadUInt32();
              break;
            }
            case 718504992: {
              NurbsCurve = input.ReadUInt32();
              break;
            }
            // 719571416 = 89,946,427 × 8 + 0, the last key handled here: field 89,946,427, varint.
            // Any tag not matched above, whether larger or smaller, goes to the default branch.
            case 719571416: {
              // After this assignment the loop goes on reading. The method returns only when
              // ReadTag reports 0, so TexFloatCondition being the last case says nothing about
              // when reading stops.
              TexFloatCondition = input.ReadUInt32();
              break;
            }
          }
        }
      }

  }

}

#endregion
