/*
 * Defines a Google.Protobuf message class that stores one unsigned 32-bit value for each of a
 * long, fixed list of named V-Ray plugin types, each exposed as a get/set property over a private
 * backing field. The static Parser and Descriptor members connect the class to the protobuf
 * runtime. Descriptor looks up this message's metadata in the generated reflection class, and the
 * explicit IMessage.Descriptor forwards to it, so code that holds only an IMessage reaches the
 * same object. The copy constructor copies the backing fields one by one, and Clone is built on
 * it, so a field left out of that constructor is also left out of every clone. None of the members
 * here has to be called before another: a new instance can be read or written at once.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Zenlerel.Telemetrics.Vray {

  /// <summary>
  /// V-Ray plugin usage statistics
  /// </summary>
  public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins>
  {
    /// <summary>
    /// Returns the parser kept in the static _parser field. Because the property is static, every
    /// call and every instance get the same parser object, and callers use it to build messages
    /// from encoded bytes instead of creating and filling an instance by hand.
    /// DebuggerNonUserCodeAttribute, repeated on each member here, tells the debugger to treat the
    /// member as non-user code and step over it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VRayPlugins> Parser { get { return _parser; } }

    /// <summary>
    /// Gives the protobuf reflection metadata for this message type. The runtime and generic tools
    /// use it to look up field names, numbers and types without compiled knowledge of this class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes lists the top-level messages of the generated file descriptor in declaration
      // order, so index 0 selects the first message declared in the .proto source. The index must
      // match this message's position, so reordering the messages in that source changes which
      // descriptor this returns.
      get { return global::Zenlerel.Telemetrics.Vray.VrayPluginsReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit implementation of the non-generic IMessage.Descriptor, reachable only through an
    /// IMessage-typed reference. It lets generic protobuf code that knows only the interface get
    /// the descriptor of this concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static Descriptor, so the interface path and the static path return the
      // same MessageDescriptor object and cannot drift apart.
      get { return Descriptor; }
    }

    /// <summary>
    /// Empty constructor. It assigns nothing, so each backing field keeps its declared initial
    /// value until a setter or a copy writes it. The copy constructor chains to it, so anything
    /// added here also runs before each copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VRayPlugins() {
    }

    /// <summary>
    /// Builds a copy of other by assigning each listed backing field in turn, after this() has run
    /// the empty constructor. other must not be null: the first read, other.asgvisNode_, would
    /// throw NullReferenceException before any field is copied. The assignments do not depend on
    /// one another, so their order does not change the result, and a field not listed here keeps
    /// its initial value in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VRayPlugins(VRayPlugins other) : this() {
      // Reads the private fields of other directly, which C# allows because both objects are of
      // the same class. This skips the property accessors, so logic added to a setter later does
      // not run while copying.
      asgvisNode_ = other.asgvisNode_;
      brdfAlHair_ = other.brdfAlHair_;
      brdfAlSurface_ = other.brdfAlSurface_;
      brdfBlinn_ = other.brdfBlinn_;
      brdfBump_ = other.brdfBump_;
      brdfCsv_ = other.brdfCsv_;
      brdfCarPaint_ = other.brdfCarPaint_;
      brdfCookTorrance_ = other.brdfCookTorrance_;
      brdfDiffuse_ = other.brdfDiffuse_;
      brdfDiffuseAsgvis_ = other.brdfDiffuseAsgvis_;
      brdfDiffuseForSss_ = other.brdfDiffuseForSss_;
      brdfDiffuseForSssAsgvis_ = other.brdfDiffuseForSssAsgvis_;
      brdfFlakes_ = other.brdfFlakes_;
      brdfGgx_ = other.brdfGgx_;
      brdfGlass_ = other.brdfGlass_;
      brdfGlassGlossy_ = other.brdfGlassGlossy_;
      brdfHops_ = other.brdfHops_;
      brdfHair_ = other.brdfHair_;
      brdfHair2_ = other.brdfHair2_;
      brdfHair3_ = other.brdfHair3_;
      brdfLayered_ = other.brdfLayered_;
      brdfLight_ = other.brdfLight_;
      brdfMirror_ = other.brdfMirror_;
      brdfModoUnity_ = other.brdfModoUnity_;
      brdfModoUnreal_ = other.brdfModoUnreal_;
      brdfMultiBump_ = other.brdfMultiBump_;
      brdfPhong_ = other.brdfPhong_;
      brdfReflection_ = other.brdfReflection_;
      brdfRefraction_ = other.brdfRefraction_;
      brdfSss_ = other.brdfSss_;
      brdfSss2_ = other.brdfSss2_;
      brdfSss2Complex_ = other.brdfSss2Complex_;
      brdfSampled_ = other.brdfSampled_;
      brdfScanned_ = other.brdfScanned_;
      brdfSimbiont_ = other.brdfSimbiont_;
      brdfSkinComplex_ = other.brdfSkinComplex_;
      brdfStochasticFlakes_ = other.brdfStochasticFlakes_;
      brdfVrayMtl_ = other.brdfVrayMtl_;
      brdfWard_ = other.brdfWard_;
      bsdfPointParticle_ = other.bsdfPointParticle_;
      bakeView_ = other.bakeView_;
      bitmapBuffer_ = other.bitmapBuffer_;
      cameraDefault_ = other.cameraDefault_;
      cameraDome_ = other.cameraDome_;
      cameraFilmTransform_ = other.cameraFilmTransform_;
      cameraPhysical_ = other.cameraPhysical_;
      colorCorrect_ = other.colorCorrect_;
      colorCorrection_ = other.colorCorrection_;
      colorMapperTest_ = other.colorMapperTest_;
      colorTextureToMono_ = other.colorTextureToMono_;
      customGlsl_ = other.customGlsl_;
      envFogMeshGizmo_ = other.envFogMeshGizmo_;
      environmentFog_ = other.environmentFog_;
      filterArea_ = other.filterArea_;
      filterBox_ = other.filterBox_;
      filterCatmullRom_ = other.filterCatmullRom_;
      filterCookVariable_ = other.filterCookVariable_;
      filterGaussian_ = other.filterGaussian_;
      filterLanczos_ = other.filterLanczos_;
      filterMitNet_ = other.filterMitNet_;
      filterPoint_ = other.filterPoint_;
      filterSinc_ = other.filterSinc_;
      filterTriangle_ = other.filterTriangle_;
      float3ToAColor_ = other.float3ToAColor_;
      floatToTex_ = other.floatToTex_;
      geomBifrost_ = other.geomBifrost_;
      geomBox_ = other.geomBox_;
      geomDisplacedMesh_ = other.geomDisplacedMesh_;
      geomHair_ = other.geomHair_;
      geomImagePlane_ = other.geomImagePlane_;
      geomInfinitePlane_ = other.geomInfinitePlane_;
      geomLocalRayserver_ = other.geomLocalRayserver_;
      geomMayaHair_ = other.geomMayaHair_;
      geomMeshFile_ = other.geomMeshFile_;
      geomMeshLoader_ = other.geomMeshLoader_;
      geomMeshLoader1_ = other.geomMeshLoader1_;
      geomMeshTest_ = other.geomMeshTest_;
      geomMetaballSystem_ = other.geomMetaballSystem_;
      geomParticleSystem_ = other.geomParticleSystem_;
      geomPartio_ = other.geomPartio_;
      geomPlane_ = other.geomPlane_;
      geomSphere_ = other.geomSphere_;
      geomStaticMesh_ = other.geomStaticMesh_;
      geomStaticNurbs_ = other.geomStaticNurbs_;
      geomStaticSmoothedMesh_ = other.geomStaticSmoothedMesh_;
      instancer_ = other.instancer_;
      instancer2_ = other.instancer2_;
      lightAmbient_ = other.lightAmbient_;
      lightAmbientMax_ = other.lightAmbientMax_;
      lightDirect_ = other.lightDirect_;
      lightDirectMax_ = other.lightDirectMax_;
      lightDirectModo_ = other.lightDirectModo_;
      lightDome_ = other.lightDome_;
      lightIes_ = other.lightIes_;
      lightIesMax_ = other.lightIesMax_;
      lightMesh_ = other.lightMesh_;
      lightOmni_ = other.lightOmni_;
      lightOmniMax_ = other.lightOmniMax_;
      lightRectangle_ = other.lightRectangle_;
      lightSphere_ = other.lightSphere_;
      lightSpot_ = other.lightSpot_;
      lightSpotMax_ = other.lightSpotMax_;
      mayaGamma_ = other.mayaGamma_;
      mayaLightDirect_ = other.mayaLightDirect_;
      mayaMtlMatte_ = other.mayaMtlMatte_;
      mayaMultiplyDivide_ = other.mayaMultiplyDivide_;
      mayaProjectionTex_ = other.mayaProjectionTex_;
      mtl2Sided_ = other.mtl2Sided_;
      mtlAsgvis_ = other.mtlAsgvis_;
      mtlAngleBlend_ = other.mtlAngleBlend_;
      mtlBump_ = other.mtlBump_;
      mtlDiffuse_ = other.mtlDiffuse_;
      mtlDoubleSided_ = other.mtlDoubleSided_;
      mtlGlsl_ = other.mtlGlsl_;
      mtlLayeredBrdf_ = other.mtlLayeredBrdf_;
      mtlMdl_ = other.mtlMdl_;
      mtlMaterialId_ = other.mtlMaterialId_;
      mtlMayaRamp_ = other.mtlMayaRamp_;
      mtlMulti_ = other.mtlMulti_;
      mtlOsl_ = other.mtlOsl_;
      mtlObjBBox_ = other.mtlObjBBox_;
      mtlOverride_ = other.mtlOverride_;
      mtlRenderStats_ = other.mtlRenderStats_;
      mtlRoundEdges_ = other.mtlRoundEdges_;
      mtlSelectRe_ = other.mtlSelectRe_;
      mtlSingleBrdf_ = other.mtlSingleBrdf_;
      mtlSkp2Sided_ = other.mtlSkp2Sided_;
      mtlStreakFade_ = other.mtlStreakFade_;
      mtlToon_ = other.mtlToon_;
      mtlVRmat_ = other.mtlVRmat_;
      mtlWrapper_ = other.mtlWrapper_;
      mtlWrapperMaya_ = other.mtlWrapperMaya_;
      nurbsCurve_ = other.nurbsCurve_;
      node_ = other.node_;
      outputDeepWriter_ = other.outputDeepWriter_;
      outputTest_ = other.outputTest_;
      particleTex_ = other.particleTex_;
      phxShaderCache_ = other.phxShaderCache_;
      phxShaderFoam_ = other.phxShaderFoam_;
      phxShaderOceanTex_ = other.phxShaderOceanTex_;
      phxShaderPGroup_ = other.phxShaderPGroup_;
      phxShaderParticleTex_ = other.phxShaderParticleTex_;
      phxShaderPrtLoader_ = other.phxShaderPrtLoader_;
      phxShaderSim_ = other.phxShaderSim_;
      phxShaderSimGeom_ = other.phxShaderSimGeom_;
      phxShaderSimMesh_ = other.phxShaderSimMesh_;
      phxShaderSimVol_ = other.phxShaderSimVol_;
      phxShaderTex_ = other.phxShaderTex_;
      phxShaderTexAlpha_ = other.phxShaderTexAlpha_;
      rtEngine_ = other.rtEngine_;
      rawBitmapBuffer_ = other.rawBitmapBuffer_;
      renderChannelBumpNormals_ = other.renderChannelBumpNormals_;
      renderChannelColor_ = other.renderChannelColor_;
      renderChannelColorModo_ = other.renderChannelColorModo_;
      renderChannelCoverage_ = other.renderChannelCoverage_;
      renderChannelDrBucket_ = other.renderChannelDrBucket_;
      renderChannelDenoiser_ = other.renderChannelDenoiser_;
      renderChannelExtraTex_ = other.renderChannelExtraTex_;
      renderChannelExtraTexFloat_ = other.renderChannelExtraTexFloat_;
      renderChannelExtraTexInt_ = other.renderChannelExtraTexInt_;
      renderChannelGlossiness_ = other.renderChannelGlossiness_;
      renderChannelInvertedFloat_ = other.renderChannelInvertedFloat_;
      renderChannelMtlId_ = other.renderChannelMtlId_;
      renderChannelMultiMatte_ = other.renderChannelMultiMatte_;
      renderChannelNodeId_ = other.renderChannelNodeId_;
      renderChannelNormals_ = other.renderChannelNormals_;
      renderChannelObjectSelect_ = other.renderChannelObjectSelect_;
      renderChannelRenderId_ = other.renderChannelRenderId_;
      renderChannelToon_ = other.renderChannelToon_;
      renderChannelVelocity_ = other.renderChannelVelocity_;
      renderChannelZDepth_ = other.renderChannelZDepth_;
      renderView_ = other.renderView_;
      sceneModifierTest_ = other.sceneModifierTest_;
      settingsCamera_ = other.settingsCamera_;
      settingsCameraDof_ = other.settingsCameraDof_;
      settingsCaustics_ = other.settingsCaustics_;
      settingsColorMapping_ = other.settingsColorMapping_;
      settingsColorMappingModo_ = other.settingsColorMappingModo_;
      settingsCurrentFrame_ = other.settingsCurrentFrame_;
      settingsDmcGi_ = other.settingsDmcGi_;
      settingsDmcSampler_ = other.settingsDmcSampler_;
      settingsDr_ = other.settingsDr_;
      settingsDefaultDisplacement_ = other.settingsDefaultDisplacement_;
      settingsExr_ = other.settingsExr_;
      settingsEnvironment_ = other.settingsEnvironment_;
      settingsGi_ = other.settingsGi_;
      settingsHair_ = other.settingsHair_;
      settingsImageFilter_ = other.settingsImageFilter_;
      settingsImageSampler_ = other.settingsImageSampler_;
      settingsIrradianceMap_ = other.settingsIrradianceMap_;
      settingsJpeg_ = other.settingsJpeg_;
      settingsLightCache_ = other.settingsLightCache_;
      settingsLightLinker_ = other.settingsLightLinker_;
      settingsLightTree_ = other.settingsLightTree_;
      settingsMotionBlur_ = other.settingsMotionBlur_;
      settingsOptions_ = other.settingsOptions_;
      settingsOutput_ = other.settingsOutput_;
      settingsPng_ = other.settingsPng_;
      settingsPhotonMap_ = other.settingsPhotonMap_;
      settingsPtexBaker_ = other.settingsPtexBaker_;
      settingsRtEngine_ = other.settingsRtEngine_;
      settingsRaycaster_ = other.settingsRaycaster_;
      settingsRegionsGenerator_ = other.settingsRegionsGenerator_;
      settingsRenderChannels_ = other.settingsRenderChannels_;
      settingsSgi_ = other.settingsSgi_;
      settingsTga_ = other.settingsTga_;
      settingsTiff_ = other.settingsTiff_;
      settingsTextureCache_ = other.settingsTextureCache_;
      settingsUnitsInfo_ = other.settingsUnitsInfo_;
      settingsVfb_ = other.settingsVfb_;
      settingsVfbChannels_ = other.settingsVfbChannels_;
      settingsVrst_ = other.settingsVrst_;
      settingsVertexBaker_ = other.settingsVertexBaker_;
      sphereFade_ = other.sphereFade_;
      sphereFadeGizmo_ = other.sphereFadeGizmo_;
      sphericalHarmonicsExporter_ = other.sphericalHarmonicsExporter_;
      sphericalHarmonicsRenderer_ = other.sphericalHarmonicsRenderer_;
      sunLight_ = other.sunLight_;
      texAColor_ = other.texAColor_;
      texAColorChannel_ = other.texAColorChannel_;
      texAColorOp_ = other.texAColorOp_;
      texAnimationCurve_ = other.texAnimationCurve_;
      texBerconDistortion_ = other.texBerconDistortion_;
      texBerconGrad_ = other.texBerconGrad_;
      texBerconNoise_ = other.texBerconNoise_;
      texBerconTile_ = other.texBerconTile_;
      texBerconWood_ = other.texBerconWood_;
      texBezierCurve_ = other.texBezierCurve_;
      texBezierCurveColor_ = other.texBezierCurveColor_;
      texBifrostVvMix_ = other.texBifrostVvMix_;
      texBillboardParticle_ = other.texBillboardParticle_;
      texBitmap_ = other.texBitmap_;
      texBlend_ = other.texBlend_;
      texBlendBumpNormal_ = other.texBlendBumpNormal_;
      texBulge_ = other.texBulge_;
      texCellular_ = other.texCellular_;
      texChecker_ = other.texChecker_;
      texClamp_ = other.texClamp_;
      texCloth_ = other.texCloth_;
      texColor2Scalar_ = other.texColor2Scalar_;
      texColor8Mix_ = other.texColor8Mix_;
      texColorAndAlpha_ = other.texColorAndAlpha_;
      texColorAverage_ = other.texColorAverage_;
      texColorCondition_ = other.texColorCondition_;
      texColorConstant_ = other.texColorConstant_;
      texColorCorrect_ = other.texColorCorrect_;
      texColorCurve_ = other.texColorCurve_;
      texColorExponential_ = other.texColorExponential_;
      texColorLogic_ = other.texColorLogic_;
      texColorMask_ = other.texColorMask_;
      texColorMathBasic_ = other.texColorMathBasic_;
      texColorSwitch_ = other.texColorSwitch_;
      texColorToFloat_ = other.texColorToFloat_;
      texCombineColor_ = other.texCombineColor_;
      texCombineColorLightMtl_ = other.texCombineColorLightMtl_;
      texCombineFloat_ = other.texCombineFloat_;
      texCompMax_ = other.texCompMax_;
      texComposite_ = other.texComposite_;
      texCondition_ = other.texCondition_;
      texCondition2_ = other.texCondition2_;
      texCurvature_ = other.texCurvature_;
      texCustomBitmap_ = other.texCustomBitmap_;
      texDirt_ = other.texDirt_;
      texDisplacacementRestrict_ = other.texDisplacacementRestrict_;
      texDistance_ = other.texDistance_;
      texDistanceBetween_ = other.texDistanceBetween_;
      texDistanceToObject_ = other.texDistanceToObject_;
      texEdges_ = other.texEdges_;
      texFalloff_ = other.texFalloff_;
      texFalloffAsgvis_ = other.texFalloffAsgvis_;
      texFloat_ = other.texFloat_;
      texFloatComposite_ = other.texFloatComposite_;
      texFloatCondition_ = other.texFloatCondition_;
      texFloatConstant_ = other.texFloatConstant_;
      texFloatCorrect_ = other.texFloatCorrect_;
      texFloatLogic_ = other.texFloatLogic_;
      texFloatMask_ = other.texFloatMask_;
      texFloatOp_ = other.texFloatOp_;
      texFloatPerVertexHairSampler_ = other.texFloatPerVertexHairSampler_;
      texFloatToColor_ = other.texFloatToColor_;
      texForestColor_ = other.texForestColor_;
      texFresnel_ = other.texFresnel_;
      texFresnelAsgvis_ = other.texFresnelAsgvis_;
      texGradRamp_ = other.texGradRamp_;
      texGradient_ = other.texGradient_;
      texGranite_ = other.texGranite_;
      texGrid_ = other.texGrid_;
      texHsvToRgb_ = other.texHsvToRgb_;
      texHairRootSampler_ = other.texHairRootSampler_;
      texHairSampler_ = other.texHairSampler_;
      texIcc_ = other.texIcc_;
      texIdIntegerMap_ = other.texIdIntegerMap_;
      texInt_ = other.texInt_;
      texIntToFloat_ = other.texIntToFloat_;
      texInterpLinear_ = other.texInterpLinear_;
      texInvert_ = other.texInvert_;
      texInvertFloat_ = other.texInvertFloat_;
      texLayered_ = other.texLayered_;
      texLayeredMax_ = other.texLayeredMax_;
      texLayeredNuke_ = other.texLayeredNuke_;
      texLeather_ = other.texLeather_;
      texLuminance_ = other.texLuminance_;
      texLut_ = other.texLut_;
      texMarble_ = other.texMarble_;
      texMarbleMax_ = other.texMarbleMax_;
      texMaskMax_ = other.texMaskMax_;
      texMaxGamma_ = other.texMaxGamma_;
      texMaxHairInfo_ = other.texMaxHairInfo_;
      texMayaContrast_ = other.texMayaContrast_;
      texMayaConversion_ = other.texMayaConversion_;
      texMayaFluid_ = other.texMayaFluid_;
      texMayaFluidCombined_ = other.texMayaFluidCombined_;
      texMayaFluidProcedural_ = other.texMayaFluidProcedural_;
      texMayaFluidTransformed_ = other.texMayaFluidTransformed_;
      texMayaHairColor_ = other.texMayaHairColor_;
      texMayaHairIncandescence_ = other.texMayaHairIncandescence_;
      texMayaHairTransparency_ = other.texMayaHairTransparency_;
      texMeshVertexColor_ = other.texMeshVertexColor_;
      texMeshVertexColorChannel_ = other.texMeshVertexColorChannel_;
      texMeshVertexColorWithDefault_ = other.texMeshVertexColorWithDefault_;
      texMix_ = other.texMix_;
      texModoBlendLayersColor_ = other.texModoBlendLayersColor_;
      texModoBlendLayersScalar_ = other.texModoBlendLayersScalar_;
      texModoChanModColorCorrect_ = other.texModoChanModColorCorrect_;
      texModoChanModLogic_ = other.texModoChanModLogic_;
      texModoDiffuseRoughness_ = other.texModoDiffuseRoughness_;
      texModoEnvironmentColor_ = other.texModoEnvironmentColor_;
      texModoExtractAlpha_ = other.texModoExtractAlpha_;
      texModoExtractColor_ = other.texModoExtractColor_;
      texModoFresnelSchlick_ = other.texModoFresnelSchlick_;
      texModoInvert_ = other.texModoInvert_;
      texModoInvertChannels_ = other.texModoInvertChannels_;
      texModoInvertFloat_ = other.texModoInvertFloat_;
      texModoLowHigh_ = other.texModoLowHigh_;
      texModoMaxColorComponent_ = other.texModoMaxColorComponent_;
      texModoOpacityToVrayWeight_ = other.texModoOpacityToVrayWeight_;
      texModoProcess_ = other.texModoProcess_;
      texModoProcessFloat_ = other.texModoProcessFloat_;
      texModoRayType_ = other.texModoRayType_;
      texModoReflectionRoughness_ = other.texModoReflectionRoughness_;
      texModoRefractionRoughness_ = other.texModoRefractionRoughness_;
      texModoSampler_ = other.texModoSampler_;
      texModoSpecularRoughness_ = other.texModoSpecularRoughness_;
      texModoStencil_ = other.texModoStencil_;
      texModoSwizzle_ = other.texModoSwizzle_;
      texModoUvResetAndFalloff_ = other.texModoUvResetAndFalloff_;
      texMotionOcclusion_ = other.texMotionOcclusion_;
      texMulti_ = other.texMulti_;
      texMultiFloat_ = other.texMultiFloat_;
      texMultiProjection_ = other.texMultiProjection_;
      texMultiX_ = other.texMultiX_;
      texNoise_ = other.texNoise_;
      texNoiseAsgvis_ = other.texNoiseAsgvis_;
      texNoiseMax_ = other.texNoiseMax_;
      texNoiseMaya_ = other.texNoiseMaya_;
      texNormalMapFlip_ = other.texNormalMapFlip_;
      texOcio_ = other.texOcio_;
      texOsl_ = other.texOsl_;
      texOpenVdb_ = other.texOpenVdb_;
      texOutput_ = other.texOutput_;
      texParticleDiffuse_ = other.texParticleDiffuse_;
      texParticleId_ = other.texParticleId_;
      texParticleSampler_ = other.texParticleSampler_;
      texParticleShape_ = other.texParticleShape_;
      texPerVertexHairSampler_ = other.texPerVertexHairSampler_;
      texPlusMinusAverage_ = other.texPlusMinusAverage_;
      texPtex_ = other.texPtex_;
      texRgbMultiplyMax_ = other.texRgbMultiplyMax_;
      texRgbTintMax_ = other.texRgbTintMax_;
      texRgbToHsv_ = other.texRgbToHsv_;
      texRamp_ = other.texRamp_;
      texRaySwitch_ = other.texRaySwitch_;
      texRemap_ = other.texRemap_;
      texRemapFloat_ = other.texRemapFloat_;
      texRgbaCombine_ = other.texRgbaCombine_;
      texRgbaSplit_ = other.texRgbaSplit_;
      texRock_ = other.texRock_;
      texSampler_ = other.texSampler_;
      texScalarCurve_ = other.texScalarCurve_;
      texScalarExponential_ = other.texScalarExponential_;
      texScalarHairRootSampler_ = other.texScalarHairRootSampler_;
      texScalarMathBasic_ = other.texScalarMathBasic_;
      texSetRange_ = other.texSetRange_;
      texSimplexNoise_ = other.texSimplexNoise_;
      texSky_ = other.texSky_;
      texSmoke_ = other.texSmoke_;
      texSnow_ = other.texSnow_;
      texSoftbox_ = other.texSoftbox_;
      texSpeckle_ = other.texSpeckle_;
      texSplat_ = other.texSplat_;
      texStencil_ = other.texStencil_;
      texStucco_ = other.texStucco_;
      texSurfIncidence_ = other.texSurfIncidence_;
      texSurfaceLuminance_ = other.texSurfaceLuminance_;
      texSwirl_ = other.texSwirl_;
      texSwitch_ = other.texSwitch_;
      texSwitchFloat_ = other.texSwitchFloat_;
      texSwitchInt_ = other.texSwitchInt_;
      texSwitchMatrix_ = other.texSwitchMatrix_;
      texSwitchTransform_ = other.texSwitchTransform_;
      texTemperature_ = other.texTemperature_;
      texTemperatureToColor_ = other.texTemperatureToColor_;
      texThickness_ = other.texThickness_;
      texTiles_ = other.texTiles_;
      texTriPlanar_ = other.texTriPlanar_;
      texUvw_ = other.texUvw_;
      texUvwGenToTexture_ = other.texUvwGenToTexture_;
      texUserColor_ = other.texUserColor_;
      texUserInteger_ = other.texUserInteger_;
      texUserScalar_ = other.texUserScalar_;
      texVrayFurSampler_ = other.texVrayFurSampler_;
      texVectorOp_ = other.texVectorOp_;
      texVectorProduct_ = other.texVectorProduct_;
      texVectorToColor_ = other.texVectorToColor_;
      texVertexColorDirect_ = other.texVertexColorDirect_;
      texVoxelData_ = other.texVoxelData_;
      texWater_ = other.texWater_;
      texWood_ = other.texWood_;
      texXsiBitmap_ = other.texXsiBitmap_;
      texXsiCell_ = other.texXsiCell_;
      texXsiColorBalance_ = other.texXsiColorBalance_;
      texXsiColorCorrection_ = other.texXsiColorCorrection_;
      texXsiColorMix_ = other.texXsiColorMix_;
      texXsiFabric_ = other.texXsiFabric_;
      texXsiFalloff_ = other.texXsiFalloff_;
      texXsiFlagstone_ = other.texXsiFlagstone_;
      texXsiGradient_ = other.texXsiGradient_;
      texXsiHlsAdjust_ = other.texXsiHlsAdjust_;
      texXsiIntensity_ = other.texXsiIntensity_;
      texXsiLayered_ = other.texXsiLayered_;
      texXsiMulti_ = other.texXsiMulti_;
      texXsiNormalMap_ = other.texXsiNormalMap_;
      texXsiRgbaKeyer_ = other.texXsiRgbaKeyer_;
      texXsiRipple_ = other.texXsiRipple_;
      texXsiRock_ = other.texXsiRock_;
      texXsiScalar2Color_ = other.texXsiScalar2Color_;
      texXsiScalarInvert_ = other.texXsiScalarInvert_;
      texXsiSnow_ = other.texXsiSnow_;
      texXsiVein_ = other.texXsiVein_;
      texXsiVertexColorLookup_ = other.texXsiVertexColorLookup_;
      texXsiWeightmapColorLookup_ = other.texXsiWeightmapColorLookup_;
      texXsiWeightmapLookup_ = other.texXsiWeightmapLookup_;
      texXsiWood_ = other.texXsiWood_;
      transformToTex_ = other.transformToTex_;
      trimmingRegion_ = other.trimmingRegion_;
      trimmingRegionsComplex_ = other.trimmingRegionsComplex_;
      uvwGenBercon_ = other.uvwGenBercon_;
      uvwGenChannel_ = other.uvwGenChannel_;
      uvwGenEnvironment_ = other.uvwGenEnvironment_;
      uvwGenExplicit_ = other.uvwGenExplicit_;
      uvwGenMayaPlace2DTexture_ = other.uvwGenMayaPlace2DTexture_;
      uvwGenModo_ = other.uvwGenModo_;
      uvwGenObject_ = other.uvwGenObject_;
      uvwGenObjectBBox_ = other.uvwGenObjectBBox_;
      uvwGenPlanarWorld_ = other.uvwGenPlanarWorld_;
      uvwGenProjection_ = other.uvwGenProjection_;
      uvwGenSwitch_ = other.uvwGenSwitch_;
      vrayClipper_ = other.vrayClipper_;
      vrayScene_ = other.vrayScene_;
      vrayStereoscopicSettings_ = other.vrayStereoscopicSettings_;
      volumeAerialPerspective_ = other.volumeAerialPerspective_;
      volumeChannels_ = other.volumeChannels_;
      volumeFog_ = other.volumeFog_;
      volumeMulti_ = other.volumeMulti_;
      volumeScatterFog_ = other.volumeScatterFog_;
      volumeVrayToon_ = other.volumeVrayToon_;
      // These six assignments come after volumeVrayToon_ rather than in name order. Their position
      // does not matter, because each one writes its own field of the new instance.
      texRenderHair_ = other.texRenderHair_;
      texXsiColor2Alpha_ = other.texXsiColor2Alpha_;
      texXsiColor2Vector_ = other.texXsiColor2Vector_;
      volumeXsiMulti_ = other.volumeXsiMulti_;
      xsiUvwGenChannel_ = other.xsiUvwGenChannel_;
      xsiUvwGenEnvironment_ = other.xsiUvwGenEnvironment_;
    }

    /// <summary>
    /// Implements the cloning that pb::IMessage&lt;VRayPlugins&gt; requires through its
    /// IDeepCloneable base, by delegating to the copy constructor. The result is a separate object,
    /// so after clone.BrdfBlinn = 7 the original's BrdfBlinn still holds its old value, and the
    /// reverse holds too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VRayPlugins Clone() {
      return new VRayPlugins(this);
    }


    /// <summary>
    /// Gives plain read and write access to the stored value for this plugin name. The setter
    /// replaces the value rather than adding to it, so counting is the caller's job: msg.AsgvisNode
    /// = msg.AsgvisNode + 1 turns 3 into 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AsgvisNode {
      get { return asgvisNode_; }
      // This block-bodied setter behaves the same as the one-line setters below. It stores value
      // with no range check and accepts every uint from 0 to 4294967295.
      set {
        asgvisNode_ = value;
      }
    }

    /// <summary>
    /// C# arithmetic is unchecked by default, so BrdfAlHair++ on 4294967295 wraps to 0 instead of
    /// throwing, unless the code is compiled or wrapped as checked.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfAlHair {
      get { return brdfAlHair_; }
      set { brdfAlHair_ = value; }
    }

    /// <summary>
    /// Get and set touch only brdfAlSurface_, so this value is independent of the other properties.
    /// Setting it to 12 leaves BrdfAlHair and the rest unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfAlSurface {
      get { return brdfAlSurface_; }
      set { brdfAlSurface_ = value; }
    }

    /// <summary>
    /// The value carries over through Clone by way of the copy constructor's brdfBlinn_ assignment:
    /// after x.BrdfBlinn = 9, x.Clone().BrdfBlinn reads 9.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfBlinn {
      get { return brdfBlinn_; }
      set { brdfBlinn_ = value; }
    }

    /// <summary>
    /// Being uint, the property cannot hold a negative number. Code converting from an int must
    /// deal with values below zero before assigning, because in unchecked code (uint)(-1) yields
    /// 4294967295.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfBump {
      get { return brdfBump_; }
      set { brdfBump_ = value; }
    }

    /// <summary>
    /// Nothing synchronizes the get and set, so two threads running BrdfCsv++ on the same instance
    /// can lose an update: both read 4 and both write 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfCsv {
      get { return brdfCsv_; }
      set { brdfCsv_ = value; }
    }

    /// <summary>
    /// Totals taken across properties need a wider type. With BrdfCarPaint = 4000000000 and
    /// BrdfCookTorrance = 500000000, a uint sum wraps to 205032704 in unchecked code, while a ulong
    /// sum gives 4500000000.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfCarPaint {
      get { return brdfCarPaint_; }
      set { brdfCarPaint_ = value; }
    }

    /// <summary>
    /// Returns exactly the last value written to brdfCookTorrance_, whether by this setter or by
    /// the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfCookTorrance {
      get { return brdfCookTorrance_; }
      set { brdfCookTorrance_ = value; }
    }

    /// <summary>
    /// BrdfDiffuse, BrdfDiffuseAsgvis, BrdfDiffuseForSss and BrdfDiffuseForSssAsgvis each read and
    /// write their own field, so a value set on one never shows up in the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfDiffuse {
      get { return brdfDiffuse_; }
      set { brdfDiffuse_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfDiffuseAsgvis {
      get { return brdfDiffuseAsgvis_; }
      set { brdfDiffuseAsgvis_ = value; }
    }

    /// <summary>
    /// Setting this property raises no change notification, so code that watches the message has to
    /// read it again to see a new value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfDiffuseForSss {
      get { return brdfDiffuseForSss_; }
      set { brdfDiffuseForSss_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfDiffuseForSssAsgvis {
      get { return brdfDiffuseForSssAsgvis_; }
      set { brdfDiffuseForSssAsgvis_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfFlakes {
      get { return brdfFlakes_; }
      set { brdfFlakes_ = value; }
    }

    /// <summary>
    /// The setter is idempotent: assigning 3 and then 3 again reads back 3, not 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfGgx {
      get { return brdfGgx_; }
      set { brdfGgx_ = value; }
    }

    /// <summary>
    /// BrdfGlass and BrdfGlassGlossy are backed by separate fields, brdfGlass_ and
    /// brdfGlassGlossy_, and each is copied on its own line of the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfGlass {
      get { return brdfGlass_; }
      set { brdfGlass_ = value; }
    }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfGlassGlossy {
      get { return brdfGlassGlossy_; }
      set { brdfGlassGlossy_ = value; }
    }

        /// <summary>
        /// Like every property here, this value reaches copies only through its line in the copy
        /// constructor, brdfHops_ = other.brdfHops_. Renaming the backing field therefore has to be
        /// done both in this accessor and in that constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfHops {
      get { return brdfHops_; }
      set { brdfHops_ = value; }
    }
}
}
