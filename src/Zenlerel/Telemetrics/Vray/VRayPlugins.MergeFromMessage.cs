#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

#region Messages
public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins> {
  /// <summary>
  /// Folds the values of other into this instance in place and returns nothing. The debugger
  /// attribute marks the method as non-user code, so stepping in a debugger passes over it instead
  /// of walking through every block. The receiver's current values are never read: whether a member
  /// changes depends only on the source's value. Example: with this.BrdfBlinn at 5, a source
  /// holding 3 gives 3 and a source holding 0 leaves 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(VRayPlugins other) {
    // A null source is treated as having nothing to merge. The method returns with the receiver
    // untouched and throws nothing, so a caller holding a source that may be null does not need
    // its own check.
    if (other == null) {
      // Returning here, before any block runs, keeps a null source from being dereferenced by the
      // first member read below.
      return;
    }
    // Zero is the value a plain scalar message field holds when nothing was set, so this test
    // cannot tell an unset source member from one set to zero on purpose; in both cases the
    // receiver keeps its value. A merge can therefore change a member to any nonzero value but can
    // never reset it to zero; code that needs a zero must assign it directly.
    if (other.AsgvisNode != 0) {
      // The source value replaces the receiver's value; the two are not added. Example: receiver
      // AsgvisNode 5 merged with source AsgvisNode 3 ends at 3, not 8. Merging the same source a
      // second time still gives 3, so repeating a merge of one source changes nothing after the
      // first.
      AsgvisNode = other.AsgvisNode;
    }
    // The receiver is only written and the source is only read, so no block sees a value that an
    // earlier block wrote. Reordering the blocks would give the same merged result.
    if (other.BrdfAlHair != 0) {
      BrdfAlHair = other.BrdfAlHair;
    }
    // When both instances hold nonzero values, the direction of the merge decides the result.
    // Example: a.BrdfAlSurface is 2 and b.BrdfAlSurface is 7. a.MergeFrom(b) leaves a at 7, while
    // b.MergeFrom(a) leaves b at 2, so the operation is not symmetric.
    if (other.BrdfAlSurface != 0) {
      BrdfAlSurface = other.BrdfAlSurface;
    }
    // Across a chain of merges into one receiver, the last nonzero value wins. Example: starting
    // from BrdfBlinn 1 and merging sources that hold 4, then 0, then 9, the receiver goes to 4,
    // stays at 4, then becomes 9. Leaving out the third source would end at 4.
    if (other.BrdfBlinn != 0) {
      BrdfBlinn = other.BrdfBlinn;
    }
    // A source with no members set holds zero everywhere, so every test is false and merging it
    // leaves the receiver exactly as it was. In the other direction, merging into a fresh empty
    // instance copies every nonzero member of the source.
    if (other.BrdfBump != 0) {
      BrdfBump = other.BrdfBump;
    }
    // Any nonzero value is copied, including a negative one if the member's type allows negatives.
    // The test is inequality with zero, not a sign check, so -1 in the source replaces a positive
    // receiver value.
    if (other.BrdfCsv != 0) {
      BrdfCsv = other.BrdfCsv;
    }
    // Merging an instance into itself leaves it unchanged: each nonzero member is assigned its own
    // value and each zero member is skipped.
    if (other.BrdfCarPaint != 0) {
      BrdfCarPaint = other.BrdfCarPaint;
    }
    // A member of the message that has no block of this kind here keeps the receiver's value on
    // every merge, and the source's value for it is lost without any error.
    if (other.BrdfCookTorrance != 0) {
      BrdfCookTorrance = other.BrdfCookTorrance;
    }
    // The source appears only in the tests and on the right of the assignments, so after the call
    // it still holds all of its own values and can be merged into further receivers.
    if (other.BrdfDiffuse != 0) {
      BrdfDiffuse = other.BrdfDiffuse;
    }
    if (other.BrdfDiffuseAsgvis != 0) {
      BrdfDiffuseAsgvis = other.BrdfDiffuseAsgvis;
    }
    if (other.BrdfDiffuseForSss != 0) {
      BrdfDiffuseForSss = other.BrdfDiffuseForSss;
    }
    if (other.BrdfDiffuseForSssAsgvis != 0) {
      BrdfDiffuseForSssAsgvis = other.BrdfDiffuseForSssAsgvis;
    }
    if (other.BrdfFlakes != 0) {
      BrdfFlakes = other.BrdfFlakes;
    }
    // The work grows with the number of blocks: one comparison per member, plus one assignment for
    // each member that is nonzero in the source. No loop or lookup is involved.
    if (other.BrdfGgx != 0) {
      BrdfGgx = other.BrdfGgx;
    }
    if (other.BrdfGlass != 0) {
      BrdfGlass = other.BrdfGlass;
    }
    if (other.BrdfGlassGlossy != 0) {
      BrdfGlassGlossy = other.BrdfGlassGlossy;
    }
    if (other.BrdfHops != 0) {
      BrdfHops = other.BrdfHops;
    }
    if (other.BrdfHair != 0) {
      BrdfHair = other.BrdfHair;
    }
    if (other.BrdfHair2 != 0) {
      BrdfHair2 = other.BrdfHair2;
    }
    if (other.BrdfHair3 != 0) {
      BrdfHair3 = other.BrdfHair3;
    }
    if (other.BrdfLayered != 0) {
      BrdfLayered = other.BrdfLayered;
    }
    if (other.BrdfLight != 0) {
      BrdfLight = other.BrdfLight;
    }
    if (other.BrdfMirror != 0) {
      BrdfMirror = other.BrdfMirror;
    }
    if (other.BrdfModoUnity != 0) {
      BrdfModoUnity = other.BrdfModoUnity;
    }
    if (other.BrdfModoUnreal != 0) {
      BrdfModoUnreal = other.BrdfModoUnreal;
    }
    if (other.BrdfMultiBump != 0) {
      BrdfMultiBump = other.BrdfMultiBump;
    }
    if (other.BrdfPhong != 0) {
      BrdfPhong = other.BrdfPhong;
    }
    if (other.BrdfReflection != 0) {
      BrdfReflection = other.BrdfReflection;
    }
    if (other.BrdfRefraction != 0) {
      BrdfRefraction = other.BrdfRefraction;
    }
    if (other.BrdfSss != 0) {
      BrdfSss = other.BrdfSss;
    }
    if (other.BrdfSss2 != 0) {
      BrdfSss2 = other.BrdfSss2;
    }
    if (other.BrdfSss2Complex != 0) {
      BrdfSss2Complex = other.BrdfSss2Complex;
    }
    if (other.BrdfSampled != 0) {
      BrdfSampled = other.BrdfSampled;
    }
    if (other.BrdfScanned != 0) {
      BrdfScanned = other.BrdfScanned;
    }
    if (other.BrdfSimbiont != 0) {
      BrdfSimbiont = other.BrdfSimbiont;
    }
    if (other.BrdfSkinComplex != 0) {
      BrdfSkinComplex = other.BrdfSkinComplex;
    }
    if (other.BrdfStochasticFlakes != 0) {
      BrdfStochasticFlakes = other.BrdfStochasticFlakes;
    }
    if (other.BrdfVrayMtl != 0) {
      BrdfVrayMtl = other.BrdfVrayMtl;
    }
    if (other.BrdfWard != 0) {
      BrdfWard = other.BrdfWard;
    }
    // BsdfPointParticle, BakeView and BitmapBuffer follow the Brdf-prefixed run under the same
    // rule. Example: a receiver holding BakeView 0 and a source holding 6 ends at 6, which is how
    // a receiver that never had a value picks one up.
    if (other.BsdfPointParticle != 0) {
      BsdfPointParticle = other.BsdfPointParticle;
    }
    if (other.BakeView != 0) {
      BakeView = other.BakeView;
    }
    if (other.BitmapBuffer != 0) {
      BitmapBuffer = other.BitmapBuffer;
    }
    // The Camera-prefixed members merge one at a time. A source with only CameraDome set changes
    // CameraDome and leaves CameraDefault, CameraFilmTransform and CameraPhysical at whatever the
    // receiver held.
    if (other.CameraDefault != 0) {
      CameraDefault = other.CameraDefault;
    }
    if (other.CameraDome != 0) {
      CameraDome = other.CameraDome;
    }
    if (other.CameraFilmTransform != 0) {
      CameraFilmTransform = other.CameraFilmTransform;
    }
    if (other.CameraPhysical != 0) {
      CameraPhysical = other.CameraPhysical;
    }
    // ColorCorrect and ColorCorrection are separate members with separate blocks, and a value in
    // one never flows into the other. Example: source values 2 and 0 against receiver values 0 and
    // 5 give 2 and 5.
    if (other.ColorCorrect != 0) {
      ColorCorrect = other.ColorCorrect;
    }
    if (other.ColorCorrection != 0) {
      ColorCorrection = other.ColorCorrection;
    }
    if (other.ColorMapperTest != 0) {
      ColorMapperTest = other.ColorMapperTest;
    }
    if (other.ColorTextureToMono != 0) {
      ColorTextureToMono = other.ColorTextureToMono;
    }
    if (other.CustomGlsl != 0) {
      CustomGlsl = other.CustomGlsl;
    }
    if (other.EnvFogMeshGizmo != 0) {
      EnvFogMeshGizmo = other.EnvFogMeshGizmo;
    }
    if (other.EnvironmentFog != 0) {
      EnvironmentFog = other.EnvironmentFog;
    }
    // The Filter-prefixed members are independent blocks. A source holding several nonzero filter
    // values sets all of them on the receiver in one call; nothing here picks one member over
    // another.
    if (other.FilterArea != 0) {
      FilterArea = other.FilterArea;
    }
    if (other.FilterBox != 0) {
      FilterBox = other.FilterBox;
    }
    if (other.FilterCatmullRom != 0) {
      FilterCatmullRom = other.FilterCatmullRom;
    }
    if (other.FilterCookVariable != 0) {
      FilterCookVariable = other.FilterCookVariable;
    }
    if (other.FilterGaussian != 0) {
      FilterGaussian = other.FilterGaussian;
    }
    if (other.FilterLanczos != 0) {
      FilterLanczos = other.FilterLanczos;
    }
    if (other.FilterMitNet != 0) {
      FilterMitNet = other.FilterMitNet;
    }
    if (other.FilterPoint != 0) {
      FilterPoint = other.FilterPoint;
    }
    if (other.FilterSinc != 0) {
      FilterSinc = other.FilterSinc;
    }
    if (other.FilterTriangle != 0) {
      FilterTriangle = other.FilterTriangle;
    }
    if (other.Float3ToAColor != 0) {
      Float3ToAColor = other.Float3ToAColor;
    }
    if (other.FloatToTex != 0) {
      FloatToTex = other.FloatToTex;
    }
    // For the Geom-prefixed members, as for all the others, the result is not the larger value. A
    // receiver holding GeomBox 8 stays at 8 against a source 0, but becomes 1 against a source 1,
    // even though 1 is smaller.
    if (other.GeomBifrost != 0) {
      GeomBifrost = other.GeomBifrost;
    }
    if (other.GeomBox != 0) {
      GeomBox = other.GeomBox;
    }
    if (other.GeomDisplacedMesh != 0) {
      GeomDisplacedMesh = other.GeomDisplacedMesh;
    }
    if (other.GeomHair != 0) {
      GeomHair = other.GeomHair;
    }
    if (other.GeomImagePlane != 0) {
      GeomImagePlane = other.GeomImagePlane;
    }
    if (other.GeomInfinitePlane != 0) {
      GeomInfinitePlane = other.GeomInfinitePlane;
    }
    if (other.GeomLocalRayserver != 0) {
      GeomLocalRayserver = other.GeomLocalRayserver;
    }
    if (other.GeomMayaHair != 0) {
      GeomMayaHair = other.GeomMayaHair;
    }
    if (other.GeomMeshFile != 0) {
      GeomMeshFile = other.GeomMeshFile;
    }
    if (other.GeomMeshLoader != 0) {
      GeomMeshLoader = other.GeomMeshLoader;
    }
    if (other.GeomMeshLoader1 != 0) {
      GeomMeshLoader1 = other.GeomMeshLoader1;
    }
    if (other.GeomMeshTest != 0) {
      GeomMeshTest = other.GeomMeshTest;
    }
    if (other.GeomMetaballSystem != 0) {
      GeomMetaballSystem = other.GeomMetaballSystem;
    }
    if (other.GeomParticleSystem != 0) {
      GeomParticleSystem = other.GeomParticleSystem;
    }
    if (other.GeomPartio != 0) {
      GeomPartio = other.GeomPartio;
    }
    if (other.GeomPlane != 0) {
      GeomPlane = other.GeomPlane;
    }
    if (other.GeomSphere != 0) {
      GeomSphere = other.GeomSphere;
    }
    if (other.GeomStaticMesh != 0) {
      GeomStaticMesh = other.GeomStaticMesh;
    }
    if (other.GeomStaticNurbs != 0) {
      GeomStaticNurbs = other.GeomStaticNurbs;
    }
    if (other.GeomStaticSmoothedMesh != 0) {
      GeomStaticSmoothedMesh = other.GeomStaticSmoothedMesh;
    }
    // Instancer and Instancer2 are merged as two unrelated members; in this code nothing links one
    // to the other.
    if (other.Instancer != 0) {
      Instancer = other.Instancer;
    }
    if (other.Instancer2 != 0) {
      Instancer2 = other.Instancer2;
    }
    // Each block compares only with zero, so the receiver's magnitude never matters. For
    // LightAmbient the outcome is: source 0 keeps the receiver value, and any nonzero source value
    // becomes the receiver value, whatever the receiver held before.
    if (other.LightAmbient != 0) {
      LightAmbient = other.LightAmbient;
    }
    if (other.LightAmbientMax != 0) {
      LightAmbientMax = other.LightAmbientMax;
    }
    if (other.LightDirect != 0) {
      LightDirect = other.LightDirect;
    }
    if (other.LightDirectMax != 0) {
      LightDirectMax = other.LightDirectMax;
    }
    if (other.LightDirectModo != 0) {
      LightDirectModo = other.LightDirectModo;
    }
    if (other.LightDome != 0) {
      LightDome = other.LightDome;
    }
    if (other.LightIes != 0) {
      LightIes = other.LightIes;
    }
    if (other.LightIesMax != 0) {
      LightIesMax = other.LightIesMax;
    }
    if (other.LightMesh != 0) {
      LightMesh = other.LightMesh;
    }
    if (other.LightOmni != 0) {
      LightOmni = other.LightOmni;
    }
    if (other.LightOmniMax != 0) {
      LightOmniMax = other.LightOmniMax;
    }
    if (other.LightRectangle != 0) {
      LightRectangle = other.LightRectangle;
    }
    if (other.LightSphere != 0) {
      LightSphere = other.LightSphere;
    }
    if (other.LightSpot != 0) {
      LightSpot = other.LightSpot;
    }
    if (other.LightSpotMax != 0) {
      LightSpotMax = other.LightSpotMax;
    }
    // MayaGamma through MayaProjectionTex use the same compare-and-copy pattern. A source holding
    // MayaGamma 3 and MayaMtlMatte 0 changes only MayaGamma.
    if (other.MayaGamma != 0) {
      MayaGamma = other.MayaGamma;
    }
    if (other.MayaLightDirect != 0) {
      MayaLightDirect = other.MayaLightDirect;
    }
    if (other.MayaMtlMatte != 0) {
      MayaMtlMatte = other.MayaMtlMatte;
    }
    if (other.MayaMultiplyDivide != 0) {
      MayaMultiplyDivide = other.MayaMultiplyDivide;
    }
    if (other.MayaProjectionTex != 0) {
      MayaProjectionTex = other.MayaProjectionTex;
    }
    // The Mtl-prefixed run follows the rule above without exception. Each block tests and copies
    // one member under one name; a block whose test and assignment named different members would
    // copy a value into the wrong member.
    if (other.Mtl2Sided != 0) {
      Mtl2Sided = other.Mtl2Sided;
    }
    if (other.MtlAsgvis != 0) {
      MtlAsgvis = other.MtlAsgvis;
    }
    if (other.MtlAngleBlend != 0) {
      MtlAngleBlend = other.MtlAngleBlend;
    }
    if (other.MtlBump != 0) {
      MtlBump = other.MtlBump;
    }
    if (other.MtlDiffuse != 0) {
      MtlDiffuse = other.MtlDiffuse;
    }
    if (other.MtlDoubleSided != 0) {
      MtlDoubleSided = other.MtlDoubleSided;
    }
    if (other.MtlGlsl != 0) {
      MtlGlsl = other.MtlGlsl;
    }
    if (other.MtlLayeredBrdf != 0) {
      MtlLayeredBrdf = other.MtlLayeredBrdf;
    }
    if (other.MtlMdl != 0) {
      MtlMdl = other.MtlMdl;
    }
    if (other.MtlMaterialId != 0) {
      MtlMaterialId = other.MtlMaterialId;
    }
    if (other.MtlMayaRamp != 0) {
      MtlMayaRamp = other.MtlMayaRamp;
    }
    if (other.MtlMulti != 0) {
      MtlMulti = other.MtlMulti;
    }
    if (other.MtlOsl != 0) {
      MtlOsl = other.MtlOsl;
    }
    if (other.MtlObjBBox != 0) {
      MtlObjBBox = other.MtlObjBBox;
    }
    if (other.MtlOverride != 0) {
      MtlOverride = other.MtlOverride;
    }
    if (other.MtlRenderStats != 0) {
      MtlRenderStats = other.MtlRenderStats;
    }
    if (other.MtlRoundEdges != 0) {
      MtlRoundEdges = other.MtlRoundEdges;
    }
    if (other.MtlSelectRe != 0) {
      MtlSelectRe = other.MtlSelectRe;
    }
    if (other.MtlSingleBrdf != 0) {
      MtlSingleBrdf = other.MtlSingleBrdf;
    }
    if (other.MtlSkp2Sided != 0) {
      MtlSkp2Sided = other.MtlSkp2Sided;
    }
    if (other.MtlStreakFade != 0) {
      MtlStreakFade = other.MtlStreakFade;
    }
    if (other.MtlToon != 0) {
      MtlToon = other.MtlToon;
    }
    if (other.MtlVRmat != 0) {
      MtlVRmat = other.MtlVRmat;
    }
    if (other.MtlWrapper != 0) {
      MtlWrapper = other.MtlWrapper;
    }
    if (other.MtlWrapperMaya != 0) {
      MtlWrapperMaya = other.MtlWrapperMaya;
    }
    // NurbsCurve, Node, OutputDeepWriter, OutputTest and ParticleTex sit between the Mtl and Phx
    // runs. Their position affects only how the method reads, not the merged result.
    if (other.NurbsCurve != 0) {
      NurbsCurve = other.NurbsCurve;
    }
    if (other.Node != 0) {
      Node = other.Node;
    }
    if (other.OutputDeepWriter != 0) {
      OutputDeepWriter = other.OutputDeepWriter;
    }
    if (other.OutputTest != 0) {
      OutputTest = other.OutputTest;
    }
    if (other.ParticleTex != 0) {
      ParticleTex = other.ParticleTex;
    }
    // For the Phx-prefixed members, a partial source moves only what it holds as nonzero. Example:
    // a source with PhxShaderSim 4 and every other Phx member at 0 changes PhxShaderSim alone.
    if (other.PhxShaderCache != 0) {
      PhxShaderCache = other.PhxShaderCache;
    }
    if (other.PhxShaderFoam != 0) {
      PhxShaderFoam = other.PhxShaderFoam;
    }
    if (other.PhxShaderOceanTex != 0) {
      PhxShaderOceanTex = other.PhxShaderOceanTex;
    }
    if (other.PhxShaderPGroup != 0) {
      PhxShaderPGroup = other.PhxShaderPGroup;
    }
    if (other.PhxShaderParticleTex != 0) {
      PhxShaderParticleTex = other.PhxShaderParticleTex;
    }
    if (other.PhxShaderPrtLoader != 0) {
      PhxShaderPrtLoader = other.PhxShaderPrtLoader;
    }
    if (other.PhxShaderSim != 0) {
      PhxShaderSim = other.PhxShaderSim;
    }
    if (other.PhxShaderSimGeom != 0) {
      PhxShaderSimGeom = other.PhxShaderSimGeom;
    }
    if (other.PhxShaderSimMesh != 0) {
      PhxShaderSimMesh = other.PhxShaderSimMesh;
    }
    if (other.PhxShaderSimVol != 0) {
      PhxShaderSimVol = other.PhxShaderSimVol;
    }
    if (other.PhxShaderTex != 0) {
      PhxShaderTex = other.PhxShaderTex;
    }
    if (other.PhxShaderTexAlpha != 0) {
      PhxShaderTexAlpha = other.PhxShaderTexAlpha;
    }
    // RtEngine here and SettingsRtEngine further down are different members, each with its own
    // block, and a value in one does not reach the other.
    if (other.RtEngine != 0) {
      RtEngine = other.RtEngine;
    }
    if (other.RawBitmapBuffer != 0) {
      RawBitmapBuffer = other.RawBitmapBuffer;
    }
    // In the RenderChannel-prefixed run, a member that is zero in both the receiver and the source
    // stays zero. The receiver's zero is simply kept, because the test looks only at the source.
    if (other.RenderChannelBumpNormals != 0) {
      RenderChannelBumpNormals = other.RenderChannelBumpNormals;
    }
    if (other.RenderChannelColor != 0) {
      RenderChannelColor = other.RenderChannelColor;
    }
    if (other.RenderChannelColorModo != 0) {
      RenderChannelColorModo = other.RenderChannelColorModo;
    }
    if (other.RenderChannelCoverage != 0) {
      RenderChannelCoverage = other.RenderChannelCoverage;
    }
    if (other.RenderChannelDrBucket != 0) {
      RenderChannelDrBucket = other.RenderChannelDrBucket;
    }
    if (other.RenderChannelDenoiser != 0) {
      RenderChannelDenoiser = other.RenderChannelDenoiser;
    }
    if (other.RenderChannelExtraTex != 0) {
      RenderChannelExtraTex = other.RenderChannelExtraTex;
    }
    if (other.RenderChannelExtraTexFloat != 0) {
      RenderChannelExtraTexFloat = other.RenderChannelExtraTexFloat;
    }
    if (other.RenderChannelExtraTexInt != 0) {
      RenderChannelExtraTexInt = other.RenderChannelExtraTexInt;
    }
    if (other.RenderChannelGlossiness != 0) {
      RenderChannelGlossiness = other.RenderChannelGlossiness;
    }
    if (other.RenderChannelInvertedFloat != 0) {
      RenderChannelInvertedFloat = other.RenderChannelInvertedFloat;
    }
    if (other.RenderChannelMtlId != 0) {
      RenderChannelMtlId = other.RenderChannelMtlId;
    }
    if (other.RenderChannelMultiMatte != 0) {
      RenderChannelMultiMatte = other.RenderChannelMultiMatte;
    }
    if (other.RenderChannelNodeId != 0) {
      RenderChannelNodeId = other.RenderChannelNodeId;
    }
    if (other.RenderChannelNormals != 0) {
      RenderChannelNormals = other.RenderChannelNormals;
    }
    if (other.RenderChannelObjectSelect != 0) {
      RenderChannelObjectSelect = other.RenderChannelObjectSelect;
    }
    if (other.RenderChannelRenderId != 0) {
      RenderChannelRenderId = other.RenderChannelRenderId;
    }
    if (other.RenderChannelToon != 0) {
      RenderChannelToon = other.RenderChannelToon;
    }
    if (other.RenderChannelVelocity != 0) {
      RenderChannelVelocity = other.RenderChannelVelocity;
    }
    if (other.RenderChannelZDepth != 0) {
      RenderChannelZDepth = other.RenderChannelZDepth;
    }
    if (other.RenderView != 0) {
      RenderView = other.RenderView;
    }
    if (other.SceneModifierTest != 0) {
      SceneModifierTest = other.SceneModifierTest;
    }
    // Settings-prefixed members are merged as plain values too, and the merge does not group them.
    // A source can update SettingsPng while the receiver keeps its own SettingsJpeg and
    // SettingsTiff.
    if (other.SettingsCamera != 0) {
      SettingsCamera = other.SettingsCamera;
    }
    if (other.SettingsCameraDof != 0) {
      SettingsCameraDof = other.SettingsCameraDof;
    }
    if (other.SettingsCaustics != 0) {
      SettingsCaustics = other.SettingsCaustics;
    }
    if (other.SettingsColorMapping != 0) {
      SettingsColorMapping = other.SettingsColorMapping;
    }
    if (other.SettingsColorMappingModo != 0) {
      SettingsColorMappingModo = other.SettingsColorMappingModo;
    }
    if (other.SettingsCurrentFrame != 0) {
      SettingsCurrentFrame = other.SettingsCurrentFrame;
    }
    if (other.SettingsDmcGi != 0) {
      SettingsDmcGi = other.SettingsDmcGi;
    }
    if (other.SettingsDmcSampler != 0) {
      SettingsDmcSampler = other.SettingsDmcSampler;
    }
    if (other.SettingsDr != 0) {
      SettingsDr = other.SettingsDr;
    }
    if (other.SettingsDefaultDisplacement != 0) {
      SettingsDefaultDisplacement = other.SettingsDefaultDisplacement;
    }
    if (other.SettingsExr != 0) {
      SettingsExr = other.SettingsExr;
    }
    if (other.SettingsEnvironment != 0) {
      SettingsEnvironment = other.SettingsEnvironment;
    }
    if (other.SettingsGi != 0) {
      SettingsGi = other.SettingsGi;
    }
    if (other.SettingsHair != 0) {
      SettingsHair = other.SettingsHair;
    }
    if (other.SettingsImageFilter != 0) {
      SettingsImageFilter = other.SettingsImageFilter;
    }
    if (other.SettingsImageSampler != 0) {
      SettingsImageSampler = other.SettingsImageSampler;
    }
    if (other.SettingsIrradianceMap != 0) {
      SettingsIrradianceMap = other.SettingsIrradianceMap;
    }
    if (other.SettingsJpeg != 0) {
      SettingsJpeg = other.SettingsJpeg;
    }
    if (other.SettingsLightCache != 0) {
      SettingsLightCache = other.SettingsLightCache;
    }
    if (other.SettingsLightLinker != 0) {
      SettingsLightLinker = other.SettingsLightLinker;
    }
    if (other.SettingsLightTree != 0) {
      SettingsLightTree = other.SettingsLightTree;
    }
    if (other.SettingsMotionBlur != 0) {
      SettingsMotionBlur = other.SettingsMotionBlur;
    }
    if (other.SettingsOptions != 0) {
      SettingsOptions = other.SettingsOptions;
    }
    if (other.SettingsOutput != 0) {
      SettingsOutput = other.SettingsOutput;
    }
    if (other.SettingsPng != 0) {
      SettingsPng = other.SettingsPng;
    }
    if (other.SettingsPhotonMap != 0) {
      SettingsPhotonMap = other.SettingsPhotonMap;
    }
    if (other.SettingsPtexBaker != 0) {
      SettingsPtexBaker = other.SettingsPtexBaker;
    }
    if (other.SettingsRtEngine != 0) {
      SettingsRtEngine = other.SettingsRtEngine;
    }
    if (other.SettingsRaycaster != 0) {
      SettingsRaycaster = other.SettingsRaycaster;
    }
    if (other.SettingsRegionsGenerator != 0) {
      SettingsRegionsGenerator = other.SettingsRegionsGenerator;
    }
    if (other.SettingsRenderChannels != 0) {
      SettingsRenderChannels = other.SettingsRenderChannels;
    }
    if (other.SettingsSgi != 0) {
      SettingsSgi = other.SettingsSgi;
    }
    if (other.SettingsTga != 0) {
      SettingsTga = other.SettingsTga;
    }
    if (other.SettingsTiff != 0) {
      SettingsTiff = other.SettingsTiff;
    }
    if (other.SettingsTextureCache != 0) {
      SettingsTextureCache = other.SettingsTextureCache;
    }
    if (other.SettingsUnitsInfo != 0) {
      SettingsUnitsInfo = other.SettingsUnitsInfo;
    }
    if (other.SettingsVfb != 0) {
      SettingsVfb = other.SettingsVfb;
    }
    if (other.SettingsVfbChannels != 0) {
      SettingsVfbChannels = other.SettingsVfbChannels;
    }
    if (other.SettingsVrst != 0) {
      SettingsVrst = other.SettingsVrst;
    }
    if (other.SettingsVertexBaker != 0) {
      SettingsVertexBaker = other.SettingsVertexBaker;
    }
    // The comparison has no tolerance. The smallest nonzero value the member's type can hold
    // passes the test and is copied, just as a large one would be.
    if (other.SphereFade != 0) {
      SphereFade = other.SphereFade;
    }
    if (other.SphereFadeGizmo != 0) {
      SphereFadeGizmo = other.SphereFadeGizmo;
    }
    if (other.SphericalHarmonicsExporter != 0) {
      SphericalHarmonicsExporter = other.SphericalHarmonicsExporter;
    }
    if (other.SphericalHarmonicsRenderer != 0) {
      SphericalHarmonicsRenderer = other.SphericalHarmonicsRenderer;
    }
    if (other.SunLight != 0) {
      SunLight = other.SunLight;
    }
    // The Tex-prefixed run is the longest in the method and uses the same rule throughout.
    // Example: merging two sources in turn, one with TexAColor 1 and TexBitmap 0 and the other
    // with TexAColor 0 and TexBitmap 5, leaves the receiver with TexAColor 1 and TexBitmap 5,
    // combining both.
    if (other.TexAColor != 0) {
      TexAColor = other.TexAColor;
    }
    if (other.TexAColorChannel != 0) {
      TexAColorChannel = other.TexAColorChannel;
    }
    if (other.TexAColorOp != 0) {
      TexAColorOp = other.TexAColorOp;
    }
    if (other.TexAnimationCurve != 0) {
      TexAnimationCurve = other.TexAnimationCurve;
    }
    if (other.TexBerconDistortion != 0) {
      TexBerconDistortion = other.TexBerconDistortion;
    }
    if (other.TexBerconGrad != 0) {
      TexBerconGrad = other.TexBerconGrad;
    }
    if (other.TexBerconNoise != 0) {
      TexBerconNoise = other.TexBerconNoise;
    }
    if (other.TexBerconTile != 0) {
      TexBerconTile = other.TexBerconTile;
    }
    if (other.TexBerconWood != 0) {
      TexBerconWood = other.TexBerconWood;
    }
    if (other.TexBezierCurve != 0) {
      TexBezierCurve = other.TexBezierCurve;
    }
    if (other.TexBezierCurveColor != 0) {
      TexBezierCurveColor = other.TexBezierCurveColor;
    }
    if (other.TexBifrostVvMix != 0) {
      TexBifrostVvMix = other.TexBifrostVvMix;
    }
    if (other.TexBillboardParticle != 0) {
      TexBillboardParticle = other.TexBillboardParticle;
    }
    if (other.TexBitmap != 0) {
      TexBitmap = other.TexBitmap;
    }
    if (other.TexBlend != 0) {
      TexBlend = other.TexBlend;
    }
    if (other.TexBlendBumpNormal != 0) {
      TexBlendBumpNormal = other.TexBlendBumpNormal;
    }
    if (other.TexBulge != 0) {
      TexBulge = other.TexBulge;
    }
    if (other.TexCellular != 0) {
      TexCellular = other.TexCellular;
    }
    if (other.TexChecker != 0) {
      TexChecker = other.TexChecker;
    }
    if (other.TexClamp != 0) {
      TexClamp = other.TexClamp;
    }
    if (other.TexCloth != 0) {
      TexCloth = other.TexCloth;
    }
    if (other.TexColor2Scalar != 0) {
      TexColor2Scalar = other.TexColor2Scalar;
    }
    if (other.TexColor8Mix != 0) {
      TexColor8Mix = other.TexColor8Mix;
    }
    if (other.TexColorAndAlpha != 0) {
      TexColorAndAlpha = other.TexColorAndAlpha;
    }
    if (other.TexColorAverage != 0) {
      TexColorAverage = other.TexColorAverage;
    }
    if (other.TexColorCondition != 0) {
      TexColorCondition = other.TexColorCondition;
    }
    if (other.TexColorConstant != 0) {
      TexColorConstant = other.TexColorConstant;
    }
    if (other.TexColorCorrect != 0) {
      TexColorCorrect = other.TexColorCorrect;
    }
    if (other.TexColorCurve != 0) {
      TexColorCurve = other.TexColorCurve;
    }
    if (other.TexColorExponential != 0) {
      TexColorExponential = other.TexColorExponential;
    }
    if (other.TexColorLogic != 0) {
      TexColorLogic = other.TexColorLogic;
    }
    if (other.TexColorMask != 0) {
      TexColorMask = other.TexColorMask;
    }
    if (other.TexColorMathBasic != 0) {
      TexColorMathBasic = other.TexColorMathBasic;
    }
    if (other.TexColorSwitch != 0) {
      TexColorSwitch = other.TexColorSwitch;
    }
    if (other.TexColorToFloat != 0) {
      TexColorToFloat = other.TexColorToFloat;
    }
    if (other.TexCombineColor != 0) {
      TexCombineColor = other.TexCombineColor;
    }
    if (other.TexCombineColorLightMtl != 0) {
      TexCombineColorLightMtl = other.TexCombineColorLightMtl;
    }
    if (other.TexCombineFloat != 0) {
      TexCombineFloat = other.TexCombineFloat;
    }
    if (other.TexCompMax != 0) {
      TexCompMax = other.TexCompMax;
    }
    if (other.TexComposite != 0) {
      TexComposite = other.TexComposite;
    }
    if (other.TexCondition != 0) {
      TexCondition = other.TexCondition;
    }
    if (other.TexCondition2 != 0) {
      TexCondition2 = other.TexCondition2;
    }
    if (other.TexCurvature != 0) {
      TexCurvature = other.TexCurvature;
    }
    if (other.TexCustomBitmap != 0) {
      TexCustomBitmap = other.TexCustomBitmap;
    }
    if (other.TexDirt != 0) {
      TexDirt = other.TexDirt;
    }
    if (other.TexDisplacacementRestrict != 0) {
      TexDisplacacementRestrict = other.TexDisplacacementRestrict;
    }
    if (other.TexDistance != 0) {
      TexDistance = other.TexDistance;
    }
    if (other.TexDistanceBetween != 0) {
      TexDistanceBetween = other.TexDistanceBetween;
    }
    if (other.TexDistanceToObject != 0) {
      TexDistanceToObject = other.TexDistanceToObject;
    }
    if (other.TexEdges != 0) {
      TexEdges = other.TexEdges;
    }
    if (other.TexFalloff != 0) {
      TexFalloff = other.TexFalloff;
    }
    if (other.TexFalloffAsgvis != 0) {
      TexFalloffAsgvis = other.TexFalloffAsgvis;
    }
    if (other.TexFloat != 0) {
      TexFloat = other.TexFloat;
    }
    if (other.TexFloatComposite != 0) {
      TexFloatComposite = other.TexFloatComposite;
    }
    if (other.TexFloatCondition != 0) {
      TexFloatCondition = other.TexFloatCondition;
    }
    if (other.TexFloatConstant != 0) {
      TexFloatConstant = other.TexFloatConstant;
    }
    if (other.TexFloatCorrect != 0) {
      TexFloatCorrect = other.TexFloatCorrect;
    }
    if (other.TexFloatLogic != 0) {
      TexFloatLogic = other.TexFloatLogic;
    }
    if (other.TexFloatMask != 0) {
      TexFloatMask = other.TexFloatMask;
    }
    if (other.TexFloatOp != 0) {
      TexFloatOp = other.TexFloatOp;
    }
    if (other.TexFloatPerVertexHairSampler != 0) {
      TexFloatPerVertexHairSampler = other.TexFloatPerVertexHairSampler;
    }
    if (other.TexFloatToColor != 0) {
      TexFloatToColor = other.TexFloatToColor;
    }
    if (other.TexForestColor != 0) {
      TexForestColor = other.TexForestColor;
    }
    if (other.TexFresnel != 0) {
      TexFresnel = other.TexFresnel;
    }
    if (other.TexFresnelAsgvis != 0) {
      TexFresnelAsgvis = other.TexFresnelAsgvis;
    }
    if (other.TexGradRamp != 0) {
      TexGradRamp = other.TexGradRamp;
    }
    if (other.TexGradient != 0) {
      TexGradient = other.TexGradient;
    }
    if (other.TexGranite != 0) {
      TexGranite = other.TexGranite;
    }
    if (other.TexGrid != 0) {
      TexGrid = other.TexGrid;
    }
    if (other.TexHsvToRgb != 0) {
      TexHsvToRgb = other.TexHsvToRgb;
    }
    if (other.TexHairRootSampler != 0) {
      TexHairRootSampler = other.TexHairRootSampler;
    }
    if (other.TexHairSampler != 0) {
      TexHairSampler = other.TexHairSampler;
    }
    if (other.TexIcc != 0) {
      TexIcc = other.TexIcc;
    }
    if (other.TexIdIntegerMap != 0) {
      TexIdIntegerMap = other.TexIdIntegerMap;
    }
    if (other.TexInt != 0) {
      TexInt = other.TexInt;
    }
    if (other.TexIntToFloat != 0) {
      TexIntToFloat = other.TexIntToFloat;
    }
    if (other.TexInterpLinear != 0) {
      TexInterpLinear = other.TexInterpLinear;
    }
    if (other.TexInvert != 0) {
      TexInvert = other.TexInvert;
    }
    if (other.TexInvertFloat != 0) {
      TexInvertFloat = other.TexInvertFloat;
    }
    if (other.TexLayered != 0) {
      TexLayered = other.TexLayered;
    }
    if (other.TexLayeredMax != 0) {
      TexLayeredMax = other.TexLayeredMax;
    }
    if (other.TexLayeredNuke != 0) {
      TexLayeredNuke = other.TexLayeredNuke;
    }
    if (other.TexLeather != 0) {
      TexLeather = other.TexLeather;
    }
    if (other.TexLuminance != 0) {
      TexLuminance = other.TexLuminance;
    }
    if (other.TexLut != 0) {
      TexLut = other.TexLut;
    }
    if (other.TexMarble != 0) {
      TexMarble = other.TexMarble;
    }
    if (other.TexMarbleMax != 0) {
      TexMarbleMax = other.TexMarbleMax;
    }
    if (other.TexMaskMax != 0) {
      TexMaskMax = other.TexMaskMax;
    }
    if (other.TexMaxGamma != 0) {
      TexMaxGamma = other.TexMaxGamma;
    }
    if (other.TexMaxHairInfo != 0) {
      TexMaxHairInfo = other.TexMaxHairInfo;
    }
    if (other.TexMayaContrast != 0) {
      TexMayaContrast = other.TexMayaContrast;
    }
    if (other.TexMayaConversion != 0) {
      TexMayaConversion = other.TexMayaConversion;
    }
    if (other.TexMayaFluid != 0) {
      TexMayaFluid = other.TexMayaFluid;
    }
    if (other.TexMayaFluidCombined != 0) {
      TexMayaFluidCombined = other.TexMayaFluidCombined;
    }
    if (other.TexMayaFluidProcedural != 0) {
      TexMayaFluidProcedural = other.TexMayaFluidProcedural;
    }
    if (other.TexMayaFluidTransformed != 0) {
      TexMayaFluidTransformed = other.TexMayaFluidTransformed;
    }
    if (other.TexMayaHairColor != 0) {
      TexMayaHairColor = other.TexMayaHairColor;
    }
    if (other.TexMayaHairIncandescence != 0) {
      TexMayaHairIncandescence = other.TexMayaHairIncandescence;
    }
    if (other.TexMayaHairTransparency != 0) {
      TexMayaHairTransparency = other.TexMayaHairTransparency;
    }
    if (other.TexMeshVertexColor != 0) {
      TexMeshVertexColor = other.TexMeshVertexColor;
    }
    if (other.TexMeshVertexColorChannel != 0) {
      TexMeshVertexColorChannel = other.TexMeshVertexColorChannel;
    }
    if (other.TexMeshVertexColorWithDefault != 0) {
      TexMeshVertexColorWithDefault = other.TexMeshVertexColorWithDefault;
    }
    if (other.TexMix != 0) {
      TexMix = other.TexMix;
    }
    // This merge alone cannot make the receiver an exact copy of the source when the source holds
    // zeros. A source TexModoInvert of 0 against a receiver value of 6 leaves 6, so the receiver
    // would have to be cleared before the merge.
    if (other.TexModoBlendLayersColor != 0) {
      TexModoBlendLayersColor = other.TexModoBlendLayersColor;
    }
    if (other.TexModoBlendLayersScalar != 0) {
      TexModoBlendLayersScalar = other.TexModoBlendLayersScalar;
    }
    if (other.TexModoChanModColorCorrect != 0) {
      TexModoChanModColorCorrect = other.TexModoChanModColorCorrect;
    }
    if (other.TexModoChanModLogic != 0) {
      TexModoChanModLogic = other.TexModoChanModLogic;
    }
    if (other.TexModoDiffuseRoughness != 0) {
      TexModoDiffuseRoughness = other.TexModoDiffuseRoughness;
    }
    if (other.TexModoEnvironmentColor != 0) {
      TexModoEnvironmentColor = other.TexModoEnvironmentColor;
    }
    if (other.TexModoExtractAlpha != 0) {
      TexModoExtractAlpha = other.TexModoExtractAlpha;
    }
    if (other.TexModoExtractColor != 0) {
      TexModoExtractColor = other.TexModoExtractColor;
    }
    if (other.TexModoFresnelSchlick != 0) {
      TexModoFresnelSchlick = other.TexModoFresnelSchlick;
    }
    if (other.TexModoInvert != 0) {
      TexModoInvert = other.TexModoInvert;
    }
    if (other.TexModoInvertChannels != 0) {
      TexModoInvertChannels = other.TexModoInvertChannels;
    }
    if (other.TexModoInvertFloat != 0) {
      TexModoInvertFloat = other.TexModoInvertFloat;
    }
    if (other.TexModoLowHigh != 0) {
      TexModoLowHigh = other.TexModoLowHigh;
    }
    if (other.TexModoMaxColorComponent != 0) {
      TexModoMaxColorComponent = other.TexModoMaxColorComponent;
    }
    if (other.TexModoOpacityToVrayWeight != 0) {
      TexModoOpacityToVrayWeight = other.TexModoOpacityToVrayWeight;
    }
    if (other.TexModoProcess != 0) {
      TexModoProcess = other.TexModoProcess;
    }
    if (other.TexModoProcessFloat != 0) {
      TexModoProcessFloat = other.TexModoProcessFloat;
    }
    if (other.TexModoRayType != 0) {
      TexModoRayType = other.TexModoRayType;
    }
    if (other.TexModoReflectionRoughness != 0) {
      TexModoReflectionRoughness = other.TexModoReflectionRoughness;
    }
    if (other.TexModoRefractionRoughness != 0) {
      TexModoRefractionRoughness = other.TexModoRefractionRoughness;
    }
    if (other.TexModoSampler != 0) {
      TexModoSampler = other.TexModoSampler;
    }
    if (other.TexModoSpecularRoughness != 0) {
      TexModoSpecularRoughness = other.TexModoSpecularRoughness;
    }
    if (other.TexModoStencil != 0) {
      TexModoStencil = other.TexModoStencil;
    }
    if (other.TexModoSwizzle != 0) {
      TexModoSwizzle = other.TexModoSwizzle;
    }
    if (other.TexModoUvResetAndFalloff != 0) {
      TexModoUvResetAndFalloff = other.TexModoUvResetAndFalloff;
    }
    if (other.TexMotionOcclusion != 0) {
      TexMotionOcclusion = other.TexMotionOcclusion;
    }
    if (other.TexMulti != 0) {
      TexMulti = other.TexMulti;
    }
    if (other.TexMultiFloat != 0) {
      TexMultiFloat = other.TexMultiFloat;
    }
    if (other.TexMultiProjection != 0) {
      TexMultiProjection = other.TexMultiProjection;
    }
    if (other.TexMultiX != 0) {
      TexMultiX = other.TexMultiX;
    }
    if (other.TexNoise != 0) {
      TexNoise = other.TexNoise;
    }
    if (other.TexNoiseAsgvis != 0) {
      TexNoiseAsgvis = other.TexNoiseAsgvis;
    }
    if (other.TexNoiseMax != 0) {
      TexNoiseMax = other.TexNoiseMax;
    }
    if (other.TexNoiseMaya != 0) {
      TexNoiseMaya = other.TexNoiseMaya;
    }
    if (other.TexNormalMapFlip != 0) {
      TexNormalMapFlip = other.TexNormalMapFlip;
    }
    if (other.TexOcio != 0) {
      TexOcio = other.TexOcio;
    }
    if (other.TexOsl != 0) {
      TexOsl = other.TexOsl;
    }
    if (other.TexOpenVdb != 0) {
      TexOpenVdb = other.TexOpenVdb;
    }
    if (other.TexOutput != 0) {
      TexOutput = other.TexOutput;
    }
    if (other.TexParticleDiffuse != 0) {
      TexParticleDiffuse = other.TexParticleDiffuse;
    }
    if (other.TexParticleId != 0) {
      TexParticleId = other.TexParticleId;
    }
    if (other.TexParticleSampler != 0) {
      TexParticleSampler = other.TexParticleSampler;
    }
    if (other.TexParticleShape != 0) {
      TexParticleShape = other.TexParticleShape;
    }
    if (other.TexPerVertexHairSampler != 0) {
      TexPerVertexHairSampler = other.TexPerVertexHairSampler;
    }
    if (other.TexPlusMinusAverage != 0) {
      TexPlusMinusAverage = other.TexPlusMinusAverage;
    }
    if (other.TexPtex != 0) {
      TexPtex = other.TexPtex;
    }
    if (other.TexRgbMultiplyMax != 0) {
      TexRgbMultiplyMax = other.TexRgbMultiplyMax;
    }
    if (other.TexRgbTintMax != 0) {
      TexRgbTintMax = other.TexRgbTintMax;
    }
    if (other.TexRgbToHsv != 0) {
      TexRgbToHsv = other.TexRgbToHsv;
    }
    if (other.TexRamp != 0) {
      TexRamp = other.TexRamp;
    }
    if (other.TexRaySwitch != 0) {
      TexRaySwitch = other.TexRaySwitch;
    }
    if (other.TexRemap != 0) {
      TexRemap = other.TexRemap;
    }
    if (other.TexRemapFloat != 0) {
      TexRemapFloat = other.TexRemapFloat;
    }
    if (other.TexRgbaCombine != 0) {
      TexRgbaCombine = other.TexRgbaCombine;
    }
    if (other.TexRgbaSplit != 0) {
      TexRgbaSplit = other.TexRgbaSplit;
    }
    if (other.TexRock != 0) {
      TexRock = other.TexRock;
    }
    if (other.TexSampler != 0) {
      TexSampler = other.TexSampler;
    }
    if (other.TexScalarCurve != 0) {
      TexScalarCurve = other.TexScalarCurve;
    }
    if (other.TexScalarExponential != 0) {
      TexScalarExponential = other.TexScalarExponential;
    }
    if (other.TexScalarHairRootSampler != 0) {
      TexScalarHairRootSampler = other.TexScalarHairRootSampler;
    }
    if (other.TexScalarMathBasic != 0) {
      TexScalarMathBasic = other.TexScalarMathBasic;
    }
    if (other.TexSetRange != 0) {
      TexSetRange = other.TexSetRange;
    }
    if (other.TexSimplexNoise != 0) {
      TexSimplexNoise = other.TexSimplexNoise;
    }
    if (other.TexSky != 0) {
      TexSky = other.TexSky;
    }
    if (other.TexSmoke != 0) {
      TexSmoke = other.TexSmoke;
    }
    if (other.TexSnow != 0) {
      TexSnow = other.TexSnow;
    }
    if (other.TexSoftbox != 0) {
      TexSoftbox = other.TexSoftbox;
    }
    if (other.TexSpeckle != 0) {
      TexSpeckle = other.TexSpeckle;
    }
    if (other.TexSplat != 0) {
      TexSplat = other.TexSplat;
    }
    if (other.TexStencil != 0) {
      TexStencil = other.TexStencil;
    }
    if (other.TexStucco != 0) {
      TexStucco = other.TexStucco;
    }
    if (other.TexSurfIncidence != 0) {
      TexSurfIncidence = other.TexSurfIncidence;
    }
    if (other.TexSurfaceLuminance != 0) {
      TexSurfaceLuminance = other.TexSurfaceLuminance;
    }
    if (other.TexSwirl != 0) {
      TexSwirl = other.TexSwirl;
    }
    if (other.TexSwitch != 0) {
      TexSwitch = other.TexSwitch;
    }
    if (other.TexSwitchFloat != 0) {
      TexSwitchFloat = other.TexSwitchFloat;
    }
    if (other.TexSwitchInt != 0) {
      TexSwitchInt = other.TexSwitchInt;
    }
    if (other.TexSwitchMatrix != 0) {
      TexSwitchMatrix = other.TexSwitchMatrix;
    }
    if (other.TexSwitchTransform != 0) {
      TexSwitchTransform = other.TexSwitchTransform;
    }
    if (other.TexTemperature != 0) {
      TexTemperature = other.TexTemperature;
    }
    if (other.TexTemperatureToColor != 0) {
      TexTemperatureToColor = other.TexTemperatureToColor;
    }
    if (other.TexThickness != 0) {
      TexThickness = other.TexThickness;
    }
    if (other.TexTiles != 0) {
      TexTiles = other.TexTiles;
    }
    if (other.TexTriPlanar != 0) {
      TexTriPlanar = other.TexTriPlanar;
    }
    if (other.TexUvw != 0) {
      TexUvw = other.TexUvw;
    }
    if (other.TexUvwGenToTexture != 0) {
      TexUvwGenToTexture = other.TexUvwGenToTexture;
    }
    if (other.TexUserColor != 0) {
      TexUserColor = other.TexUserColor;
    }
    if (other.TexUserInteger != 0) {
      TexUserInteger = other.TexUserInteger;
    }
    if (other.TexUserScalar != 0) {
      TexUserScalar = other.TexUserScalar;
    }
    if (other.TexVrayFurSampler != 0) {
      TexVrayFurSampler = other.TexVrayFurSampler;
    }
    if (other.TexVectorOp != 0) {
      TexVectorOp = other.TexVectorOp;
    }
    if (other.TexVectorProduct != 0) {
      TexVectorProduct = other.TexVectorProduct;
    }
    if (other.TexVectorToColor != 0) {
      TexVectorToColor = other.TexVectorToColor;
    }
    if (other.TexVertexColorDirect != 0) {
      TexVertexColorDirect = other.TexVertexColorDirect;
    }
    if (other.TexVoxelData != 0) {
      TexVoxelData = other.TexVoxelData;
    }
    if (other.TexWater != 0) {
      TexWater = other.TexWater;
    }
    if (other.TexWood != 0) {
      TexWood = other.TexWood;
    }
    if (other.TexXsiBitmap != 0) {
      TexXsiBitmap = other.TexXsiBitmap;
    }
    if (other.TexXsiCell != 0) {
      TexXsiCell = other.TexXsiCell;
    }
    if (other.TexXsiColorBalance != 0) {
      TexXsiColorBalance = other.TexXsiColorBalance;
    }
    if (other.TexXsiColorCorrection != 0) {
      TexXsiColorCorrection = other.TexXsiColorCorrection;
    }
    if (other.TexXsiColorMix != 0) {
      TexXsiColorMix = other.TexXsiColorMix;
    }
    if (other.TexXsiFabric != 0) {
      TexXsiFabric = other.TexXsiFabric;
    }
    if (other.TexXsiFalloff != 0) {
      TexXsiFalloff = other.TexXsiFalloff;
    }
    if (other.TexXsiFlagstone != 0) {
      TexXsiFlagstone = other.TexXsiFlagstone;
    }
    if (other.TexXsiGradient != 0) {
      TexXsiGradient = other.TexXsiGradient;
    }
    if (other.TexXsiHlsAdjust != 0) {
      TexXsiHlsAdjust = other.TexXsiHlsAdjust;
    }
    if (other.TexXsiIntensity != 0) {
      TexXsiIntensity = other.TexXsiIntensity;
    }
    if (other.TexXsiLayered != 0) {
      TexXsiLayered = other.TexXsiLayered;
    }
    if (other.TexXsiMulti != 0) {
      TexXsiMulti = other.TexXsiMulti;
    }
    if (other.TexXsiNormalMap != 0) {
      TexXsiNormalMap = other.TexXsiNormalMap;
    }
    if (other.TexXsiRgbaKeyer != 0) {
      TexXsiRgbaKeyer = other.TexXsiRgbaKeyer;
    }
    if (other.TexXsiRipple != 0) {
      TexXsiRipple = other.TexXsiRipple;
    }
    if (other.TexXsiRock != 0) {
      TexXsiRock = other.TexXsiRock;
    }
    if (other.TexXsiScalar2Color != 0) {
      TexXsiScalar2Color = other.TexXsiScalar2Color;
    }
    if (other.TexXsiScalarInvert != 0) {
      TexXsiScalarInvert = other.TexXsiScalarInvert;
    }
    if (other.TexXsiSnow != 0) {
      TexXsiSnow = other.TexXsiSnow;
    }
    if (other.TexXsiVein != 0) {
      TexXsiVein = other.TexXsiVein;
    }
    if (other.TexXsiVertexColorLookup != 0) {
      TexXsiVertexColorLookup = other.TexXsiVertexColorLookup;
    }
    if (other.TexXsiWeightmapColorLookup != 0) {
      TexXsiWeightmapColorLookup = other.TexXsiWeightmapColorLookup;
    }
    if (other.TexXsiWeightmapLookup != 0) {
      TexXsiWeightmapLookup = other.TexXsiWeightmapLookup;
    }
    if (other.TexXsiWood != 0) {
      TexXsiWood = other.TexXsiWood;
    }
    if (other.TransformToTex != 0) {
      TransformToTex = other.TransformToTex;
    }
    if (other.TrimmingRegion != 0) {
      TrimmingRegion = other.TrimmingRegion;
    }
    if (other.TrimmingRegionsComplex != 0) {
      TrimmingRegionsComplex = other.TrimmingRegionsComplex;
    }
    // A receiver member that already equals the source value is assigned the same value again.
    // Example: UvwGenChannel 3 on both sides ends at 3, with no difference in outcome from
    // skipping it.
    if (other.UvwGenBercon != 0) {
      UvwGenBercon = other.UvwGenBercon;
    }
    if (other.UvwGenChannel != 0) {
      UvwGenChannel = other.UvwGenChannel;
    }
    if (other.UvwGenEnvironment != 0) {
      UvwGenEnvironment = other.UvwGenEnvironment;
    }
    if (other.UvwGenExplicit != 0) {
      UvwGenExplicit = other.UvwGenExplicit;
    }
    if (other.UvwGenMayaPlace2DTexture != 0) {
      UvwGenMayaPlace2DTexture = other.UvwGenMayaPlace2DTexture;
    }
    if (other.UvwGenModo != 0) {
      UvwGenModo = other.UvwGenModo;
    }
    if (other.UvwGenObject != 0) {
      UvwGenObject = other.UvwGenObject;
    }
    if (other.UvwGenObjectBBox != 0) {
      UvwGenObjectBBox = other.UvwGenObjectBBox;
    }
    if (other.UvwGenPlanarWorld != 0) {
      UvwGenPlanarWorld = other.UvwGenPlanarWorld;
    }
    if (other.UvwGenProjection != 0) {
      UvwGenProjection = other.UvwGenProjection;
    }
    if (other.UvwGenSwitch != 0) {
      UvwGenSwitch = other.UvwGenSwitch;
    }
    if (other.VrayClipper != 0) {
      VrayClipper = other.VrayClipper;
    }
    if (other.VrayScene != 0) {
      VrayScene = other.VrayScene;
    }
    if (other.VrayStereoscopicSettings != 0) {
      VrayStereoscopicSettings = other.VrayStereoscopicSettings;
    }
    // Each assignment is made as soon as its test passes, not collected and applied at the end.
    // During the call, the receiver therefore passes through states in which earlier members
    // already hold source values while later members still hold their old ones.
    if (other.VolumeAerialPerspective != 0) {
      VolumeAerialPerspective = other.VolumeAerialPerspective;
    }
    if (other.VolumeChannels != 0) {
      VolumeChannels = other.VolumeChannels;
    }
    if (other.VolumeFog != 0) {
      VolumeFog = other.VolumeFog;
    }
    if (other.VolumeMulti != 0) {
      VolumeMulti = other.VolumeMulti;
    }
    if (other.VolumeScatterFog != 0) {
      VolumeScatterFog = other.VolumeScatterFog;
    }
    if (other.VolumeVrayToon != 0) {
      VolumeVrayToon = other.VolumeVrayToon;
    }
    // TexRenderHair, the two TexXsiColor2 members, VolumeXsiMulti and the two XsiUvwGen members
    // come after the Volume run rather than beside the members with similar names. No block reads
    // the receiver, so their place in the sequence does not change the merged result.
    if (other.TexRenderHair != 0) {
      TexRenderHair = other.TexRenderHair;
    }
    if (other.TexXsiColor2Alpha != 0) {
      TexXsiColor2Alpha = other.TexXsiColor2Alpha;
    }
    if (other.TexXsiColor2Vector != 0) {
      TexXsiColor2Vector = other.TexXsiColor2Vector;
    }
    if (other.VolumeXsiMulti != 0) {
      VolumeXsiMulti = other.VolumeXsiMulti;
    }
    if (other.XsiUvwGenChannel != 0) {
      XsiUvwGenChannel = other.XsiUvwGenChannel;
    }
    // The method ends after this block with no further step. It returns no value and no count of
    // changed members, so a caller that needs to know what changed must compare the instance
    // before and after the call.
    if (other.XsiUvwGenEnvironment != 0) {
      XsiUvwGenEnvironment = other.XsiUvwGenEnvironment;
    }
  }
}

#endregion Messages

}

#endregion Designer generated code
