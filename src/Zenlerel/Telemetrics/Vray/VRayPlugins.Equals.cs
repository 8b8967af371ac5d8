/*
 * Decides whether two VRayPlugins messages hold the same values by comparing a fixed list of their
 * properties one pair at a time. The class is partial, so the properties read here are declared in
 * its other parts; this part adds the typed Equals that Google.Protobuf's IMessage<VRayPlugins>
 * interface requires through IEquatable<VRayPlugins>. Control runs straight down: a null test, a
 * same-reference shortcut, then 472 property comparisons, each of which can end the call with
 * false. The method returns true only when none of them differs. The method itself writes no
 * state, so calls need no particular order and can be repeated freely.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {
#region Messages
public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins> {
  /// <summary>
  /// The attribute marks the method as non-user code, so a debugger with Just My Code enabled
  /// passes over the whole comparison chain instead of stopping on each of its checks.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(VRayPlugins other) {
    // object.ReferenceEquals compares references only and never invokes an overloaded == operator,
    // so this null test cannot call back into Equals. It also catches a null argument before any
    // of its properties are read.
    if (ReferenceEquals(other, null)) {
      // A null argument never equals an existing instance. Without this return, the first
      // comparison would read AsgvisNode through a null reference and throw NullReferenceException
      // instead of answering false.
      return false;
    }
    // Same-instance shortcut: an object equals itself, and this check gives that answer at once.
    // It skips all 472 comparisons below and keeps x.Equals(x) true whatever the individual
    // property comparisons would report.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparisons run in the order written and stop at the first property whose values differ,
    // so the order changes only how soon a mismatch returns, never the result. For example, two
    // instances that differ only in AsgvisNode return false after one check, while two that differ
    // only in TexWood pass 417 checks and return false on the 418th.
    if (AsgvisNode != other.AsgvisNode) return false;
    // Every check reads the same property on both sides with that property type's own != operator,
    // so a.Equals(b) and b.Equals(a) inspect the same pairs. What counts as a difference for any
    // one property is decided entirely by that operator for its type.
    if (BrdfAlHair != other.BrdfAlHair) return false;
    if (BrdfAlSurface != other.BrdfAlSurface) return false;
    if (BrdfBlinn != other.BrdfBlinn) return false;
    if (BrdfBump != other.BrdfBump) return false;
    if (BrdfCsv != other.BrdfCsv) return false;
    if (BrdfCarPaint != other.BrdfCarPaint) return false;
    if (BrdfCookTorrance != other.BrdfCookTorrance) return false;
    if (BrdfDiffuse != other.BrdfDiffuse) return false;
    if (BrdfDiffuseAsgvis != other.BrdfDiffuseAsgvis) return false;
    if (BrdfDiffuseForSss != other.BrdfDiffuseForSss) return false;
    if (BrdfDiffuseForSssAsgvis != other.BrdfDiffuseForSssAsgvis) return false;
    if (BrdfFlakes != other.BrdfFlakes) return false;
    if (BrdfGgx != other.BrdfGgx) return false;
    if (BrdfGlass != other.BrdfGlass) return false;
    if (BrdfGlassGlossy != other.BrdfGlassGlossy) return false;
    if (BrdfHops != other.BrdfHops) return false;
    if (BrdfHair != other.BrdfHair) return false;
    // BrdfHair, BrdfHair2 and BrdfHair3 are three distinct properties, each with its own check.
    // Two instances that agree on BrdfHair but differ on BrdfHair3 are still unequal.
    if (BrdfHair2 != other.BrdfHair2) return false;
    if (BrdfHair3 != other.BrdfHair3) return false;
    if (BrdfLayered != other.BrdfLayered) return false;
    if (BrdfLight != other.BrdfLight) return false;
    if (BrdfMirror != other.BrdfMirror) return false;
    if (BrdfModoUnity != other.BrdfModoUnity) return false;
    if (BrdfModoUnreal != other.BrdfModoUnreal) return false;
    if (BrdfMultiBump != other.BrdfMultiBump) return false;
    if (BrdfPhong != other.BrdfPhong) return false;
    if (BrdfReflection != other.BrdfReflection) return false;
    if (BrdfRefraction != other.BrdfRefraction) return false;
    if (BrdfSss != other.BrdfSss) return false;
    if (BrdfSss2 != other.BrdfSss2) return false;
    if (BrdfSss2Complex != other.BrdfSss2Complex) return false;
    if (BrdfSampled != other.BrdfSampled) return false;
    if (BrdfScanned != other.BrdfScanned) return false;
    if (BrdfSimbiont != other.BrdfSimbiont) return false;
    if (BrdfSkinComplex != other.BrdfSkinComplex) return false;
    if (BrdfStochasticFlakes != other.BrdfStochasticFlakes) return false;
    if (BrdfVrayMtl != other.BrdfVrayMtl) return false;
    if (BrdfWard != other.BrdfWard) return false;
    // BsdfPointParticle is comparison 40 and follows the 38 Brdf-prefixed checks. A pair that
    // differs only here still reads 39 matching pairs before returning false.
    if (BsdfPointParticle != other.BsdfPointParticle) return false;
    if (BakeView != other.BakeView) return false;
    if (BitmapBuffer != other.BitmapBuffer) return false;
    // The four Camera checks start at comparison 43, so a mismatch in any of them returns within
    // the first tenth of the 472-check list.
    if (CameraDefault != other.CameraDefault) return false;
    if (CameraDome != other.CameraDome) return false;
    if (CameraFilmTransform != other.CameraFilmTransform) return false;
    if (CameraPhysical != other.CameraPhysical) return false;
    if (ColorCorrect != other.ColorCorrect) return false;
    if (ColorCorrection != other.ColorCorrection) return false;
    if (ColorMapperTest != other.ColorMapperTest) return false;
    if (ColorTextureToMono != other.ColorTextureToMono) return false;
    if (CustomGlsl != other.CustomGlsl) return false;
    if (EnvFogMeshGizmo != other.EnvFogMeshGizmo) return false;
    if (EnvironmentFog != other.EnvironmentFog) return false;
    // The ten Filter checks run from comparison 54 (FilterArea) to 63 (FilterTriangle). Each
    // filter property is compared on its own, so a pair that agrees on all but one filter is still
    // unequal.
    if (FilterArea != other.FilterArea) return false;
    if (FilterBox != other.FilterBox) return false;
    if (FilterCatmullRom != other.FilterCatmullRom) return false;
    if (FilterCookVariable != other.FilterCookVariable) return false;
    if (FilterGaussian != other.FilterGaussian) return false;
    if (FilterLanczos != other.FilterLanczos) return false;
    if (FilterMitNet != other.FilterMitNet) return false;
    if (FilterPoint != other.FilterPoint) return false;
    if (FilterSinc != other.FilterSinc) return false;
    if (FilterTriangle != other.FilterTriangle) return false;
    if (Float3ToAColor != other.Float3ToAColor) return false;
    if (FloatToTex != other.FloatToTex) return false;
    // The Geom-prefixed checks start at comparison 66 and cover 20 properties through
    // GeomStaticSmoothedMesh.
    if (GeomBifrost != other.GeomBifrost) return false;
    if (GeomBox != other.GeomBox) return false;
    if (GeomDisplacedMesh != other.GeomDisplacedMesh) return false;
    if (GeomHair != other.GeomHair) return false;
    if (GeomImagePlane != other.GeomImagePlane) return false;
    if (GeomInfinitePlane != other.GeomInfinitePlane) return false;
    if (GeomLocalRayserver != other.GeomLocalRayserver) return false;
    if (GeomMayaHair != other.GeomMayaHair) return false;
    if (GeomMeshFile != other.GeomMeshFile) return false;
    if (GeomMeshLoader != other.GeomMeshLoader) return false;
    // GeomMeshLoader and GeomMeshLoader1 are separate properties compared independently, just like
    // Instancer and Instancer2 below. A match on one of a pair says nothing about the other.
    if (GeomMeshLoader1 != other.GeomMeshLoader1) return false;
    if (GeomMeshTest != other.GeomMeshTest) return false;
    if (GeomMetaballSystem != other.GeomMetaballSystem) return false;
    if (GeomParticleSystem != other.GeomParticleSystem) return false;
    if (GeomPartio != other.GeomPartio) return false;
    if (GeomPlane != other.GeomPlane) return false;
    if (GeomSphere != other.GeomSphere) return false;
    if (GeomStaticMesh != other.GeomStaticMesh) return false;
    if (GeomStaticNurbs != other.GeomStaticNurbs) return false;
    if (GeomStaticSmoothedMesh != other.GeomStaticSmoothedMesh) return false;
    // Only properties compared in this method take part in equality. A property of the class that
    // never appears in this list cannot make two instances unequal, so a new property counts
    // toward equality only once it gets its own check somewhere before the final return.
    if (Instancer != other.Instancer) return false;
    if (Instancer2 != other.Instancer2) return false;
    // The 15 Light checks start at comparison 88. Pairs such as LightOmni and LightOmniMax, or
    // LightSpot and LightSpotMax, are distinct properties, and a difference in either one ends the
    // call with false.
    if (LightAmbient != other.LightAmbient) return false;
    if (LightAmbientMax != other.LightAmbientMax) return false;
    if (LightDirect != other.LightDirect) return false;
    if (LightDirectMax != other.LightDirectMax) return false;
    if (LightDirectModo != other.LightDirectModo) return false;
    if (LightDome != other.LightDome) return false;
    if (LightIes != other.LightIes) return false;
    if (LightIesMax != other.LightIesMax) return false;
    if (LightMesh != other.LightMesh) return false;
    if (LightOmni != other.LightOmni) return false;
    if (LightOmniMax != other.LightOmniMax) return false;
    if (LightRectangle != other.LightRectangle) return false;
    if (LightSphere != other.LightSphere) return false;
    if (LightSpot != other.LightSpot) return false;
    if (LightSpotMax != other.LightSpotMax) return false;
    // The five Maya-prefixed checks here are separate from MtlMayaRamp, TexMaya* and the other
    // Maya-named properties compared further down. Each name is checked exactly where it appears
    // in the list.
    if (MayaGamma != other.MayaGamma) return false;
    if (MayaLightDirect != other.MayaLightDirect) return false;
    if (MayaMtlMatte != other.MayaMtlMatte) return false;
    if (MayaMultiplyDivide != other.MayaMultiplyDivide) return false;
    if (MayaProjectionTex != other.MayaProjectionTex) return false;
    // The 25 Mtl checks run from comparison 108 (Mtl2Sided) to 132 (MtlWrapperMaya). Mtl2Sided,
    // MtlDoubleSided and MtlSkp2Sided are three independent properties.
    if (Mtl2Sided != other.Mtl2Sided) return false;
    if (MtlAsgvis != other.MtlAsgvis) return false;
    if (MtlAngleBlend != other.MtlAngleBlend) return false;
    if (MtlBump != other.MtlBump) return false;
    if (MtlDiffuse != other.MtlDiffuse) return false;
    if (MtlDoubleSided != other.MtlDoubleSided) return false;
    if (MtlGlsl != other.MtlGlsl) return false;
    if (MtlLayeredBrdf != other.MtlLayeredBrdf) return false;
    if (MtlMdl != other.MtlMdl) return false;
    if (MtlMaterialId != other.MtlMaterialId) return false;
    if (MtlMayaRamp != other.MtlMayaRamp) return false;
    if (MtlMulti != other.MtlMulti) return false;
    if (MtlOsl != other.MtlOsl) return false;
    if (MtlObjBBox != other.MtlObjBBox) return false;
    if (MtlOverride != other.MtlOverride) return false;
    if (MtlRenderStats != other.MtlRenderStats) return false;
    if (MtlRoundEdges != other.MtlRoundEdges) return false;
    if (MtlSelectRe != other.MtlSelectRe) return false;
    if (MtlSingleBrdf != other.MtlSingleBrdf) return false;
    if (MtlSkp2Sided != other.MtlSkp2Sided) return false;
    if (MtlStreakFade != other.MtlStreakFade) return false;
    if (MtlToon != other.MtlToon) return false;
    if (MtlVRmat != other.MtlVRmat) return false;
    if (MtlWrapper != other.MtlWrapper) return false;
    if (MtlWrapperMaya != other.MtlWrapperMaya) return false;
    if (NurbsCurve != other.NurbsCurve) return false;
    if (Node != other.Node) return false;
    if (OutputDeepWriter != other.OutputDeepWriter) return false;
    if (OutputTest != other.OutputTest) return false;
    if (ParticleTex != other.ParticleTex) return false;
    // The 12 PhxShader checks run from comparison 138 to 149. A mismatch in PhxShaderTexAlpha, the
    // last of them, returns after 148 matching pairs.
    if (PhxShaderCache != other.PhxShaderCache) return false;
    if (PhxShaderFoam != other.PhxShaderFoam) return false;
    if (PhxShaderOceanTex != other.PhxShaderOceanTex) return false;
    if (PhxShaderPGroup != other.PhxShaderPGroup) return false;
    if (PhxShaderParticleTex != other.PhxShaderParticleTex) return false;
    if (PhxShaderPrtLoader != other.PhxShaderPrtLoader) return false;
    if (PhxShaderSim != other.PhxShaderSim) return false;
    if (PhxShaderSimGeom != other.PhxShaderSimGeom) return false;
    if (PhxShaderSimMesh != other.PhxShaderSimMesh) return false;
    if (PhxShaderSimVol != other.PhxShaderSimVol) return false;
    if (PhxShaderTex != other.PhxShaderTex) return false;
    if (PhxShaderTexAlpha != other.PhxShaderTexAlpha) return false;
    // RtEngine here and SettingsRtEngine among the Settings checks are distinct properties, each
    // compared on its own.
    if (RtEngine != other.RtEngine) return false;
    if (RawBitmapBuffer != other.RawBitmapBuffer) return false;
    // The 20 RenderChannel checks start at comparison 152. Each channel property is compared
    // independently of the others.
    if (RenderChannelBumpNormals != other.RenderChannelBumpNormals) return false;
    if (RenderChannelColor != other.RenderChannelColor) return false;
    if (RenderChannelColorModo != other.RenderChannelColorModo) return false;
    if (RenderChannelCoverage != other.RenderChannelCoverage) return false;
    if (RenderChannelDrBucket != other.RenderChannelDrBucket) return false;
    if (RenderChannelDenoiser != other.RenderChannelDenoiser) return false;
    if (RenderChannelExtraTex != other.RenderChannelExtraTex) return false;
    if (RenderChannelExtraTexFloat != other.RenderChannelExtraTexFloat) return false;
    if (RenderChannelExtraTexInt != other.RenderChannelExtraTexInt) return false;
    if (RenderChannelGlossiness != other.RenderChannelGlossiness) return false;
    if (RenderChannelInvertedFloat != other.RenderChannelInvertedFloat) return false;
    if (RenderChannelMtlId != other.RenderChannelMtlId) return false;
    if (RenderChannelMultiMatte != other.RenderChannelMultiMatte) return false;
    if (RenderChannelNodeId != other.RenderChannelNodeId) return false;
    if (RenderChannelNormals != other.RenderChannelNormals) return false;
    if (RenderChannelObjectSelect != other.RenderChannelObjectSelect) return false;
    if (RenderChannelRenderId != other.RenderChannelRenderId) return false;
    if (RenderChannelToon != other.RenderChannelToon) return false;
    if (RenderChannelVelocity != other.RenderChannelVelocity) return false;
    if (RenderChannelZDepth != other.RenderChannelZDepth) return false;
    if (RenderView != other.RenderView) return false;
    if (SceneModifierTest != other.SceneModifierTest) return false;
    // The 40 Settings checks run from comparison 174 (SettingsCamera) to 213
    // (SettingsVertexBaker). A pair that differs only in settings still reads at least 173
    // matching pairs first.
    if (SettingsCamera != other.SettingsCamera) return false;
    if (SettingsCameraDof != other.SettingsCameraDof) return false;
    if (SettingsCaustics != other.SettingsCaustics) return false;
    if (SettingsColorMapping != other.SettingsColorMapping) return false;
    if (SettingsColorMappingModo != other.SettingsColorMappingModo) return false;
    if (SettingsCurrentFrame != other.SettingsCurrentFrame) return false;
    if (SettingsDmcGi != other.SettingsDmcGi) return false;
    if (SettingsDmcSampler != other.SettingsDmcSampler) return false;
    if (SettingsDr != other.SettingsDr) return false;
    if (SettingsDefaultDisplacement != other.SettingsDefaultDisplacement) return false;
    if (SettingsExr != other.SettingsExr) return false;
    if (SettingsEnvironment != other.SettingsEnvironment) return false;
    if (SettingsGi != other.SettingsGi) return false;
    if (SettingsHair != other.SettingsHair) return false;
    if (SettingsImageFilter != other.SettingsImageFilter) return false;
    if (SettingsImageSampler != other.SettingsImageSampler) return false;
    if (SettingsIrradianceMap != other.SettingsIrradianceMap) return false;
    if (SettingsJpeg != other.SettingsJpeg) return false;
    if (SettingsLightCache != other.SettingsLightCache) return false;
    if (SettingsLightLinker != other.SettingsLightLinker) return false;
    if (SettingsLightTree != other.SettingsLightTree) return false;
    if (SettingsMotionBlur != other.SettingsMotionBlur) return false;
    if (SettingsOptions != other.SettingsOptions) return false;
    if (SettingsOutput != other.SettingsOutput) return false;
    if (SettingsPng != other.SettingsPng) return false;
    if (SettingsPhotonMap != other.SettingsPhotonMap) return false;
    if (SettingsPtexBaker != other.SettingsPtexBaker) return false;
    if (SettingsRtEngine != other.SettingsRtEngine) return false;
    if (SettingsRaycaster != other.SettingsRaycaster) return false;
    if (SettingsRegionsGenerator != other.SettingsRegionsGenerator) return false;
    if (SettingsRenderChannels != other.SettingsRenderChannels) return false;
    if (SettingsSgi != other.SettingsSgi) return false;
    if (SettingsTga != other.SettingsTga) return false;
    if (SettingsTiff != other.SettingsTiff) return false;
    if (SettingsTextureCache != other.SettingsTextureCache) return false;
    if (SettingsUnitsInfo != other.SettingsUnitsInfo) return false;
    if (SettingsVfb != other.SettingsVfb) return false;
    if (SettingsVfbChannels != other.SettingsVfbChannels) return false;
    if (SettingsVrst != other.SettingsVrst) return false;
    if (SettingsVertexBaker != other.SettingsVertexBaker) return false;
    if (SphereFade != other.SphereFade) return false;
    if (SphereFadeGizmo != other.SphereFadeGizmo) return false;
    if (SphericalHarmonicsExporter != other.SphericalHarmonicsExporter) return false;
    if (SphericalHarmonicsRenderer != other.SphericalHarmonicsRenderer) return false;
    // SunLight is compared here rather than next to the Light-prefixed checks, so a search for
    // whether a property is covered has to scan the whole list, not just the group its name
    // suggests.
    if (SunLight != other.SunLight) return false;
    // The Tex-prefixed checks form the largest block: 225 in a row from comparison 219 (TexAColor)
    // to 443 (TexXsiWood), plus three more near the end, 228 of the 472 in all. Equal instances
    // spend close to half the method here.
    if (TexAColor != other.TexAColor) return false;
    if (TexAColorChannel != other.TexAColorChannel) return false;
    if (TexAColorOp != other.TexAColorOp) return false;
    if (TexAnimationCurve != other.TexAnimationCurve) return false;
    if (TexBerconDistortion != other.TexBerconDistortion) return false;
    if (TexBerconGrad != other.TexBerconGrad) return false;
    if (TexBerconNoise != other.TexBerconNoise) return false;
    if (TexBerconTile != other.TexBerconTile) return false;
    if (TexBerconWood != other.TexBerconWood) return false;
    if (TexBezierCurve != other.TexBezierCurve) return false;
    if (TexBezierCurveColor != other.TexBezierCurveColor) return false;
    if (TexBifrostVvMix != other.TexBifrostVvMix) return false;
    if (TexBillboardParticle != other.TexBillboardParticle) return false;
    if (TexBitmap != other.TexBitmap) return false;
    if (TexBlend != other.TexBlend) return false;
    if (TexBlendBumpNormal != other.TexBlendBumpNormal) return false;
    if (TexBulge != other.TexBulge) return false;
    if (TexCellular != other.TexCellular) return false;
    if (TexChecker != other.TexChecker) return false;
    if (TexClamp != other.TexClamp) return false;
    if (TexCloth != other.TexCloth) return false;
    if (TexColor2Scalar != other.TexColor2Scalar) return false;
    if (TexColor8Mix != other.TexColor8Mix) return false;
    if (TexColorAndAlpha != other.TexColorAndAlpha) return false;
    if (TexColorAverage != other.TexColorAverage) return false;
    if (TexColorCondition != other.TexColorCondition) return false;
    if (TexColorConstant != other.TexColorConstant) return false;
    if (TexColorCorrect != other.TexColorCorrect) return false;
    if (TexColorCurve != other.TexColorCurve) return false;
    if (TexColorExponential != other.TexColorExponential) return false;
    if (TexColorLogic != other.TexColorLogic) return false;
    if (TexColorMask != other.TexColorMask) return false;
    if (TexColorMathBasic != other.TexColorMathBasic) return false;
    if (TexColorSwitch != other.TexColorSwitch) return false;
    if (TexColorToFloat != other.TexColorToFloat) return false;
    if (TexCombineColor != other.TexCombineColor) return false;
    if (TexCombineColorLightMtl != other.TexCombineColorLightMtl) return false;
    if (TexCombineFloat != other.TexCombineFloat) return false;
    if (TexCompMax != other.TexCompMax) return false;
    if (TexComposite != other.TexComposite) return false;
    if (TexCondition != other.TexCondition) return false;
    if (TexCondition2 != other.TexCondition2) return false;
    if (TexCurvature != other.TexCurvature) return false;
    if (TexCustomBitmap != other.TexCustomBitmap) return false;
    if (TexDirt != other.TexDirt) return false;
    if (TexDisplacacementRestrict != other.TexDisplacacementRestrict) return false;
    if (TexDistance != other.TexDistance) return false;
    if (TexDistanceBetween != other.TexDistanceBetween) return false;
    if (TexDistanceToObject != other.TexDistanceToObject) return false;
    if (TexEdges != other.TexEdges) return false;
    if (TexFalloff != other.TexFalloff) return false;
    if (TexFalloffAsgvis != other.TexFalloffAsgvis) return false;
    if (TexFloat != other.TexFloat) return false;
    if (TexFloatComposite != other.TexFloatComposite) return false;
    if (TexFloatCondition != other.TexFloatCondition) return false;
    if (TexFloatConstant != other.TexFloatConstant) return false;
    if (TexFloatCorrect != other.TexFloatCorrect) return false;
    if (TexFloatLogic != other.TexFloatLogic) return false;
    if (TexFloatMask != other.TexFloatMask) return false;
    if (TexFloatOp != other.TexFloatOp) return false;
    if (TexFloatPerVertexHairSampler != other.TexFloatPerVertexHairSampler) return false;
    if (TexFloatToColor != other.TexFloatToColor) return false;
    if (TexForestColor != other.TexForestColor) return false;
    if (TexFresnel != other.TexFresnel) return false;
    if (TexFresnelAsgvis != other.TexFresnelAsgvis) return false;
    if (TexGradRamp != other.TexGradRamp) return false;
    if (TexGradient != other.TexGradient) return false;
    if (TexGranite != other.TexGranite) return false;
    if (TexGrid != other.TexGrid) return false;
    if (TexHsvToRgb != other.TexHsvToRgb) return false;
    if (TexHairRootSampler != other.TexHairRootSampler) return false;
    if (TexHairSampler != other.TexHairSampler) return false;
    if (TexIcc != other.TexIcc) return false;
    if (TexIdIntegerMap != other.TexIdIntegerMap) return false;
    // TexInt, TexIntToFloat, TexFloat and TexFloatToColor are each their own property. Agreement
    // on one gives no shortcut past the others.
    if (TexInt != other.TexInt) return false;
    if (TexIntToFloat != other.TexIntToFloat) return false;
    if (TexInterpLinear != other.TexInterpLinear) return false;
    if (TexInvert != other.TexInvert) return false;
    if (TexInvertFloat != other.TexInvertFloat) return false;
    if (TexLayered != other.TexLayered) return false;
    if (TexLayeredMax != other.TexLayeredMax) return false;
    if (TexLayeredNuke != other.TexLayeredNuke) return false;
    if (TexLeather != other.TexLeather) return false;
    if (TexLuminance != other.TexLuminance) return false;
    if (TexLut != other.TexLut) return false;
    if (TexMarble != other.TexMarble) return false;
    if (TexMarbleMax != other.TexMarbleMax) return false;
    if (TexMaskMax != other.TexMaskMax) return false;
    if (TexMaxGamma != other.TexMaxGamma) return false;
    if (TexMaxHairInfo != other.TexMaxHairInfo) return false;
    if (TexMayaContrast != other.TexMayaContrast) return false;
    if (TexMayaConversion != other.TexMayaConversion) return false;
    if (TexMayaFluid != other.TexMayaFluid) return false;
    if (TexMayaFluidCombined != other.TexMayaFluidCombined) return false;
    if (TexMayaFluidProcedural != other.TexMayaFluidProcedural) return false;
    if (TexMayaFluidTransformed != other.TexMayaFluidTransformed) return false;
    if (TexMayaHairColor != other.TexMayaHairColor) return false;
    if (TexMayaHairIncandescence != other.TexMayaHairIncandescence) return false;
    if (TexMayaHairTransparency != other.TexMayaHairTransparency) return false;
    if (TexMeshVertexColor != other.TexMeshVertexColor) return false;
    if (TexMeshVertexColorChannel != other.TexMeshVertexColorChannel) return false;
    if (TexMeshVertexColorWithDefault != other.TexMeshVertexColorWithDefault) return false;
    if (TexMix != other.TexMix) return false;
    // The 25 TexModo checks run from comparison 322 to 346. A pair that differs only in
    // TexModoUvResetAndFalloff returns false after 345 matching pairs.
    if (TexModoBlendLayersColor != other.TexModoBlendLayersColor) return false;
    if (TexModoBlendLayersScalar != other.TexModoBlendLayersScalar) return false;
    if (TexModoChanModColorCorrect != other.TexModoChanModColorCorrect) return false;
    if (TexModoChanModLogic != other.TexModoChanModLogic) return false;
    if (TexModoDiffuseRoughness != other.TexModoDiffuseRoughness) return false;
    if (TexModoEnvironmentColor != other.TexModoEnvironmentColor) return false;
    if (TexModoExtractAlpha != other.TexModoExtractAlpha) return false;
    if (TexModoExtractColor != other.TexModoExtractColor) return false;
    if (TexModoFresnelSchlick != other.TexModoFresnelSchlick) return false;
    if (TexModoInvert != other.TexModoInvert) return false;
    if (TexModoInvertChannels != other.TexModoInvertChannels) return false;
    if (TexModoInvertFloat != other.TexModoInvertFloat) return false;
    if (TexModoLowHigh != other.TexModoLowHigh) return false;
    if (TexModoMaxColorComponent != other.TexModoMaxColorComponent) return false;
    if (TexModoOpacityToVrayWeight != other.TexModoOpacityToVrayWeight) return false;
    if (TexModoProcess != other.TexModoProcess) return false;
    if (TexModoProcessFloat != other.TexModoProcessFloat) return false;
    if (TexModoRayType != other.TexModoRayType) return false;
    if (TexModoReflectionRoughness != other.TexModoReflectionRoughness) return false;
    if (TexModoRefractionRoughness != other.TexModoRefractionRoughness) return false;
    if (TexModoSampler != other.TexModoSampler) return false;
    if (TexModoSpecularRoughness != other.TexModoSpecularRoughness) return false;
    if (TexModoStencil != other.TexModoStencil) return false;
    if (TexModoSwizzle != other.TexModoSwizzle) return false;
    if (TexModoUvResetAndFalloff != other.TexModoUvResetAndFalloff) return false;
    if (TexMotionOcclusion != other.TexMotionOcclusion) return false;
    // TexMulti, TexMultiFloat, TexMultiProjection and TexMultiX are four separate properties with
    // four separate checks.
    if (TexMulti != other.TexMulti) return false;
    if (TexMultiFloat != other.TexMultiFloat) return false;
    if (TexMultiProjection != other.TexMultiProjection) return false;
    if (TexMultiX != other.TexMultiX) return false;
    if (TexNoise != other.TexNoise) return false;
    if (TexNoiseAsgvis != other.TexNoiseAsgvis) return false;
    if (TexNoiseMax != other.TexNoiseMax) return false;
    if (TexNoiseMaya != other.TexNoiseMaya) return false;
    if (TexNormalMapFlip != other.TexNormalMapFlip) return false;
    if (TexOcio != other.TexOcio) return false;
    if (TexOsl != other.TexOsl) return false;
    if (TexOpenVdb != other.TexOpenVdb) return false;
    if (TexOutput != other.TexOutput) return false;
    if (TexParticleDiffuse != other.TexParticleDiffuse) return false;
    if (TexParticleId != other.TexParticleId) return false;
    if (TexParticleSampler != other.TexParticleSampler) return false;
    if (TexParticleShape != other.TexParticleShape) return false;
    if (TexPerVertexHairSampler != other.TexPerVertexHairSampler) return false;
    if (TexPlusMinusAverage != other.TexPlusMinusAverage) return false;
    if (TexPtex != other.TexPtex) return false;
    if (TexRgbMultiplyMax != other.TexRgbMultiplyMax) return false;
    if (TexRgbTintMax != other.TexRgbTintMax) return false;
    if (TexRgbToHsv != other.TexRgbToHsv) return false;
    if (TexRamp != other.TexRamp) return false;
    if (TexRaySwitch != other.TexRaySwitch) return false;
    if (TexRemap != other.TexRemap) return false;
    if (TexRemapFloat != other.TexRemapFloat) return false;
    if (TexRgbaCombine != other.TexRgbaCombine) return false;
    if (TexRgbaSplit != other.TexRgbaSplit) return false;
    if (TexRock != other.TexRock) return false;
    if (TexSampler != other.TexSampler) return false;
    if (TexScalarCurve != other.TexScalarCurve) return false;
    if (TexScalarExponential != other.TexScalarExponential) return false;
    if (TexScalarHairRootSampler != other.TexScalarHairRootSampler) return false;
    if (TexScalarMathBasic != other.TexScalarMathBasic) return false;
    if (TexSetRange != other.TexSetRange) return false;
    if (TexSimplexNoise != other.TexSimplexNoise) return false;
    if (TexSky != other.TexSky) return false;
    if (TexSmoke != other.TexSmoke) return false;
    if (TexSnow != other.TexSnow) return false;
    if (TexSoftbox != other.TexSoftbox) return false;
    if (TexSpeckle != other.TexSpeckle) return false;
    if (TexSplat != other.TexSplat) return false;
    if (TexStencil != other.TexStencil) return false;
    if (TexStucco != other.TexStucco) return false;
    if (TexSurfIncidence != other.TexSurfIncidence) return false;
    if (TexSurfaceLuminance != other.TexSurfaceLuminance) return false;
    if (TexSwirl != other.TexSwirl) return false;
    // The five TexSwitch variants (plain, Float, Int, Matrix, Transform) are compared
    // independently. Equal TexSwitch values do not imply equal TexSwitchInt values.
    if (TexSwitch != other.TexSwitch) return false;
    if (TexSwitchFloat != other.TexSwitchFloat) return false;
    if (TexSwitchInt != other.TexSwitchInt) return false;
    if (TexSwitchMatrix != other.TexSwitchMatrix) return false;
    if (TexSwitchTransform != other.TexSwitchTransform) return false;
    if (TexTemperature != other.TexTemperature) return false;
    if (TexTemperatureToColor != other.TexTemperatureToColor) return false;
    if (TexThickness != other.TexThickness) return false;
    if (TexTiles != other.TexTiles) return false;
    if (TexTriPlanar != other.TexTriPlanar) return false;
    if (TexUvw != other.TexUvw) return false;
    if (TexUvwGenToTexture != other.TexUvwGenToTexture) return false;
    if (TexUserColor != other.TexUserColor) return false;
    if (TexUserInteger != other.TexUserInteger) return false;
    if (TexUserScalar != other.TexUserScalar) return false;
    if (TexVrayFurSampler != other.TexVrayFurSampler) return false;
    if (TexVectorOp != other.TexVectorOp) return false;
    if (TexVectorProduct != other.TexVectorProduct) return false;
    if (TexVectorToColor != other.TexVectorToColor) return false;
    if (TexVertexColorDirect != other.TexVertexColorDirect) return false;
    if (TexVoxelData != other.TexVoxelData) return false;
    if (TexWater != other.TexWater) return false;
    if (TexWood != other.TexWood) return false;
    // The 25 TexXsi checks here run from comparison 419 to 443. TexXsiColor2Alpha and
    // TexXsiColor2Vector are not among them and are checked near the end of the list.
    if (TexXsiBitmap != other.TexXsiBitmap) return false;
    if (TexXsiCell != other.TexXsiCell) return false;
    if (TexXsiColorBalance != other.TexXsiColorBalance) return false;
    if (TexXsiColorCorrection != other.TexXsiColorCorrection) return false;
    if (TexXsiColorMix != other.TexXsiColorMix) return false;
    if (TexXsiFabric != other.TexXsiFabric) return false;
    if (TexXsiFalloff != other.TexXsiFalloff) return false;
    if (TexXsiFlagstone != other.TexXsiFlagstone) return false;
    if (TexXsiGradient != other.TexXsiGradient) return false;
    if (TexXsiHlsAdjust != other.TexXsiHlsAdjust) return false;
    if (TexXsiIntensity != other.TexXsiIntensity) return false;
    if (TexXsiLayered != other.TexXsiLayered) return false;
    if (TexXsiMulti != other.TexXsiMulti) return false;
    if (TexXsiNormalMap != other.TexXsiNormalMap) return false;
    if (TexXsiRgbaKeyer != other.TexXsiRgbaKeyer) return false;
    if (TexXsiRipple != other.TexXsiRipple) return false;
    if (TexXsiRock != other.TexXsiRock) return false;
    if (TexXsiScalar2Color != other.TexXsiScalar2Color) return false;
    if (TexXsiScalarInvert != other.TexXsiScalarInvert) return false;
    if (TexXsiSnow != other.TexXsiSnow) return false;
    if (TexXsiVein != other.TexXsiVein) return false;
    if (TexXsiVertexColorLookup != other.TexXsiVertexColorLookup) return false;
    if (TexXsiWeightmapColorLookup != other.TexXsiWeightmapColorLookup) return false;
    if (TexXsiWeightmapLookup != other.TexXsiWeightmapLookup) return false;
    if (TexXsiWood != other.TexXsiWood) return false;
    if (TransformToTex != other.TransformToTex) return false;
    if (TrimmingRegion != other.TrimmingRegion) return false;
    if (TrimmingRegionsComplex != other.TrimmingRegionsComplex) return false;
    // The 11 UvwGen checks run from comparison 447 to 457. XsiUvwGenChannel and
    // XsiUvwGenEnvironment are different properties, checked last.
    if (UvwGenBercon != other.UvwGenBercon) return false;
    if (UvwGenChannel != other.UvwGenChannel) return false;
    if (UvwGenEnvironment != other.UvwGenEnvironment) return false;
    if (UvwGenExplicit != other.UvwGenExplicit) return false;
    if (UvwGenMayaPlace2DTexture != other.UvwGenMayaPlace2DTexture) return false;
    if (UvwGenModo != other.UvwGenModo) return false;
    if (UvwGenObject != other.UvwGenObject) return false;
    if (UvwGenObjectBBox != other.UvwGenObjectBBox) return false;
    if (UvwGenPlanarWorld != other.UvwGenPlanarWorld) return false;
    if (UvwGenProjection != other.UvwGenProjection) return false;
    if (UvwGenSwitch != other.UvwGenSwitch) return false;
    if (VrayClipper != other.VrayClipper) return false;
    if (VrayScene != other.VrayScene) return false;
    if (VrayStereoscopicSettings != other.VrayStereoscopicSettings) return false;
    // The six Volume checks run from comparison 461 to 466. VolumeXsiMulti is compared separately
    // a few checks later.
    if (VolumeAerialPerspective != other.VolumeAerialPerspective) return false;
    if (VolumeChannels != other.VolumeChannels) return false;
    if (VolumeFog != other.VolumeFog) return false;
    if (VolumeMulti != other.VolumeMulti) return false;
    if (VolumeScatterFog != other.VolumeScatterFog) return false;
    if (VolumeVrayToon != other.VolumeVrayToon) return false;
    // These six checks follow the Volume block instead of sitting with their name groups. Their
    // position affects only when a mismatch is noticed: a pair differing only in TexRenderHair
    // returns on comparison 467.
    if (TexRenderHair != other.TexRenderHair) return false;
    if (TexXsiColor2Alpha != other.TexXsiColor2Alpha) return false;
    if (TexXsiColor2Vector != other.TexXsiColor2Vector) return false;
    if (VolumeXsiMulti != other.VolumeXsiMulti) return false;
    if (XsiUvwGenChannel != other.XsiUvwGenChannel) return false;
    // XsiUvwGenEnvironment is comparison 472, the last. A pair differing only here runs every
    // other check before returning false.
    if (XsiUvwGenEnvironment != other.XsiUvwGenEnvironment) return false;
    // Reaching this line means every one of the 472 compared pairs matched. Unlike the
    // same-reference shortcut, two distinct but equal instances always pay for the full list. Any
    // hash code used with this equality must give equal values to instances this method calls
    // equal.
    return true;
  }
}

#endregion
}
