/*
 * Computes how many bytes this message occupies in protobuf wire format, as required by the
 * IMessage contract of Google.Protobuf. The method checks each unsigned integer property in turn.
 * A property that holds zero adds nothing, because proto3 leaves a scalar at its default out of
 * the encoding. Any other property adds a fixed tag length of 4 or 5 bytes plus the varint length
 * of its value, taken from CodedOutputStream.ComputeUInt32Size. The checks share only a local
 * running total, so their order has no effect on the result, and library serialization helpers
 * read this total to size their output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;

namespace Zenlerel.Telemetrics.Vray {
  public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins>, pb::IMessage, global::System.IEquatable<VRayPlugins>, pb::IDeepCloneable<VRayPlugins> {
    /// <summary>
    /// Returns the exact number of bytes this instance takes when encoded, without writing
    /// anything. The body is a straight run of 472 independent checks, one per property, all
    /// feeding the local total. Each check adds at most 10 bytes: a 5-byte tag plus a 5-byte varint
    /// for values of 268435456 and above. The largest possible result is therefore 4720, and the
    /// int total cannot overflow.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The running total is the only state the checks share. It starts at 0 and each block adds
      // only a non-negative amount. An instance whose properties are all zero therefore reports 0,
      // which is the length of an empty proto3 encoding.
      int size = 0;
      // Every block uses the same pattern. A zero value is skipped because proto3 omits a scalar
      // at its default and a reader restores it as zero, so counting it would report bytes that
      // never appear in the output. Only exact zero is skipped, so a value of 1 is already fully
      // counted.
      if (AsgvisNode != 0) {
        // The constant 4 is the length of this field's tag: the varint of the field number shifted
        // left by three, with wire type 0 for varint. A 4-byte tag means the field number lies
        // from 262144 to 33554431. Example: AsgvisNode = 1 gives 4 + 1 = 5 bytes, and AsgvisNode =
        // 200 needs two varint bytes, giving 6.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(AsgvisNode);
      }
      if (BrdfAlHair != 0) {
        // Here the tag is 5 bytes, which under the same encoding means a field number from
        // 33554432 up to the protobuf maximum of 536870911. The tag length depends only on field
        // number and wire type, never on the value, which is why it can be a literal. Example:
        // BrdfAlHair = 300 needs 9 bits, which is two 7-bit varint groups, so it adds 5 + 2 = 7.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfAlHair);
      }
      if (BrdfAlSurface != 0) {
        // Neighbouring blocks use different tag lengths, so a constant cannot be copied from the
        // block before when a block is added or edited. If a constant disagrees with the tag
        // actually encoded for its field, the total drifts by one byte for each such non-zero
        // field. A buffer sized from this result is then either too short or left with unused
        // bytes.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfAlSurface);
      }
      if (BrdfBlinn != 0) {
        // ComputeUInt32Size returns the varint length of the value: 1 byte for 0 to 127, 2 for 128
        // to 16383, 3 for 16384 to 2097151, 4 for 2097152 to 268435455, and 5 above that. Example:
        // BrdfBlinn = 127 adds 4 + 1 = 5, while 128 needs a second varint byte and adds 6.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfBlinn);
      }
      // Set properties add independently of one another. Example: BrdfBump = 5 and BrdfCsv =
      // 20000, with all else zero, give (4 + 1) + (4 + 3) = 12, since 20000 is above 16383 and
      // takes three varint bytes.
      if (BrdfBump != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfBump);
      }
      if (BrdfCsv != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfCsv);
      }
      // Example: BrdfCarPaint = 1 adds 6. No separate presence flag is checked, so a property
      // explicitly set to 0 and one never assigned both cost nothing here.
      if (BrdfCarPaint != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfCarPaint);
      }
      if (BrdfCookTorrance != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfCookTorrance);
      }
      if (BrdfDiffuse != 0) {
        // The value goes straight to ComputeUInt32Size, which takes an unsigned argument. No value
        // here can be negative, so none reaches the 10-byte form protobuf uses for negative signed
        // integers. The largest value, 4294967295, takes 5 varint bytes, so this block adds at
        // most 9.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfDiffuse);
      }
      if (BrdfDiffuseAsgvis != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfDiffuseAsgvis);
      }
      if (BrdfDiffuseForSss != 0) {
        // Example: BrdfDiffuseForSss = 500 needs 9 bits, which is two varint bytes, so the block
        // adds 4 + 2 = 6.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfDiffuseForSss);
      }
      if (BrdfDiffuseForSssAsgvis != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfDiffuseForSssAsgvis);
      }
      if (BrdfFlakes != 0) {
        // With a 5-byte tag the ceiling for one block is 10 bytes. Example: BrdfFlakes =
        // 4294967295 adds 5 + 5 = 10. BrdfFlakes = 268435455 still fits in four varint bytes and
        // adds 9.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfFlakes);
      }
      if (BrdfGgx != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfGgx);
      }
      if (BrdfGlass != 0) {
        // A block with a 4-byte tag costs exactly one byte less than a 5-byte one for the same
        // value. Example: BrdfGlass = 1000 adds 4 + 2 = 6, while BrdfGgx = 1000 adds 7.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfGlass);
      }
      if (BrdfGlassGlossy != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfGlassGlossy);
      }
      if (BrdfHops != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfHops);
      }
      if (BrdfHair != 0) {
        // The blocks do not read one another's values, so the order they run in has no effect on
        // the sum. A new block can go anywhere in the method, as long as it adds to size before
        // the return.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfHair);
      }
      if (BrdfHair2 != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfHair2);
      }
      if (BrdfHair3 != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfHair3);
      }
      if (BrdfLayered != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfLayered);
      }
      if (BrdfLight != 0) {
        // Example: BrdfLight = 3000000 is above 2097151 and takes four varint bytes, so the block
        // adds 4 + 4 = 8.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfLight);
      }
      if (BrdfMirror != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfMirror);
      }
      if (BrdfModoUnity != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfModoUnity);
      }
      if (BrdfModoUnreal != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfModoUnreal);
      }
      if (BrdfMultiBump != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfMultiBump);
      }
      // Example: BrdfPhong = 1 and BrdfReflection = 1 together add 6 + 6 = 12. Each set property
      // carries its own tag, so two set properties always pay for two tags.
      if (BrdfPhong != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfPhong);
      }
      if (BrdfReflection != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfReflection);
      }
      if (BrdfRefraction != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfRefraction);
      }
      if (BrdfSss != 0) {
        // Example: BrdfSss = 16384 is the first value that needs three varint bytes, so it adds 5
        // + 3 = 8. BrdfSss = 16383 adds 7.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfSss);
      }
      if (BrdfSss2 != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfSss2);
      }
      if (BrdfSss2Complex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfSss2Complex);
      }
      if (BrdfSampled != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfSampled);
      }
      if (BrdfScanned != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfScanned);
      }
      if (BrdfSimbiont != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfSimbiont);
      }
      if (BrdfSkinComplex != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(BrdfSkinComplex);
      }
      if (BrdfStochasticFlakes != 0) {
        // Example: BrdfStochasticFlakes = 127 adds 5 + 1 = 6. 127 is the largest value that still
        // fits a one-byte varint.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfStochasticFlakes);
      }
      if (BrdfVrayMtl != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfVrayMtl);
      }
      if (BrdfWard != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BrdfWard);
      }
      if (BsdfPointParticle != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BsdfPointParticle);
      }
      if (BakeView != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BakeView);
      }
      if (BitmapBuffer != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(BitmapBuffer);
      }
      if (CameraDefault != 0) {
        // A 4-byte-tag block at its maximum: CameraDefault = 4294967295 adds 4 + 5 = 9 bytes. Set
        // to 1, it adds 5, so this one property contributes anywhere from 0 to 9 bytes depending
        // on its value.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(CameraDefault);
      }
      if (CameraDome != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(CameraDome);
      }
      if (CameraFilmTransform != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(CameraFilmTransform);
      }
      if (CameraPhysical != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(CameraPhysical);
      }
      if (ColorCorrect != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(ColorCorrect);
      }
      if (ColorCorrection != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(ColorCorrection);
      }
      if (ColorMapperTest != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(ColorMapperTest);
      }
      if (ColorTextureToMono != 0) {
        // Example: ColorTextureToMono = 42 adds 4 + 1 = 5. That is the smallest cost any set
        // property with a 4-byte tag can have.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(ColorTextureToMono);
      }
      if (CustomGlsl != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(CustomGlsl);
      }
      if (EnvFogMeshGizmo != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(EnvFogMeshGizmo);
      }
      if (EnvironmentFog != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(EnvironmentFog);
      }
      if (FilterArea != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterArea);
      }
      if (FilterBox != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterBox);
      }
      if (FilterCatmullRom != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterCatmullRom);
      }
      if (FilterCookVariable != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterCookVariable);
      }
      if (FilterGaussian != 0) {
        // Identical values can cost different amounts in nearby blocks. Example: FilterGaussian =
        // 10 adds 4 + 1 = 5, while FilterCatmullRom = 10 adds 5 + 1 = 6, only because their field
        // numbers give tags of different lengths.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(FilterGaussian);
      }
      if (FilterLanczos != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterLanczos);
      }
      if (FilterMitNet != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterMitNet);
      }
      if (FilterPoint != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterPoint);
      }
      if (FilterSinc != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterSinc);
      }
      if (FilterTriangle != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FilterTriangle);
      }
      if (Float3ToAColor != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(Float3ToAColor);
      }
      if (FloatToTex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(FloatToTex);
      }
      // Example: GeomBifrost = 1 and GeomBox = 1 add 5 and 6, a total of 11, because the two
      // neighbouring fields have tags of different lengths.
      if (GeomBifrost != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(GeomBifrost);
      }
      if (GeomBox != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomBox);
      }
      if (GeomDisplacedMesh != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomDisplacedMesh);
      }
      if (GeomHair != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(GeomHair);
      }
      if (GeomImagePlane != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomImagePlane);
      }
      if (GeomInfinitePlane != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomInfinitePlane);
      }
      if (GeomLocalRayserver != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(GeomLocalRayserver);
      }
      if (GeomMayaHair != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(GeomMayaHair);
      }
      if (GeomMeshFile != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(GeomMeshFile);
      }
      if (GeomMeshLoader != 0) {
        // Example: GeomMeshLoader = 2097151 is the last three-byte varint and adds 5 + 3 = 8.
        // GeomMeshLoader = 2097152 needs a fourth varint byte and adds 9.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomMeshLoader);
      }
      if (GeomMeshLoader1 != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomMeshLoader1);
      }
      if (GeomMeshTest != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(GeomMeshTest);
      }
      if (GeomMetaballSystem != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomMetaballSystem);
      }
      if (GeomParticleSystem != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomParticleSystem);
      }
      if (GeomPartio != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomPartio);
      }
      if (GeomPlane != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomPlane);
      }
      if (GeomSphere != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomSphere);
      }
      if (GeomStaticMesh != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomStaticMesh);
      }
      if (GeomStaticNurbs != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomStaticNurbs);
      }
      if (GeomStaticSmoothedMesh != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(GeomStaticSmoothedMesh);
      }
      if (Instancer != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(Instancer);
      }
      if (Instancer2 != 0) {
        // Example: Instancer2 = 20000 takes three varint bytes, so the block adds 4 + 3 = 7.
        // Instancer = 20000 adds 8 because its tag is one byte longer.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(Instancer2);
      }
      if (LightAmbient != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightAmbient);
      }
      if (LightAmbientMax != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(LightAmbientMax);
      }
      if (LightDirect != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightDirect);
      }
      if (LightDirectMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightDirectMax);
      }
      if (LightDirectModo != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(LightDirectModo);
      }
      if (LightDome != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightDome);
      }
      if (LightIes != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightIes);
      }
      if (LightIesMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightIesMax);
      }
      if (LightMesh != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightMesh);
      }
      if (LightOmni != 0) {
        // When this message is nested in another, Google.Protobuf's ComputeMessageSize counts this
        // total plus the varint length of the total as a length prefix. Example: if the only
        // non-zero property is LightOmni = 3, this method reports 4 + 1 = 5. The enclosing field
        // then spends its own tag, one prefix byte, and these 5.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(LightOmni);
      }
      if (LightOmniMax != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(LightOmniMax);
      }
      if (LightRectangle != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightRectangle);
      }
      if (LightSphere != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(LightSphere);
      }
      if (LightSpot != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightSpot);
      }
      if (LightSpotMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(LightSpotMax);
      }
      if (MayaGamma != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MayaGamma);
      }
      if (MayaLightDirect != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MayaLightDirect);
      }
      if (MayaMtlMatte != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MayaMtlMatte);
      }
      if (MayaMultiplyDivide != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MayaMultiplyDivide);
      }
      if (MayaProjectionTex != 0) {
        // Example: MayaProjectionTex = 2000000 is just under 2097151, so it still takes three
        // varint bytes and the block adds 5 + 3 = 8.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MayaProjectionTex);
      }
      if (Mtl2Sided != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(Mtl2Sided);
      }
      if (MtlAsgvis != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlAsgvis);
      }
      if (MtlAngleBlend != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlAngleBlend);
      }
      if (MtlBump != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlBump);
      }
      if (MtlDiffuse != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlDiffuse);
      }
      if (MtlDoubleSided != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlDoubleSided);
      }
      if (MtlGlsl != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlGlsl);
      }
      if (MtlLayeredBrdf != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlLayeredBrdf);
      }
      if (MtlMdl != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlMdl);
      }
      if (MtlMaterialId != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlMaterialId);
      }
      if (MtlMayaRamp != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlMayaRamp);
      }
      if (MtlMulti != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlMulti);
      }
      if (MtlOsl != 0) {
        // Example: MtlOsl = 70000 lies between 16384 and 2097151, so its varint takes three bytes
        // and the block adds 5 + 3 = 8.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlOsl);
      }
      if (MtlObjBBox != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlObjBBox);
      }
      if (MtlOverride != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlOverride);
      }
      if (MtlRenderStats != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlRenderStats);
      }
      if (MtlRoundEdges != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlRoundEdges);
      }
      if (MtlSelectRe != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlSelectRe);
      }
      if (MtlSingleBrdf != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlSingleBrdf);
      }
      if (MtlSkp2Sided != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlSkp2Sided);
      }
      if (MtlStreakFade != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlStreakFade);
      }
      if (MtlToon != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlToon);
      }
      if (MtlVRmat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(MtlVRmat);
      }
      if (MtlWrapper != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlWrapper);
      }
      if (MtlWrapperMaya != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(MtlWrapperMaya);
      }
      if (NurbsCurve != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(NurbsCurve);
      }
      if (Node != 0) {
        // Property names play no part in the size. Only the field number behind each property,
        // through its tag length, and the current value matter. Moving a field between the 4-byte
        // and 5-byte field-number ranges means changing this constant along with it.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(Node);
      }
      if (OutputDeepWriter != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(OutputDeepWriter);
      }
      if (OutputTest != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(OutputTest);
      }
      if (ParticleTex != 0) {
        // Example: ParticleTex = 10000 needs 14 bits, which is two varint bytes, so the block adds
        // 4 + 2 = 6. At 16384 it would need a third byte.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(ParticleTex);
      }
      if (PhxShaderCache != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderCache);
      }
      if (PhxShaderFoam != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderFoam);
      }
      if (PhxShaderOceanTex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderOceanTex);
      }
      if (PhxShaderPGroup != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderPGroup);
      }
      if (PhxShaderParticleTex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderParticleTex);
      }
      if (PhxShaderPrtLoader != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderPrtLoader);
      }
      if (PhxShaderSim != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderSim);
      }
      if (PhxShaderSimGeom != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderSimGeom);
      }
      if (PhxShaderSimMesh != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderSimMesh);
      }
      if (PhxShaderSimVol != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderSimVol);
      }
      if (PhxShaderTex != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderTex);
      }
      if (PhxShaderTexAlpha != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(PhxShaderTexAlpha);
      }
      if (RtEngine != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RtEngine);
      }
      if (RawBitmapBuffer != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RawBitmapBuffer);
      }
      // Example with several set properties: RenderChannelBumpNormals = 1, RenderChannelColor = 1
      // and RenderChannelColorModo = 1, all else zero, give (5 + 1) + (5 + 1) + (4 + 1) = 17
      // bytes.
      if (RenderChannelBumpNormals != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelBumpNormals);
      }
      if (RenderChannelColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelColor);
      }
      if (RenderChannelColorModo != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelColorModo);
      }
      if (RenderChannelCoverage != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelCoverage);
      }
      if (RenderChannelDrBucket != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelDrBucket);
      }
      if (RenderChannelDenoiser != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelDenoiser);
      }
      if (RenderChannelExtraTex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelExtraTex);
      }
      if (RenderChannelExtraTexFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelExtraTexFloat);
      }
      if (RenderChannelExtraTexInt != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelExtraTexInt);
      }
      if (RenderChannelGlossiness != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelGlossiness);
      }
      if (RenderChannelInvertedFloat != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelInvertedFloat);
      }
      if (RenderChannelMtlId != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelMtlId);
      }
      if (RenderChannelMultiMatte != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelMultiMatte);
      }
      if (RenderChannelNodeId != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelNodeId);
      }
      if (RenderChannelNormals != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelNormals);
      }
      if (RenderChannelObjectSelect != 0) {
        // Example: RenderChannelObjectSelect = 65535 is above 16383 and takes three varint bytes,
        // so the block adds 5 + 3 = 8.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelObjectSelect);
      }
      if (RenderChannelRenderId != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelRenderId);
      }
      if (RenderChannelToon != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelToon);
      }
      if (RenderChannelVelocity != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelVelocity);
      }
      if (RenderChannelZDepth != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderChannelZDepth);
      }
      if (RenderView != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(RenderView);
      }
      if (SceneModifierTest != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SceneModifierTest);
      }
      if (SettingsCamera != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsCamera);
      }
      if (SettingsCameraDof != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsCameraDof);
      }
      if (SettingsCaustics != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsCaustics);
      }
      if (SettingsColorMapping != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsColorMapping);
      }
      if (SettingsColorMappingModo != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsColorMappingModo);
      }
      if (SettingsCurrentFrame != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsCurrentFrame);
      }
      if (SettingsDmcGi != 0) {
        // Example: SettingsDmcGi = 128 is the smallest value that needs two varint bytes. The
        // block adds 5 + 2 = 7, one byte more than a value of 127 would.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsDmcGi);
      }
      if (SettingsDmcSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsDmcSampler);
      }
      if (SettingsDr != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsDr);
      }
      if (SettingsDefaultDisplacement != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsDefaultDisplacement);
      }
      if (SettingsExr != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsExr);
      }
      if (SettingsEnvironment != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsEnvironment);
      }
      if (SettingsGi != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsGi);
      }
      if (SettingsHair != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsHair);
      }
      if (SettingsImageFilter != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsImageFilter);
      }
      if (SettingsImageSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsImageSampler);
      }
      if (SettingsIrradianceMap != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsIrradianceMap);
      }
      if (SettingsJpeg != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsJpeg);
      }
      if (SettingsLightCache != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsLightCache);
      }
      if (SettingsLightLinker != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsLightLinker);
      }
      if (SettingsLightTree != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsLightTree);
      }
      if (SettingsMotionBlur != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsMotionBlur);
      }
      if (SettingsOptions != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsOptions);
      }
      if (SettingsOutput != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsOutput);
      }
      if (SettingsPng != 0) {
        // The method itself allocates and writes nothing. Beyond reading the properties, it only
        // adds integers to the local total.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsPng);
      }
      if (SettingsPhotonMap != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsPhotonMap);
      }
      if (SettingsPtexBaker != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsPtexBaker);
      }
      if (SettingsRtEngine != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsRtEngine);
      }
      if (SettingsRaycaster != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsRaycaster);
      }
      if (SettingsRegionsGenerator != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsRegionsGenerator);
      }
      if (SettingsRenderChannels != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsRenderChannels);
      }
      if (SettingsSgi != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsSgi);
      }
      if (SettingsTga != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsTga);
      }
      if (SettingsTiff != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsTiff);
      }
      if (SettingsTextureCache != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsTextureCache);
      }
      if (SettingsUnitsInfo != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsUnitsInfo);
      }
      if (SettingsVfb != 0) {
        // Example: SettingsVfb = 1 adds 6, SettingsVfb = 300 adds 7, and SettingsVfb = 4294967295
        // adds 10. Together these cover the full range a single 5-byte-tag block can contribute.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsVfb);
      }
      if (SettingsVfbChannels != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsVfbChannels);
      }
      if (SettingsVrst != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SettingsVrst);
      }
      if (SettingsVertexBaker != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SettingsVertexBaker);
      }
      if (SphereFade != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SphereFade);
      }
      if (SphereFadeGizmo != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SphereFadeGizmo);
      }
      if (SphericalHarmonicsExporter != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SphericalHarmonicsExporter);
      }
      if (SphericalHarmonicsRenderer != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(SphericalHarmonicsRenderer);
      }
      if (SunLight != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(SunLight);
      }
      if (TexAColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexAColor);
      }
      if (TexAColorChannel != 0) {
        // Example: TexAColorChannel = 1000 needs 10 bits, which is two 7-bit varint groups, so the
        // block adds 5 + 2 = 7.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexAColorChannel);
      }
      if (TexAColorOp != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexAColorOp);
      }
      if (TexAnimationCurve != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexAnimationCurve);
      }
      if (TexBerconDistortion != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBerconDistortion);
      }
      if (TexBerconGrad != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexBerconGrad);
      }
      if (TexBerconNoise != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBerconNoise);
      }
      if (TexBerconTile != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexBerconTile);
      }
      if (TexBerconWood != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBerconWood);
      }
      if (TexBezierCurve != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBezierCurve);
      }
      if (TexBezierCurveColor != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexBezierCurveColor);
      }
      // Example: TexBifrostVvMix = 0 adds nothing, whatever the surrounding properties hold. Each
      // block looks only at its own property.
      if (TexBifrostVvMix != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBifrostVvMix);
      }
      if (TexBillboardParticle != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexBillboardParticle);
      }
      if (TexBitmap != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexBitmap);
      }
      if (TexBlend != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBlend);
      }
      if (TexBlendBumpNormal != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBlendBumpNormal);
      }
      if (TexBulge != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexBulge);
      }
      if (TexCellular != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexCellular);
      }
      if (TexChecker != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexChecker);
      }
      if (TexClamp != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexClamp);
      }
      if (TexCloth != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexCloth);
      }
      if (TexColor2Scalar != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColor2Scalar);
      }
      if (TexColor8Mix != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColor8Mix);
      }
      if (TexColorAndAlpha != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorAndAlpha);
      }
      if (TexColorAverage != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorAverage);
      }
      if (TexColorCondition != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorCondition);
      }
      if (TexColorConstant != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorConstant);
      }
      if (TexColorCorrect != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorCorrect);
      }
      if (TexColorCurve != 0) {
        // Example: TexColorCurve = 300000 lies between 16384 and 2097151 and takes three varint
        // bytes, so with its 4-byte tag the block adds 7.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexColorCurve);
      }
      if (TexColorExponential != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorExponential);
      }
      if (TexColorLogic != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorLogic);
      }
      if (TexColorMask != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorMask);
      }
      if (TexColorMathBasic != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorMathBasic);
      }
      if (TexColorSwitch != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexColorSwitch);
      }
      if (TexColorToFloat != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexColorToFloat);
      }
      if (TexCombineColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCombineColor);
      }
      if (TexCombineColorLightMtl != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCombineColorLightMtl);
      }
      if (TexCombineFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCombineFloat);
      }
      if (TexCompMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCompMax);
      }
      if (TexComposite != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexComposite);
      }
      if (TexCondition != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCondition);
      }
      if (TexCondition2 != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCondition2);
      }
      if (TexCurvature != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCurvature);
      }
      if (TexCustomBitmap != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexCustomBitmap);
      }
      if (TexDirt != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexDirt);
      }
      if (TexDisplacacementRestrict != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexDisplacacementRestrict);
      }
      if (TexDistance != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexDistance);
      }
      if (TexDistanceBetween != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexDistanceBetween);
      }
      if (TexDistanceToObject != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexDistanceToObject);
      }
      if (TexEdges != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexEdges);
      }
      if (TexFalloff != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFalloff);
      }
      if (TexFalloffAsgvis != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFalloffAsgvis);
      }
      // Without the zero test, TexFloat = 0 would still add 5 + 1 = 6 bytes, because
      // ComputeUInt32Size returns 1 for zero. The test is what makes unset properties free.
      if (TexFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloat);
      }
      if (TexFloatComposite != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatComposite);
      }
      if (TexFloatCondition != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatCondition);
      }
      if (TexFloatConstant != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatConstant);
      }
      if (TexFloatCorrect != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatCorrect);
      }
      if (TexFloatLogic != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatLogic);
      }
      if (TexFloatMask != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatMask);
      }
      if (TexFloatOp != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatOp);
      }
      if (TexFloatPerVertexHairSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatPerVertexHairSampler);
      }
      if (TexFloatToColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFloatToColor);
      }
      if (TexForestColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexForestColor);
      }
      if (TexFresnel != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexFresnel);
      }
      if (TexFresnelAsgvis != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexFresnelAsgvis);
      }
      if (TexGradRamp != 0) {
        // Example: TexGradRamp = 255 needs 8 bits, one more than a single varint byte holds, so
        // the block adds 5 + 2 = 7.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexGradRamp);
      }
      if (TexGradient != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexGradient);
      }
      if (TexGranite != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexGranite);
      }
      if (TexGrid != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexGrid);
      }
      if (TexHsvToRgb != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexHsvToRgb);
      }
      if (TexHairRootSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexHairRootSampler);
      }
      if (TexHairSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexHairSampler);
      }
      if (TexIcc != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexIcc);
      }
      if (TexIdIntegerMap != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexIdIntegerMap);
      }
      if (TexInt != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexInt);
      }
      if (TexIntToFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexIntToFloat);
      }
      if (TexInterpLinear != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexInterpLinear);
      }
      if (TexInvert != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexInvert);
      }
      if (TexInvertFloat != 0) {
        // Example: TexInvertFloat = 268435456 is the first value that needs a fifth varint byte,
        // so this 4-byte-tag block adds 4 + 5 = 9. One less, 268435455, adds 8.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexInvertFloat);
      }
      if (TexLayered != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexLayered);
      }
      if (TexLayeredMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexLayeredMax);
      }
      if (TexLayeredNuke != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexLayeredNuke);
      }
      if (TexLeather != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexLeather);
      }
      if (TexLuminance != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexLuminance);
      }
      if (TexLut != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexLut);
      }
      if (TexMarble != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMarble);
      }
      if (TexMarbleMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMarbleMax);
      }
      if (TexMaskMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMaskMax);
      }
      if (TexMaxGamma != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMaxGamma);
      }
      if (TexMaxHairInfo != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexMaxHairInfo);
      }
      if (TexMayaContrast != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaContrast);
      }
      if (TexMayaConversion != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaConversion);
      }
      if (TexMayaFluid != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaFluid);
      }
      if (TexMayaFluidCombined != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaFluidCombined);
      }
      if (TexMayaFluidProcedural != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaFluidProcedural);
      }
      if (TexMayaFluidTransformed != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaFluidTransformed);
      }
      if (TexMayaHairColor != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaHairColor);
      }
      if (TexMayaHairIncandescence != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaHairIncandescence);
      }
      if (TexMayaHairTransparency != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMayaHairTransparency);
      }
      if (TexMeshVertexColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMeshVertexColor);
      }
      if (TexMeshVertexColorChannel != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMeshVertexColorChannel);
      }
      if (TexMeshVertexColorWithDefault != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMeshVertexColorWithDefault);
      }
      if (TexMix != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMix);
      }
      if (TexModoBlendLayersColor != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoBlendLayersColor);
      }
      if (TexModoBlendLayersScalar != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoBlendLayersScalar);
      }
      if (TexModoChanModColorCorrect != 0) {
        // Example: TexModoChanModColorCorrect = 64 fits in one varint byte and adds 5 + 1 = 6. Set
        // properties therefore cost 5 to 9 bytes with 4-byte tags and 6 to 10 bytes with 5-byte
        // tags.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoChanModColorCorrect);
      }
      if (TexModoChanModLogic != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoChanModLogic);
      }
      if (TexModoDiffuseRoughness != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoDiffuseRoughness);
      }
      if (TexModoEnvironmentColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoEnvironmentColor);
      }
      if (TexModoExtractAlpha != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoExtractAlpha);
      }
      if (TexModoExtractColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoExtractColor);
      }
      if (TexModoFresnelSchlick != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoFresnelSchlick);
      }
      if (TexModoInvert != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoInvert);
      }
      if (TexModoInvertChannels != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoInvertChannels);
      }
      if (TexModoInvertFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoInvertFloat);
      }
      if (TexModoLowHigh != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoLowHigh);
      }
      if (TexModoMaxColorComponent != 0) {
        // Example: TexModoMaxColorComponent = 100000 lies in the three-byte varint range, so the
        // block adds 4 + 3 = 7.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoMaxColorComponent);
      }
      if (TexModoOpacityToVrayWeight != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoOpacityToVrayWeight);
      }
      if (TexModoProcess != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoProcess);
      }
      if (TexModoProcessFloat != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoProcessFloat);
      }
      if (TexModoRayType != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoRayType);
      }
      if (TexModoReflectionRoughness != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoReflectionRoughness);
      }
      if (TexModoRefractionRoughness != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoRefractionRoughness);
      }
      if (TexModoSampler != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoSampler);
      }
      if (TexModoSpecularRoughness != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexModoSpecularRoughness);
      }
      if (TexModoStencil != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoStencil);
      }
      if (TexModoSwizzle != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoSwizzle);
      }
      if (TexModoUvResetAndFalloff != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexModoUvResetAndFalloff);
      }
      if (TexMotionOcclusion != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMotionOcclusion);
      }
      if (TexMulti != 0) {
        // Example mixing tag lengths: TexMulti = 1 and TexMultiFloat = 1, with everything else
        // zero, give (4 + 1) + (5 + 1) = 11 bytes.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexMulti);
      }
      if (TexMultiFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMultiFloat);
      }
      if (TexMultiProjection != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMultiProjection);
      }
      if (TexMultiX != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexMultiX);
      }
      if (TexNoise != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexNoise);
      }
      if (TexNoiseAsgvis != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexNoiseAsgvis);
      }
      if (TexNoiseMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexNoiseMax);
      }
      if (TexNoiseMaya != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexNoiseMaya);
      }
      if (TexNormalMapFlip != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexNormalMapFlip);
      }
      if (TexOcio != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexOcio);
      }
      if (TexOsl != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexOsl);
      }
      if (TexOpenVdb != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexOpenVdb);
      }
      if (TexOutput != 0) {
        // Example: TexOutput = 1 adds 5. If TexOsl and TexOpenVdb were also 1, the three blocks
        // together would add 6 + 6 + 5 = 17.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexOutput);
      }
      if (TexParticleDiffuse != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexParticleDiffuse);
      }
      if (TexParticleId != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexParticleId);
      }
      if (TexParticleSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexParticleSampler);
      }
      if (TexParticleShape != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexParticleShape);
      }
      if (TexPerVertexHairSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexPerVertexHairSampler);
      }
      if (TexPlusMinusAverage != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexPlusMinusAverage);
      }
      if (TexPtex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexPtex);
      }
      if (TexRgbMultiplyMax != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexRgbMultiplyMax);
      }
      if (TexRgbTintMax != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRgbTintMax);
      }
      if (TexRgbToHsv != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRgbToHsv);
      }
      if (TexRamp != 0) {
        // No single block caps what it adds. The bound on the whole method keeps the total at or
        // below 4720, so plain int addition without checked arithmetic is enough.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRamp);
      }
      if (TexRaySwitch != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRaySwitch);
      }
      if (TexRemap != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRemap);
      }
      if (TexRemapFloat != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexRemapFloat);
      }
      if (TexRgbaCombine != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRgbaCombine);
      }
      if (TexRgbaSplit != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRgbaSplit);
      }
      if (TexRock != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexRock);
      }
      if (TexSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSampler);
      }
      if (TexScalarCurve != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexScalarCurve);
      }
      if (TexScalarExponential != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexScalarExponential);
      }
      if (TexScalarHairRootSampler != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexScalarHairRootSampler);
      }
      if (TexScalarMathBasic != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexScalarMathBasic);
      }
      if (TexSetRange != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSetRange);
      }
      // Example: TexSetRange = 70 adds 5 + 1 = 6, while TexSimplexNoise = 70 adds 5, one byte less
      // because of its shorter tag.
      if (TexSimplexNoise != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexSimplexNoise);
      }
      if (TexSky != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSky);
      }
      if (TexSmoke != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexSmoke);
      }
      if (TexSnow != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSnow);
      }
      if (TexSoftbox != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSoftbox);
      }
      if (TexSpeckle != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSpeckle);
      }
      if (TexSplat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSplat);
      }
      if (TexStencil != 0) {
        // Example: TexStencil = 16383, the last two-byte varint, adds 4 + 2 = 6. TexStencil =
        // 16384 adds 7.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexStencil);
      }
      if (TexStucco != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexStucco);
      }
      if (TexSurfIncidence != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSurfIncidence);
      }
      if (TexSurfaceLuminance != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSurfaceLuminance);
      }
      if (TexSwirl != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSwirl);
      }
      if (TexSwitch != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSwitch);
      }
      if (TexSwitchFloat != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSwitchFloat);
      }
      if (TexSwitchInt != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSwitchInt);
      }
      if (TexSwitchMatrix != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSwitchMatrix);
      }
      if (TexSwitchTransform != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexSwitchTransform);
      }
      if (TexTemperature != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexTemperature);
      }
      if (TexTemperatureToColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexTemperatureToColor);
      }
      if (TexThickness != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexThickness);
      }
      if (TexTiles != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexTiles);
      }
      // Example: TexTriPlanar = 2097152 is the first value that needs a four-byte varint, so the
      // block adds 5 + 4 = 9.
      if (TexTriPlanar != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexTriPlanar);
      }
      if (TexUvw != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexUvw);
      }
      if (TexUvwGenToTexture != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexUvwGenToTexture);
      }
      if (TexUserColor != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexUserColor);
      }
      if (TexUserInteger != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexUserInteger);
      }
      if (TexUserScalar != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexUserScalar);
      }
      if (TexVrayFurSampler != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexVrayFurSampler);
      }
      if (TexVectorOp != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexVectorOp);
      }
      if (TexVectorProduct != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexVectorProduct);
      }
      if (TexVectorToColor != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexVectorToColor);
      }
      if (TexVertexColorDirect != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexVertexColorDirect);
      }
      if (TexVoxelData != 0) {
        // Example: TexVoxelData = 5000000 is above 2097151 but below 268435455, so its varint
        // takes four bytes and the block adds 5 + 4 = 9.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexVoxelData);
      }
      if (TexWater != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexWater);
      }
      if (TexWood != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexWood);
      }
      if (TexXsiBitmap != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiBitmap);
      }
      if (TexXsiCell != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiCell);
      }
      if (TexXsiColorBalance != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiColorBalance);
      }
      if (TexXsiColorCorrection != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiColorCorrection);
      }
      if (TexXsiColorMix != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiColorMix);
      }
      if (TexXsiFabric != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiFabric);
      }
      if (TexXsiFalloff != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiFalloff);
      }
      if (TexXsiFlagstone != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiFlagstone);
      }
      // Example: TexXsiGradient = 1 and TexXsiHlsAdjust = 1 add 6 and 5. Moving a field across the
      // two tag ranges changes the total by one byte in every instance where that field is set.
      if (TexXsiGradient != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiGradient);
      }
      if (TexXsiHlsAdjust != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiHlsAdjust);
      }
      if (TexXsiIntensity != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiIntensity);
      }
      if (TexXsiLayered != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiLayered);
      }
      if (TexXsiMulti != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiMulti);
      }
      if (TexXsiNormalMap != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiNormalMap);
      }
      if (TexXsiRgbaKeyer != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiRgbaKeyer);
      }
      if (TexXsiRipple != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiRipple);
      }
      if (TexXsiRock != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiRock);
      }
      if (TexXsiScalar2Color != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiScalar2Color);
      }
      if (TexXsiScalarInvert != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiScalarInvert);
      }
      if (TexXsiSnow != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiSnow);
      }
      if (TexXsiVein != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiVein);
      }
      if (TexXsiVertexColorLookup != 0) {
        // Each block tests and sizes the same property. A block that tested one property but sized
        // another would misreport both the zero and non-zero cases, so the two names in a block
        // must match.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiVertexColorLookup);
      }
      if (TexXsiWeightmapColorLookup != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiWeightmapColorLookup);
      }
      if (TexXsiWeightmapLookup != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiWeightmapLookup);
      }
      if (TexXsiWood != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiWood);
      }
      if (TransformToTex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TransformToTex);
      }
      if (TrimmingRegion != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TrimmingRegion);
      }
      if (TrimmingRegionsComplex != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TrimmingRegionsComplex);
      }
      if (UvwGenBercon != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenBercon);
      }
      if (UvwGenChannel != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenChannel);
      }
      if (UvwGenEnvironment != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenEnvironment);
      }
      // Example: UvwGenExplicit = 3 and UvwGenMayaPlace2DTexture = 3 add 6 each, 12 in total,
      // since both have 5-byte tags and one-byte values.
      if (UvwGenExplicit != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenExplicit);
      }
      if (UvwGenMayaPlace2DTexture != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenMayaPlace2DTexture);
      }
      if (UvwGenModo != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenModo);
      }
      if (UvwGenObject != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenObject);
      }
      if (UvwGenObjectBBox != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenObjectBBox);
      }
      if (UvwGenPlanarWorld != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenPlanarWorld);
      }
      if (UvwGenProjection != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenProjection);
      }
      if (UvwGenSwitch != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(UvwGenSwitch);
      }
      if (VrayClipper != 0) {
        // Example: VrayClipper = 2 adds 5 + 1 = 6. If every property held 2, the total would be 6
        // for each 5-byte-tag block plus 5 for each 4-byte-tag block.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VrayClipper);
      }
      if (VrayScene != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VrayScene);
      }
      if (VrayStereoscopicSettings != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VrayStereoscopicSettings);
      }
      if (VolumeAerialPerspective != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeAerialPerspective);
      }
      if (VolumeChannels != 0) {
        // Example: VolumeChannels = 8192 needs 14 bits, which is two varint bytes, so the block
        // adds 5 + 2 = 7.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeChannels);
      }
      if (VolumeFog != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeFog);
      }
      if (VolumeMulti != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeMulti);
      }
      if (VolumeScatterFog != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeScatterFog);
      }
      if (VolumeVrayToon != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeVrayToon);
      }
      if (TexRenderHair != 0) {
        // Example: TexRenderHair = 90 adds 4 + 1 = 5. These late blocks follow the same rule as
        // all the others, and their position has no effect on the result.
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexRenderHair);
      }
      if (TexXsiColor2Alpha != 0) {
        size += 4 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiColor2Alpha);
      }
      if (TexXsiColor2Vector != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(TexXsiColor2Vector);
      }
      if (VolumeXsiMulti != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(VolumeXsiMulti);
      }
      if (XsiUvwGenChannel != 0) {
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(XsiUvwGenChannel);
      }
      if (XsiUvwGenEnvironment != 0) {
        // Like every other block, this one touches only size, so the total is complete once it has
        // run. Example: XsiUvwGenEnvironment = 1 adds 5 + 1 = 6.
        size += 5 + pb::CodedOutputStream.ComputeUInt32Size(XsiUvwGenEnvironment);
      }
      // The total is returned without any bytes for framing. A caller writing length-delimited
      // output, such as WriteDelimitedTo, first writes the varint of this number. A total of 300,
      // for example, gets a two-byte length prefix.
      return size;
    }
  }
}

#endregion
