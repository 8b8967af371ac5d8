/*
 * Stores one unsigned 32-bit value per named entry of the VRayPlugins message, which implements
 * Google.Protobuf's IMessage<VRayPlugins> through the pb alias. Each entry is a public uint
 * property whose getter returns its own backing field and whose setter overwrites that field with
 * no check, event or side effect. The properties share no state: each touches only its own field,
 * so they may be read or written in any order and writing one never changes another. Every value
 * from 0 to 4294967295 is stored exactly as given.
 */
using pb = global::Google.Protobuf;

namespace Zenlerel.Telemetrics.Vray {

  public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins> {

    /// <summary>
    /// The setter replaces the stored value instead of adding to it, so counting one more needs a
    /// read and a write; m.BrdfHair += 1 calls the getter once, adds 1, then calls the setter once
    /// with the sum.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfHair {
      // Reading has no side effect, so repeated calls return the same number until something
      // writes brdfHair_ again.
      get { return brdfHair_; }
      set {
        // In the default unchecked context, m.BrdfHair += 1 on 4294967295 wraps and stores 0;
        // inside a checked block the addition throws OverflowException before the setter runs, so
        // the old value stays.
        brdfHair_ = value;
      }
    }

    /// <summary>
    /// BrdfHair2 has its own field, brdfHair2_, so writing it leaves BrdfHair and BrdfHair3 as they
    /// were; the trailing digit names a separate property, not a slot in a shared array.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfHair2 {
      get { return brdfHair2_; }
      set {
        brdfHair2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfHair3 {
      get { return brdfHair3_; }
      set {
        // Assigning the same value twice ends in the same state as assigning it once, because the
        // setter stores the value without comparing it to the old one or recording that a write
        // happened.
        brdfHair3_ = value;
      }
    }

    /// <summary>
    /// DebuggerNonUserCodeAttribute marks these accessors as non-user code, so a debugger with Just
    /// My Code enabled steps over them instead of stopping inside the getter or setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfLayered {
      get { return brdfLayered_; }
      set {
        brdfLayered_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfLight {
      // uint is a value type, so the getter hands back a copy; changing a local read from
      // BrdfLight leaves brdfLight_ as it was until the local is assigned back through the setter.
      get { return brdfLight_; }
      set {
        brdfLight_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfMirror {
      get { return brdfMirror_; }
      set {
        brdfMirror_ = value;
      }
    }

    /// <summary>
    /// BrdfModoUnity and BrdfModoUnreal are backed by brdfModoUnity_ and brdfModoUnreal_
    /// respectively; setting one never copies into or resets the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfModoUnity {
      get { return brdfModoUnity_; }
      set {
        brdfModoUnity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfModoUnreal {
      get { return brdfModoUnreal_; }
      set {
        brdfModoUnreal_ = value;
      }
    }

    /// <summary>
    /// The setter has no range check: 0, 1 and 4294967295 are all kept exactly as passed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfMultiBump {
      get { return brdfMultiBump_; }
      set {
        brdfMultiBump_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfPhong {
      get { return brdfPhong_; }
      set {
        // The setter takes no lock and makes no Interlocked call, so callers that update one
        // property from several threads must serialize the read-add-write themselves; otherwise
        // two threads can both read 5 and both store 6.
        brdfPhong_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfReflection {
      // Adding values from two messages in uint arithmetic wraps past the top of the range:
      // 4000000000 + 500000000 gives 205032704 unchecked; widening each operand to ulong first
      // keeps 4500000000.
      get { return brdfReflection_; }
      set {
        brdfReflection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfRefraction {
      get { return brdfRefraction_; }
      set {
        brdfRefraction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfSss {
      // BrdfSss, BrdfSss2 and BrdfSss2Complex are three separate fields; writing BrdfSss2Complex
      // does not touch BrdfSss2 even though its name starts the same way.
      get { return brdfSss_; }
      set {
        brdfSss_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfSss2 {
      get { return brdfSss2_; }
      set {
        brdfSss2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfSss2Complex {
      get { return brdfSss2Complex_; }
      set {
        brdfSss2Complex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfSampled {
      // Only a uint can be assigned, so a negative int needs an explicit cast; unchecked
      // (uint)(-1) becomes 4294967295 and is stored as that number.
      get { return brdfSampled_; }
      set {
        brdfSampled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfScanned {
      get { return brdfScanned_; }
      set {
        brdfScanned_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfSimbiont {
      // Each get returns the field as it is at that moment; a value copied out earlier is not
      // updated by later writes to brdfSimbiont_.
      get { return brdfSimbiont_; }
      set {
        brdfSimbiont_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfSkinComplex {
      get { return brdfSkinComplex_; }
      set {
        brdfSkinComplex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfStochasticFlakes {
      get { return brdfStochasticFlakes_; }
      set {
        brdfStochasticFlakes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfVrayMtl {
      // Converting a value to int only fits up to 2147483647; unchecked (int)3000000000u yields
      // -1294967296, and a checked cast throws OverflowException instead.
      get { return brdfVrayMtl_; }
      set {
        brdfVrayMtl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BrdfWard {
      get { return brdfWard_; }
      set {
        brdfWard_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BsdfPointParticle {
      // BsdfPointParticle reads and writes bsdfPointParticle_ only; no shown code links it to the
      // Brdf properties above.
      get { return bsdfPointParticle_; }
      set {
        bsdfPointParticle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BakeView {
      // BakeView and RenderView are kept in separate fields, bakeView_ and renderView_, and the
      // setters do not relate one to the other.
      get { return bakeView_; }
      set {
        bakeView_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BitmapBuffer {
      // BitmapBuffer and RawBitmapBuffer each have their own field; setting BitmapBuffer leaves
      // RawBitmapBuffer unchanged, and the reverse holds too.
      get { return bitmapBuffer_; }
      set {
        bitmapBuffer_ = value;
      }
    }

    /// <summary>
    /// CameraDefault, CameraDome, CameraFilmTransform and CameraPhysical are four independent
    /// fields; a total across them has to be summed by the caller, preferably in ulong to avoid
    /// wrapping.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CameraDefault {
      get { return cameraDefault_; }
      set {
        cameraDefault_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CameraDome {
      get { return cameraDome_; }
      set {
        cameraDome_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CameraFilmTransform {
      get { return cameraFilmTransform_; }
      set {
        cameraFilmTransform_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CameraPhysical {
      get { return cameraPhysical_; }
      set {
        cameraPhysical_ = value;
      }
    }

    /// <summary>
    /// ColorCorrect and ColorCorrection differ only by suffix but write colorCorrect_ and
    /// colorCorrection_ respectively, so a value set on one is never visible through the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ColorCorrect {
      get { return colorCorrect_; }
      set {
        colorCorrect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ColorCorrection {
      get { return colorCorrection_; }
      set {
        colorCorrection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ColorMapperTest {
      // ColorMapperTest is stored like every other property here, with no flag or path of its own;
      // its setter is the same plain assignment.
      get { return colorMapperTest_; }
      set {
        colorMapperTest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ColorTextureToMono {
      get { return colorTextureToMono_; }
      set {
        colorTextureToMono_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CustomGlsl {
      // CustomGlsl and MtlGlsl are backed by customGlsl_ and mtlGlsl_; both names contain Glsl but
      // their values are kept apart.
      get { return customGlsl_; }
      set {
        customGlsl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EnvFogMeshGizmo {
      // EnvFogMeshGizmo and EnvironmentFog use separate fields, so setting one to 0 leaves the
      // other at whatever it held.
      get { return envFogMeshGizmo_; }
      set {
        envFogMeshGizmo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EnvironmentFog {
      get { return environmentFog_; }
      set {
        environmentFog_ = value;
      }
    }

    /// <summary>
    /// FilterArea through FilterTriangle are ten properties with ten fields; none of their setters
    /// reads or adjusts a sibling, so their values need not add up to anything.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterArea {
      get { return filterArea_; }
      set {
        filterArea_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterBox {
      get { return filterBox_; }
      set {
        filterBox_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterCatmullRom {
      get { return filterCatmullRom_; }
      set {
        filterCatmullRom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterCookVariable {
      get { return filterCookVariable_; }
      set {
        filterCookVariable_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterGaussian {
      get { return filterGaussian_; }
      set {
        filterGaussian_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterLanczos {
      get { return filterLanczos_; }
      set {
        filterLanczos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterMitNet {
      get { return filterMitNet_; }
      set {
        filterMitNet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterPoint {
      get { return filterPoint_; }
      set {
        filterPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterSinc {
      get { return filterSinc_; }
      set {
        filterSinc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterTriangle {
      get { return filterTriangle_; }
      set {
        filterTriangle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Float3ToAColor {
      // Float3ToAColor and FloatToTex are named as they stand and behave like the rest: plain uint
      // storage in float3ToAColor_ and floatToTex_.
      get { return float3ToAColor_; }
      set {
        float3ToAColor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FloatToTex {
      get { return floatToTex_; }
      set {
        floatToTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomBifrost {
      // From GeomBifrost to GeomStaticSmoothedMesh each Geom property has its own field, and order
      // of assignment among them does not matter.
      get { return geomBifrost_; }
      set {
        geomBifrost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomBox {
      get { return geomBox_; }
      set {
        geomBox_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomDisplacedMesh {
      get { return geomDisplacedMesh_; }
      set {
        geomDisplacedMesh_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomHair {
      // GeomHair and GeomMayaHair are separate fields, geomHair_ and geomMayaHair_, as are
      // BrdfHair and its numbered siblings; none mirrors another.
      get { return geomHair_; }
      set {
        geomHair_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomImagePlane {
      get { return geomImagePlane_; }
      set {
        geomImagePlane_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomInfinitePlane {
      get { return geomInfinitePlane_; }
      set {
        geomInfinitePlane_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomLocalRayserver {
      get { return geomLocalRayserver_; }
      set {
        geomLocalRayserver_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomMayaHair {
      get { return geomMayaHair_; }
      set {
        geomMayaHair_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomMeshFile {
      get { return geomMeshFile_; }
      set {
        geomMeshFile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomMeshLoader {
      // GeomMeshLoader and GeomMeshLoader1 write geomMeshLoader_ and geomMeshLoader1_; the 1
      // suffix is a distinct property, not an alias of the unsuffixed one.
      get { return geomMeshLoader_; }
      set {
        geomMeshLoader_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomMeshLoader1 {
      get { return geomMeshLoader1_; }
      set {
        geomMeshLoader1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomMeshTest {
      get { return geomMeshTest_; }
      set {
        geomMeshTest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomMetaballSystem {
      get { return geomMetaballSystem_; }
      set {
        geomMetaballSystem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomParticleSystem {
      get { return geomParticleSystem_; }
      set {
        geomParticleSystem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomPartio {
      get { return geomPartio_; }
      set {
        geomPartio_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomPlane {
      // GeomPlane and GeomInfinitePlane each hold their own value; GeomImagePlane is a third,
      // unrelated field.
      get { return geomPlane_; }
      set {
        geomPlane_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomSphere {
      get { return geomSphere_; }
      set {
        geomSphere_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomStaticMesh {
      get { return geomStaticMesh_; }
      set {
        geomStaticMesh_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomStaticNurbs {
      get { return geomStaticNurbs_; }
      set {
        geomStaticNurbs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GeomStaticSmoothedMesh {
      get { return geomStaticSmoothedMesh_; }
      set {
        geomStaticSmoothedMesh_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Instancer {
      // Instancer and Instancer2 are two independent properties; writing Instancer2 does not reset
      // or add to Instancer.
      get { return instancer_; }
      set {
        instancer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Instancer2 {
      get { return instancer2_; }
      set {
        instancer2_ = value;
      }
    }

    /// <summary>
    /// The Max-suffixed Light properties are stored apart from their unsuffixed partners and
    /// nothing compares them: LightAmbient = 9 with LightAmbientMax = 2 is kept as 9 and 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightAmbient {
      get { return lightAmbient_; }
      set {
        lightAmbient_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightAmbientMax {
      get { return lightAmbientMax_; }
      set {
        lightAmbientMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightDirect {
      get { return lightDirect_; }
      set {
        lightDirect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightDirectMax {
      get { return lightDirectMax_; }
      set {
        lightDirectMax_ = value;
      }
    }

    /// <summary>
    /// LightDirect, LightDirectMax, LightDirectModo and MayaLightDirect are four distinct fields; a
    /// value set on any one is not visible through the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightDirectModo {
      get { return lightDirectModo_; }
      set {
        lightDirectModo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightDome {
      get { return lightDome_; }
      set {
        lightDome_ = value;
      }
    }

    /// <summary>
    /// LightIes and LightIesMax follow the same split as the other Max pairs, with lightIes_ and
    /// lightIesMax_ stored independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightIes {
      get { return lightIes_; }
      set {
        lightIes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightIesMax {
      get { return lightIesMax_; }
      set {
        lightIesMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightMesh {
      get { return lightMesh_; }
      set {
        lightMesh_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightOmni {
      get { return lightOmni_; }
      set {
        lightOmni_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightOmniMax {
      get { return lightOmniMax_; }
      set {
        lightOmniMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightRectangle {
      get { return lightRectangle_; }
      set {
        lightRectangle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightSphere {
      get { return lightSphere_; }
      set {
        lightSphere_ = value;
      }
    }

    /// <summary>
    /// LightSpot and LightSpotMax close the Light group; like LightOmni and LightOmniMax, each pair
    /// is two unrelated fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightSpot {
      get { return lightSpot_; }
      set {
        lightSpot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LightSpotMax {
      get { return lightSpotMax_; }
      set {
        lightSpotMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MayaGamma {
      // The Maya-prefixed properties are plain uint fields like the rest; the prefix adds no
      // behavior to the accessors.
      get { return mayaGamma_; }
      set {
        mayaGamma_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MayaLightDirect {
      get { return mayaLightDirect_; }
      set {
        mayaLightDirect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MayaMtlMatte {
      get { return mayaMtlMatte_; }
      set {
        mayaMtlMatte_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MayaMultiplyDivide {
      get { return mayaMultiplyDivide_; }
      set {
        mayaMultiplyDivide_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MayaProjectionTex {
      get { return mayaProjectionTex_; }
      set {
        mayaProjectionTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Mtl2Sided {
      // Mtl2Sided, MtlDoubleSided and MtlSkp2Sided are three separate fields; assigning one leaves
      // the other two as they were.
      get { return mtl2Sided_; }
      set {
        mtl2Sided_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlAsgvis {
      get { return mtlAsgvis_; }
      set {
        mtlAsgvis_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlAngleBlend {
      get { return mtlAngleBlend_; }
      set {
        mtlAngleBlend_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlBump {
      get { return mtlBump_; }
      set {
        mtlBump_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlDiffuse {
      get { return mtlDiffuse_; }
      set {
        mtlDiffuse_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlDoubleSided {
      get { return mtlDoubleSided_; }
      set {
        mtlDoubleSided_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlGlsl {
      get { return mtlGlsl_; }
      set {
        mtlGlsl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlLayeredBrdf {
      // MtlLayeredBrdf and BrdfLayered use mtlLayeredBrdf_ and brdfLayered_, and MtlSingleBrdf has
      // its own field too; none is derived from another.
      get { return mtlLayeredBrdf_; }
      set {
        mtlLayeredBrdf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlMdl {
      get { return mtlMdl_; }
      set {
        mtlMdl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlMaterialId {
      get { return mtlMaterialId_; }
      set {
        mtlMaterialId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlMayaRamp {
      get { return mtlMayaRamp_; }
      set {
        mtlMayaRamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlMulti {
      // MtlMulti stores a single uint like its neighbors; the setter does not split or spread the
      // value over other fields.
      get { return mtlMulti_; }
      set {
        mtlMulti_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlOsl {
      get { return mtlOsl_; }
      set {
        mtlOsl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlObjBBox {
      get { return mtlObjBBox_; }
      set {
        mtlObjBBox_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlOverride {
      get { return mtlOverride_; }
      set {
        mtlOverride_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlRenderStats {
      // MtlRenderStats is a stored number, not something computed on read; the getter only returns
      // mtlRenderStats_.
      get { return mtlRenderStats_; }
      set {
        mtlRenderStats_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlRoundEdges {
      get { return mtlRoundEdges_; }
      set {
        mtlRoundEdges_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlSelectRe {
      get { return mtlSelectRe_; }
      set {
        mtlSelectRe_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlSingleBrdf {
      get { return mtlSingleBrdf_; }
      set {
        mtlSingleBrdf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlSkp2Sided {
      get { return mtlSkp2Sided_; }
      set {
        mtlSkp2Sided_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlStreakFade {
      get { return mtlStreakFade_; }
      set {
        mtlStreakFade_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlToon {
      // MtlToon and RenderChannelToon are two fields, mtlToon_ and renderChannelToon_; updating
      // one does not update the other.
      get { return mtlToon_; }
      set {
        mtlToon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlVRmat {
      get { return mtlVRmat_; }
      set {
        mtlVRmat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlWrapper {
      get { return mtlWrapper_; }
      set {
        mtlWrapper_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MtlWrapperMaya {
      // MtlWrapper and MtlWrapperMaya are independent, as are the other Maya-named and unsuffixed
      // pairs here.
      get { return mtlWrapperMaya_; }
      set {
        mtlWrapperMaya_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NurbsCurve {
      get { return nurbsCurve_; }
      set {
        nurbsCurve_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Node {
      // Node is a plain uint property with its own field node_, like every other entry.
      get { return node_; }
      set {
        node_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OutputDeepWriter {
      // OutputDeepWriter and OutputTest are stored separately; OutputTest's setter matches every
      // other setter in the class.
      get { return outputDeepWriter_; }
      set {
        outputDeepWriter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OutputTest {
      get { return outputTest_; }
      set {
        outputTest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParticleTex {
      // ParticleTex and PhxShaderParticleTex are separate fields; setting one never changes the
      // other.
      get { return particleTex_; }
      set {
        particleTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderCache {
      // PhxShaderCache through PhxShaderTexAlpha are twelve properties, each with its own field;
      // PhxShaderTex and PhxShaderTexAlpha in particular do not share storage.
      get { return phxShaderCache_; }
      set {
        phxShaderCache_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderFoam {
      get { return phxShaderFoam_; }
      set {
        phxShaderFoam_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderOceanTex {
      get { return phxShaderOceanTex_; }
      set {
        phxShaderOceanTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderPGroup {
      get { return phxShaderPGroup_; }
      set {
        phxShaderPGroup_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderParticleTex {
      get { return phxShaderParticleTex_; }
      set {
        phxShaderParticleTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderPrtLoader {
      get { return phxShaderPrtLoader_; }
      set {
        phxShaderPrtLoader_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderSim {
      get { return phxShaderSim_; }
      set {
        phxShaderSim_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderSimGeom {
      // PhxShaderSim, PhxShaderSimGeom, PhxShaderSimMesh and PhxShaderSimVol are four fields;
      // adding them up is left to callers and, in uint, wraps past 4294967295.
      get { return phxShaderSimGeom_; }
      set {
        phxShaderSimGeom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderSimMesh {
      get { return phxShaderSimMesh_; }
      set {
        phxShaderSimMesh_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderSimVol {
      get { return phxShaderSimVol_; }
      set {
        phxShaderSimVol_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderTex {
      get { return phxShaderTex_; }
      set {
        phxShaderTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PhxShaderTexAlpha {
      get { return phxShaderTexAlpha_; }
      set {
        phxShaderTexAlpha_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RtEngine {
      // RtEngine is a stored uint with the same unchecked setter; it holds whatever number was
      // last assigned.
      get { return rtEngine_; }
      set {
        rtEngine_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RawBitmapBuffer {
      get { return rawBitmapBuffer_; }
      set {
        rawBitmapBuffer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelBumpNormals {
      // The twenty RenderChannel properties each write only their own field, so a caller may fill
      // them in any order and leave any of them unset.
      get { return renderChannelBumpNormals_; }
      set {
        renderChannelBumpNormals_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelColor {
      get { return renderChannelColor_; }
      set {
        renderChannelColor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelColorModo {
      get { return renderChannelColorModo_; }
      set {
        renderChannelColorModo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelCoverage {
      get { return renderChannelCoverage_; }
      set {
        renderChannelCoverage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelDrBucket {
      get { return renderChannelDrBucket_; }
      set {
        renderChannelDrBucket_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelDenoiser {
      get { return renderChannelDenoiser_; }
      set {
        renderChannelDenoiser_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelExtraTex {
      get { return renderChannelExtraTex_; }
      set {
        renderChannelExtraTex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelExtraTexFloat {
      // The Float and Int suffixes on RenderChannelExtraTexFloat and RenderChannelExtraTexInt do
      // not change the stored type; both hold a uint, as RenderChannelExtraTex does.
      get { return renderChannelExtraTexFloat_; }
      set {
        renderChannelExtraTexFloat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelExtraTexInt {
      get { return renderChannelExtraTexInt_; }
      set {
        renderChannelExtraTexInt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelGlossiness {
      get { return renderChannelGlossiness_; }
      set {
        renderChannelGlossiness_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelInvertedFloat {
      get { return renderChannelInvertedFloat_; }
      set {
        renderChannelInvertedFloat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelMtlId {
      get { return renderChannelMtlId_; }
      set {
        renderChannelMtlId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelMultiMatte {
      get { return renderChannelMultiMatte_; }
      set {
        renderChannelMultiMatte_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelNodeId {
      get { return renderChannelNodeId_; }
      set {
        renderChannelNodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelNormals {
      // RenderChannelNormals and RenderChannelBumpNormals are two fields, renderChannelNormals_
      // and renderChannelBumpNormals_, with no shared value.
      get { return renderChannelNormals_; }
      set {
        renderChannelNormals_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelObjectSelect {
      get { return renderChannelObjectSelect_; }
      set {
        renderChannelObjectSelect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelRenderId {
      // RenderChannelRenderId, RenderChannelNodeId and RenderChannelMtlId are separate
      // counts-as-uint fields; none is computed from another.
      get { return renderChannelRenderId_; }
      set {
        renderChannelRenderId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelToon {
      get { return renderChannelToon_; }
      set {
        renderChannelToon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelVelocity {
      get { return renderChannelVelocity_; }
      set {
        renderChannelVelocity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderChannelZDepth {
      // RenderChannelZDepth is stored and returned as given, like RenderChannelVelocity above it.
      get { return renderChannelZDepth_; }
      set {
        renderChannelZDepth_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RenderView {
      get { return renderView_; }
      set {
        renderView_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneModifierTest {
      // SceneModifierTest is a plain property; its value is whatever was last assigned to
      // sceneModifierTest_.
      get { return sceneModifierTest_; }
      set {
        sceneModifierTest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SettingsCamera {
      // SettingsCamera writes settingsCamera_ only and is not tied to the Camera-prefixed
      // properties; CameraDefault keeps its own value whatever is stored here.
      get { return settingsCamera_; }
      set {
        settingsCamera_ = value;
      }
    }

  }
}
