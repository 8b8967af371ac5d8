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
  /// Every property here has this shape: the getter returns its own private field and the setter
  /// stores the incoming value as is. DebuggerNonUserCodeAttribute marks the accessors as non-user
  /// code, so with Just My Code enabled the debugger steps over them instead of into them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoInvertChannels {
    // Returns the stored value with no computation. Two reads on one thread with no write between
    // them give the same number.
    get { return texModoInvertChannels_; }
    set {
      // Nothing is checked or transformed, so the full uint range from 0 to 4294967295 is
      // accepted. A negative number cannot reach this setter because uint has no negative values.
      // An int such as -1 must be cast first, and an unchecked cast turns it into 4294967295.
      texModoInvertChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoInvertFloat {
    get { return texModoInvertFloat_; }
    set {
      texModoInvertFloat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoLowHigh {
    get { return texModoLowHigh_; }
    set {
      texModoLowHigh_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoMaxColorComponent {
    get { return texModoMaxColorComponent_; }
    set {
      texModoMaxColorComponent_ = value;
    }
  }

  /// <summary>
  /// Counting through the property, as in msg.TexModoOpacityToVrayWeight++, compiles to a get
  /// followed by a set. At 4294967295 the increment gives 0 in an unchecked context and throws
  /// OverflowException in a checked one. Callers whose counts may reach the top of the range must
  /// pick the behaviour they want.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoOpacityToVrayWeight {
    get { return texModoOpacityToVrayWeight_; }
    set {
      texModoOpacityToVrayWeight_ = value;
    }
  }

  /// <summary>
  /// TexModoProcess keeps no history: a set overwrites the previous number. Code that needs the old
  /// value must read it before assigning.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoProcess {
    get { return texModoProcess_; }
    set {
      texModoProcess_ = value;
    }
  }

  /// <summary>
  /// Decrementing works the same way in reverse. With the property at 0, TexModoProcessFloat--
  /// stores 4294967295 when unchecked and throws OverflowException when checked. Test for zero
  /// before subtracting if a wrapped value would be misread as a very large count.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoProcessFloat {
    get { return texModoProcessFloat_; }
    set {
      texModoProcessFloat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoRayType {
    get { return texModoRayType_; }
    set {
      texModoRayType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoReflectionRoughness {
    get { return texModoReflectionRoughness_; }
    set {
      texModoReflectionRoughness_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoRefractionRoughness {
    get { return texModoRefractionRoughness_; }
    set {
      texModoRefractionRoughness_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoSampler {
    get { return texModoSampler_; }
    set {
      texModoSampler_ = value;
    }
  }

  /// <summary>
  /// A read-modify-write through these accessors is two separate steps with no lock. If two threads
  /// both read TexModoSpecularRoughness as 5 and each store 6, one update is lost and the value
  /// ends at 6, not 7. Concurrent writers need their own synchronization or a single owning thread.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoSpecularRoughness {
    get { return texModoSpecularRoughness_; }
    set {
      texModoSpecularRoughness_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoStencil {
    get { return texModoStencil_; }
    set {
      texModoStencil_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoSwizzle {
    get { return texModoSwizzle_; }
    set {
      texModoSwizzle_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexModoUvResetAndFalloff {
    get { return texModoUvResetAndFalloff_; }
    set {
      texModoUvResetAndFalloff_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexMotionOcclusion {
    get { return texMotionOcclusion_; }
    set {
      texMotionOcclusion_ = value;
    }
  }

  /// <summary>
  /// Adding values from two instances happens in uint arithmetic. For example, 3000000000 +
  /// 2000000000 is 5000000000, which exceeds 4294967295 and wraps to 705032704 when unchecked.
  /// Widening first, as in (ulong)a.TexMulti + b.TexMulti, keeps the exact sum.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexMulti {
    get { return texMulti_; }
    set {
      texMulti_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexMultiFloat {
    get { return texMultiFloat_; }
    set {
      texMultiFloat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexMultiProjection {
    get { return texMultiProjection_; }
    set {
      texMultiProjection_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexMultiX {
    get { return texMultiX_; }
    set {
      texMultiX_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexNoise {
    get { return texNoise_; }
    set {
      texNoise_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexNoiseAsgvis {
    get { return texNoiseAsgvis_; }
    set {
      texNoiseAsgvis_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexNoiseMax {
    get { return texNoiseMax_; }
    set {
      texNoiseMax_ = value;
    }
  }

  /// <summary>
  /// Copying the value out, as in var n = msg.TexNoiseMaya, gives an independent uint. Because uint
  /// is a value type, changing n afterwards does not touch the instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexNoiseMaya {
    get { return texNoiseMaya_; }
    set {
      texNoiseMaya_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexNormalMapFlip {
    get { return texNormalMapFlip_; }
    set {
      texNormalMapFlip_ = value;
    }
  }

  /// <summary>
  /// Passing this value to code that takes an int needs an explicit cast. Values above 2147483647
  /// turn negative when unchecked, so 3000000000 becomes -1294967296. Keep uint, or widen to long,
  /// when the value can exceed the int range.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexOcio {
    get { return texOcio_; }
    set {
      texOcio_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexOsl {
    get { return texOsl_; }
    set {
      texOsl_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexOpenVdb {
    get { return texOpenVdb_; }
    set {
      texOpenVdb_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexOutput {
    get { return texOutput_; }
    set {
      texOutput_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexParticleDiffuse {
    get { return texParticleDiffuse_; }
    set {
      texParticleDiffuse_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexParticleId {
    get { return texParticleId_; }
    set {
      texParticleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexParticleSampler {
    get { return texParticleSampler_; }
    set {
      texParticleSampler_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexParticleShape {
    get { return texParticleShape_; }
    set {
      texParticleShape_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexPerVertexHairSampler {
    get { return texPerVertexHairSampler_; }
    set {
      texPerVertexHairSampler_ = value;
    }
  }

  /// <summary>
  /// Interlocked methods cannot take this property, because they need a ref to a field and a
  /// property cannot be passed by ref. Callers that want atomic updates must lock around the get
  /// and set pair instead.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexPlusMinusAverage {
    get { return texPlusMinusAverage_; }
    set {
      texPlusMinusAverage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexPtex {
    get { return texPtex_; }
    set {
      texPtex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRgbMultiplyMax {
    get { return texRgbMultiplyMax_; }
    set {
      texRgbMultiplyMax_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRgbTintMax {
    get { return texRgbTintMax_; }
    set {
      texRgbTintMax_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRgbToHsv {
    get { return texRgbToHsv_; }
    set {
      texRgbToHsv_ = value;
    }
  }

  /// <summary>
  /// Assigning an int variable to TexRamp requires a cast, because C# has no implicit conversion
  /// from int to uint. Only a non-negative int constant converts implicitly, so TexRamp = 5
  /// compiles while TexRamp = someInt does not.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRamp {
    get { return texRamp_; }
    set {
      texRamp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRaySwitch {
    get { return texRaySwitch_; }
    set {
      texRaySwitch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRemap {
    get { return texRemap_; }
    set {
      texRemap_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRemapFloat {
    get { return texRemapFloat_; }
    set {
      texRemapFloat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRgbaCombine {
    get { return texRgbaCombine_; }
    set {
      texRgbaCombine_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRgbaSplit {
    get { return texRgbaSplit_; }
    set {
      texRgbaSplit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRock {
    get { return texRock_; }
    set {
      texRock_ = value;
    }
  }

  /// <summary>
  /// Setting TexSampler to the value it already holds still performs the write. The setter compares
  /// nothing and raises no event, so code that needs to know whether a value changed must compare
  /// before assigning.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSampler {
    get { return texSampler_; }
    set {
      texSampler_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexScalarCurve {
    get { return texScalarCurve_; }
    set {
      texScalarCurve_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexScalarExponential {
    get { return texScalarExponential_; }
    set {
      texScalarExponential_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexScalarHairRootSampler {
    get { return texScalarHairRootSampler_; }
    set {
      texScalarHairRootSampler_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexScalarMathBasic {
    get { return texScalarMathBasic_; }
    set {
      texScalarMathBasic_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSetRange {
    get { return texSetRange_; }
    set {
      texSetRange_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSimplexNoise {
    get { return texSimplexNoise_; }
    set {
      texSimplexNoise_ = value;
    }
  }

  /// <summary>
  /// Reading TexSky yields only a uint, so the getter alone cannot tell an entry that was never
  /// written from one explicitly set to the same number. Any such distinction has to be tracked
  /// outside these accessors.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSky {
    get { return texSky_; }
    set {
      texSky_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSmoke {
    get { return texSmoke_; }
    set {
      texSmoke_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSnow {
    get { return texSnow_; }
    set {
      texSnow_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSoftbox {
    get { return texSoftbox_; }
    set {
      texSoftbox_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSpeckle {
    get { return texSpeckle_; }
    set {
      texSpeckle_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSplat {
    get { return texSplat_; }
    set {
      texSplat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexStencil {
    get { return texStencil_; }
    set {
      texStencil_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexStucco {
    get { return texStucco_; }
    set {
      texStucco_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSurfIncidence {
    get { return texSurfIncidence_; }
    set {
      texSurfIncidence_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSurfaceLuminance {
    get { return texSurfaceLuminance_; }
    set {
      texSurfaceLuminance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSwirl {
    get { return texSwirl_; }
    set {
      texSwirl_ = value;
    }
  }

  /// <summary>
  /// TexSwitch, TexSwitchFloat, TexSwitchInt, TexSwitchMatrix and TexSwitchTransform each own a
  /// separate field. Writing one does not alter the others, even though their names share a prefix.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSwitch {
    get { return texSwitch_; }
    set {
      texSwitch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSwitchFloat {
    get { return texSwitchFloat_; }
    set {
      texSwitchFloat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSwitchInt {
    get { return texSwitchInt_; }
    set {
      texSwitchInt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSwitchMatrix {
    get { return texSwitchMatrix_; }
    set {
      texSwitchMatrix_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexSwitchTransform {
    get { return texSwitchTransform_; }
    set {
      texSwitchTransform_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexTemperature {
    get { return texTemperature_; }
    set {
      texTemperature_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexTemperatureToColor {
    get { return texTemperatureToColor_; }
    set {
      texTemperatureToColor_ = value;
    }
  }

  /// <summary>
  /// Comparisons must stay unsigned. If TexThickness is 0 and another count is 1, subtracting to
  /// see which is larger gives 4294967295 rather than -1. Compare with &lt; or &gt; directly
  /// instead of testing the sign of a difference.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexThickness {
    get { return texThickness_; }
    set {
      texThickness_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexTiles {
    get { return texTiles_; }
    set {
      texTiles_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexTriPlanar {
    get { return texTriPlanar_; }
    set {
      texTriPlanar_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexUvw {
    get { return texUvw_; }
    set {
      texUvw_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexUvwGenToTexture {
    get { return texUvwGenToTexture_; }
    set {
      texUvwGenToTexture_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexUserColor {
    get { return texUserColor_; }
    set {
      texUserColor_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexUserInteger {
    get { return texUserInteger_; }
    set {
      texUserInteger_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexUserScalar {
    get { return texUserScalar_; }
    set {
      texUserScalar_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexVrayFurSampler {
    get { return texVrayFurSampler_; }
    set {
      texVrayFurSampler_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexVectorOp {
    get { return texVectorOp_; }
    set {
      texVectorOp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexVectorProduct {
    get { return texVectorProduct_; }
    set {
      texVectorProduct_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexVectorToColor {
    get { return texVectorToColor_; }
    set {
      texVectorToColor_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexVertexColorDirect {
    get { return texVertexColorDirect_; }
    set {
      texVertexColorDirect_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexVoxelData {
    get { return texVoxelData_; }
    set {
      texVoxelData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexWater {
    get { return texWater_; }
    set {
      texWater_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexWood {
    get { return texWood_; }
    set {
      texWood_ = value;
    }
  }

  /// <summary>
  /// To total every property of one instance, sum into a ulong. Even 141 values at the uint maximum
  /// add up to about 6.06e11, far below the ulong limit. A uint or int total could wrap after just
  /// two large values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiBitmap {
    get { return texXsiBitmap_; }
    set {
      texXsiBitmap_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiCell {
    get { return texXsiCell_; }
    set {
      texXsiCell_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiColorBalance {
    get { return texXsiColorBalance_; }
    set {
      texXsiColorBalance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiColorCorrection {
    get { return texXsiColorCorrection_; }
    set {
      texXsiColorCorrection_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiColorMix {
    get { return texXsiColorMix_; }
    set {
      texXsiColorMix_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiFabric {
    get { return texXsiFabric_; }
    set {
      texXsiFabric_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiFalloff {
    get { return texXsiFalloff_; }
    set {
      texXsiFalloff_ = value;
    }
  }

  /// <summary>
  /// ToString() prints the decimal form with no sign, from "0" up to "4294967295". Allow up to ten
  /// characters per value when laying out text.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiFlagstone {
    get { return texXsiFlagstone_; }
    set {
      texXsiFlagstone_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiGradient {
    get { return texXsiGradient_; }
    set {
      texXsiGradient_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiHlsAdjust {
    get { return texXsiHlsAdjust_; }
    set {
      texXsiHlsAdjust_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiIntensity {
    get { return texXsiIntensity_; }
    set {
      texXsiIntensity_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiLayered {
    get { return texXsiLayered_; }
    set {
      texXsiLayered_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiMulti {
    get { return texXsiMulti_; }
    set {
      texXsiMulti_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiNormalMap {
    get { return texXsiNormalMap_; }
    set {
      texXsiNormalMap_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiRgbaKeyer {
    get { return texXsiRgbaKeyer_; }
    set {
      texXsiRgbaKeyer_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiRipple {
    get { return texXsiRipple_; }
    set {
      texXsiRipple_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiRock {
    get { return texXsiRock_; }
    set {
      texXsiRock_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiScalar2Color {
    get { return texXsiScalar2Color_; }
    set {
      texXsiScalar2Color_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiScalarInvert {
    get { return texXsiScalarInvert_; }
    set {
      texXsiScalarInvert_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiSnow {
    get { return texXsiSnow_; }
    set {
      texXsiSnow_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiVein {
    get { return texXsiVein_; }
    set {
      texXsiVein_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiVertexColorLookup {
    get { return texXsiVertexColorLookup_; }
    set {
      texXsiVertexColorLookup_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiWeightmapColorLookup {
    get { return texXsiWeightmapColorLookup_; }
    set {
      texXsiWeightmapColorLookup_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiWeightmapLookup {
    get { return texXsiWeightmapLookup_; }
    set {
      texXsiWeightmapLookup_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiWood {
    get { return texXsiWood_; }
    set {
      texXsiWood_ = value;
    }
  }

  /// <summary>
  /// TransformToTex, TrimmingRegion and TrimmingRegionsComplex sit among the texture entries but
  /// hold the same kind of value: a uint whose accessors impose no units, limits or meaning.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TransformToTex {
    get { return transformToTex_; }
    set {
      transformToTex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TrimmingRegion {
    get { return trimmingRegion_; }
    set {
      trimmingRegion_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TrimmingRegionsComplex {
    get { return trimmingRegionsComplex_; }
    set {
      trimmingRegionsComplex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenBercon {
    get { return uvwGenBercon_; }
    set {
      uvwGenBercon_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenChannel {
    get { return uvwGenChannel_; }
    set {
      uvwGenChannel_ = value;
    }
  }

  /// <summary>
  /// UvwGenEnvironment and XsiUvwGenEnvironment further down are distinct properties with distinct
  /// fields. Updating one leaves the other as it was, so callers must choose explicitly which one
  /// to write.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenEnvironment {
    get { return uvwGenEnvironment_; }
    set {
      uvwGenEnvironment_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenExplicit {
    get { return uvwGenExplicit_; }
    set {
      uvwGenExplicit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenMayaPlace2DTexture {
    get { return uvwGenMayaPlace2DTexture_; }
    set {
      uvwGenMayaPlace2DTexture_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenModo {
    get { return uvwGenModo_; }
    set {
      uvwGenModo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenObject {
    get { return uvwGenObject_; }
    set {
      uvwGenObject_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenObjectBBox {
    get { return uvwGenObjectBBox_; }
    set {
      uvwGenObjectBBox_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenPlanarWorld {
    get { return uvwGenPlanarWorld_; }
    set {
      uvwGenPlanarWorld_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenProjection {
    get { return uvwGenProjection_; }
    set {
      uvwGenProjection_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UvwGenSwitch {
    get { return uvwGenSwitch_; }
    set {
      uvwGenSwitch_ = value;
    }
  }

  /// <summary>
  /// VrayClipper, VrayScene and VrayStereoscopicSettings use the same unchecked store, and the
  /// setter never throws. Any exception seen around an assignment comes from the caller's own
  /// arithmetic, such as a checked overflow, not from these accessors.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VrayClipper {
    get { return vrayClipper_; }
    set {
      vrayClipper_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VrayScene {
    get { return vrayScene_; }
    set {
      vrayScene_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VrayStereoscopicSettings {
    get { return vrayStereoscopicSettings_; }
    set {
      vrayStereoscopicSettings_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeAerialPerspective {
    get { return volumeAerialPerspective_; }
    set {
      volumeAerialPerspective_ = value;
    }
  }

  /// <summary>
  /// uint.Parse accepts 0 to 4294967295 and throws OverflowException for larger numbers or for a
  /// minus sign on a nonzero value. Text read from outside should therefore go through
  /// uint.TryParse before it is assigned to VolumeChannels.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeChannels {
    get { return volumeChannels_; }
    set {
      volumeChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeFog {
    get { return volumeFog_; }
    set {
      volumeFog_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeMulti {
    get { return volumeMulti_; }
    set {
      volumeMulti_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeScatterFog {
    get { return volumeScatterFog_; }
    set {
      volumeScatterFog_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeVrayToon {
    get { return volumeVrayToon_; }
    set {
      volumeVrayToon_ = value;
    }
  }

  /// <summary>
  /// TexRenderHair and the Xsi entries after it are declared after the Volume properties rather
  /// than in name order. Declaration order within the class has no effect on what these accessors
  /// return or store.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexRenderHair {
    get { return texRenderHair_; }
    set {
      texRenderHair_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiColor2Alpha {
    get { return texXsiColor2Alpha_; }
    set {
      texXsiColor2Alpha_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TexXsiColor2Vector {
    get { return texXsiColor2Vector_; }
    set {
      texXsiColor2Vector_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VolumeXsiMulti {
    get { return volumeXsiMulti_; }
    set {
      volumeXsiMulti_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint XsiUvwGenChannel {
    get { return xsiUvwGenChannel_; }
    set {
      xsiUvwGenChannel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint XsiUvwGenEnvironment {
    get { return xsiUvwGenEnvironment_; }
    set {
      xsiUvwGenEnvironment_ = value;
    }
  }

  /// <summary>
  /// Overrides object.Equals so that code comparing through object reaches the typed comparison.
  /// The as-cast turns both null and any object of another type into null before the call. Any
  /// change to equality must keep equal instances returning equal GetHashCode results, because .NET
  /// hashing collections rely on that.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // VRayPlugins is sealed, so the as-cast succeeds only for actual VRayPlugins instances; no
    // subclass can arrive here.
    return Equals(other as VRayPlugins);
  }
}
#endregion

}

#endregion Designer generated code
