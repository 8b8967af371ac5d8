using pb = global::Google.Protobuf;

namespace Zenlerel.Telemetrics.Vray {

  #region Messages
  public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins>
      , pb::IMessage
      , global::System.IEquatable<VRayPlugins>
      , pb::IDeepCloneable<VRayPlugins>
  {
    /// <summary>Field number for the "asgvis_node" field.</summary>
    public const int AsgvisNodeFieldNumber = 13580860;
    /// <summary>
    /// Each private uint in this class holds one count for a proto uint32 field, so a count can run
    /// from 0 to 4294967295. A C# uint addition that runs past the top wraps around to 0 in an
    /// unchecked context and throws only in a checked one. The field number constant above each
    /// backing field is its identity on the wire. Renumbering a field, or giving two fields the
    /// same number, breaks decoding of messages written by older builds. All field numbers here lie
    /// between 10,000,000 and 90,000,000. That is inside the protobuf limit of 536,870,911 and
    /// clear of the reserved range 19000 to 19999.
    /// </summary>
    private uint asgvisNode_;

    /// <summary>Field number for the "brdf_al_hair" field.</summary>
    public const int BrdfAlHairFieldNumber = 70730771;
    /// <summary>
    /// A varint tag is the field number shifted left by three with the wire type (0 for uint32) in
    /// the low bits. Here 70730771 &lt;&lt; 3 = 565846168, which is at least 2^28, so this tag
    /// takes five bytes on the wire.
    /// </summary>
    private uint brdfAlHair_;

    /// <summary>Field number for the "brdf_al_surface" field.</summary>
    public const int BrdfAlSurfaceFieldNumber = 72599746;
    /// <summary>
    /// The tag is 72599746 &lt;&lt; 3 = 580797968, which is five varint bytes. Every field number
    /// of 33554432 (2^25) or more gets a five-byte tag. Smaller numbers down to 262144 take four
    /// bytes.
    /// </summary>
    private uint brdfAlSurface_;

    /// <summary>Field number for the "brdf_blinn" field.</summary>
    public const int BrdfBlinnFieldNumber = 18975125;
    private uint brdfBlinn_;

    /// <summary>Field number for the "brdf_bump" field.</summary>
    public const int BrdfBumpFieldNumber = 30861607;
    private uint brdfBump_;

    /// <summary>Field number for the "brdf_csv" field.</summary>
    public const int BrdfCsvFieldNumber = 31455968;
    private uint brdfCsv_;

    /// <summary>Field number for the "brdf_car_paint" field.</summary>
    public const int BrdfCarPaintFieldNumber = 57598994;
    private uint brdfCarPaint_;

    /// <summary>Field number for the "brdf_cook_torrance" field.</summary>
    public const int BrdfCookTorranceFieldNumber = 20959031;
    private uint brdfCookTorrance_;

    /// <summary>Field number for the "brdf_diffuse" field.</summary>
    public const int BrdfDiffuseFieldNumber = 33301933;
    private uint brdfDiffuse_;

    /// <summary>Field number for the "brdf_diffuse_asgvis" field.</summary>
    public const int BrdfDiffuseAsgvisFieldNumber = 13278295;
    /// <summary>
    /// The tag is 13278295 &lt;&lt; 3 = 106226360, which is below 2^28, so this tag is four bytes
    /// long. The tag is one byte shorter than the tags of the fields numbered 2^25 or higher.
    /// </summary>
    private uint brdfDiffuseAsgvis_;

    /// <summary>Field number for the "brdf_diffuse_for_sss" field.</summary>
    public const int BrdfDiffuseForSssFieldNumber = 22825988;
    private uint brdfDiffuseForSss_;

    /// <summary>Field number for the "brdf_diffuse_for_sss_asgvis" field.</summary>
    public const int BrdfDiffuseForSssAsgvisFieldNumber = 71060993;
    private uint brdfDiffuseForSssAsgvis_;

    /// <summary>Field number for the "brdf_flakes" field.</summary>
    public const int BrdfFlakesFieldNumber = 56643333;
    private uint brdfFlakes_;

    /// <summary>Field number for the "brdf_ggx" field.</summary>
    public const int BrdfGgxFieldNumber = 37912953;
    private uint brdfGgx_;

    /// <summary>Field number for the "brdf_glass" field.</summary>
    public const int BrdfGlassFieldNumber = 27875964;
    private uint brdfGlass_;

    /// <summary>Field number for the "brdf_glass_glossy" field.</summary>
    public const int BrdfGlassGlossyFieldNumber = 77745287;
    private uint brdfGlassGlossy_;

    /// <summary>Field number for the "brdf_hops" field.</summary>
    public const int BrdfHopsFieldNumber = 41989844;
    private uint brdfHops_;

    /// <summary>Field number for the "brdf_hair" field.</summary>
    public const int BrdfHairFieldNumber = 10501550;
    /// <summary>
    /// At 10501550, this is one of the lowest numbers in the message. Its tag, 84012400, still
    /// needs four varint bytes, because only field numbers below 2^11 fit in a two-byte tag.
    /// </summary>
    private uint brdfHair_;

    /// <summary>Field number for the "brdf_hair2" field.</summary>
    public const int BrdfHair2FieldNumber = 75613482;
    private uint brdfHair2_;

    /// <summary>Field number for the "brdf_hair3" field.</summary>
    public const int BrdfHair3FieldNumber = 66761283;
    private uint brdfHair3_;

    /// <summary>Field number for the "brdf_layered" field.</summary>
    public const int BrdfLayeredFieldNumber = 80767905;
    private uint brdfLayered_;

    /// <summary>Field number for the "brdf_light" field.</summary>
    public const int BrdfLightFieldNumber = 13617289;
    private uint brdfLight_;

    /// <summary>Field number for the "brdf_mirror" field.</summary>
    public const int BrdfMirrorFieldNumber = 80319930;
    private uint brdfMirror_;

    /// <summary>Field number for the "brdf_modo_unity" field.</summary>
    public const int BrdfModoUnityFieldNumber = 24054477;
    private uint brdfModoUnity_;

    /// <summary>Field number for the "brdf_modo_unreal" field.</summary>
    public const int BrdfModoUnrealFieldNumber = 61458884;
    private uint brdfModoUnreal_;

    /// <summary>Field number for the "brdf_multi_bump" field.</summary>
    public const int BrdfMultiBumpFieldNumber = 12739299;
    private uint brdfMultiBump_;

    /// <summary>Field number for the "brdf_phong" field.</summary>
    public const int BrdfPhongFieldNumber = 40396881;
    private uint brdfPhong_;

    /// <summary>Field number for the "brdf_reflection" field.</summary>
    public const int BrdfReflectionFieldNumber = 65392698;
    private uint brdfReflection_;

    /// <summary>Field number for the "brdf_refraction" field.</summary>
    public const int BrdfRefractionFieldNumber = 15924263;
    private uint brdfRefraction_;

    /// <summary>Field number for the "brdf_sss" field.</summary>
    public const int BrdfSssFieldNumber = 82942568;
    private uint brdfSss_;

    /// <summary>Field number for the "brdf_sss2" field.</summary>
    public const int BrdfSss2FieldNumber = 71635691;
    private uint brdfSss2_;

    /// <summary>Field number for the "brdf_sss2_complex" field.</summary>
    public const int BrdfSss2ComplexFieldNumber = 80113181;
    private uint brdfSss2Complex_;

    /// <summary>Field number for the "brdf_sampled" field.</summary>
    public const int BrdfSampledFieldNumber = 55065638;
    private uint brdfSampled_;

    /// <summary>Field number for the "brdf_scanned" field.</summary>
    public const int BrdfScannedFieldNumber = 40054433;
    private uint brdfScanned_;

    /// <summary>Field number for the "brdf_simbiont" field.</summary>
    public const int BrdfSimbiontFieldNumber = 20550401;
    private uint brdfSimbiont_;

    /// <summary>Field number for the "brdf_skin_complex" field.</summary>
    public const int BrdfSkinComplexFieldNumber = 11848158;
    private uint brdfSkinComplex_;

    /// <summary>Field number for the "brdf_stochastic_flakes" field.</summary>
    public const int BrdfStochasticFlakesFieldNumber = 80669488;
    private uint brdfStochasticFlakes_;

    /// <summary>Field number for the "brdf_vray_mtl" field.</summary>
    public const int BrdfVrayMtlFieldNumber = 53108472;
    private uint brdfVrayMtl_;

    /// <summary>Field number for the "brdf_ward" field.</summary>
    public const int BrdfWardFieldNumber = 74926161;
    private uint brdfWard_;

    /// <summary>Field number for the "bsdf_point_particle" field.</summary>
    public const int BsdfPointParticleFieldNumber = 66315388;
    private uint bsdfPointParticle_;

    /// <summary>Field number for the "bake_view" field.</summary>
    public const int BakeViewFieldNumber = 75938967;
    private uint bakeView_;

    /// <summary>Field number for the "bitmap_buffer" field.</summary>
    public const int BitmapBufferFieldNumber = 81880400;
    private uint bitmapBuffer_;

    /// <summary>Field number for the "camera_default" field.</summary>
    public const int CameraDefaultFieldNumber = 20689963;
    private uint cameraDefault_;

    /// <summary>Field number for the "camera_dome" field.</summary>
    public const int CameraDomeFieldNumber = 43498004;
    private uint cameraDome_;

    /// <summary>Field number for the "camera_film_transform" field.</summary>
    public const int CameraFilmTransformFieldNumber = 89057895;
    /// <summary>
    /// At 89057895, this is close to the highest number used here. Its tag, 712463160, is a
    /// five-byte varint, and that is the largest tag size any field number up to 536870911 can
    /// produce.
    /// </summary>
    private uint cameraFilmTransform_;

    /// <summary>Field number for the "camera_physical" field.</summary>
    public const int CameraPhysicalFieldNumber = 65312811;
    private uint cameraPhysical_;

    /// <summary>Field number for the "color_correct" field.</summary>
    public const int ColorCorrectFieldNumber = 42093873;
    private uint colorCorrect_;

    /// <summary>Field number for the "color_correction" field.</summary>
    public const int ColorCorrectionFieldNumber = 31069493;
    private uint colorCorrection_;

    /// <summary>Field number for the "color_mapper_test" field.</summary>
    public const int ColorMapperTestFieldNumber = 44481139;
    private uint colorMapperTest_;

    /// <summary>Field number for the "color_texture_to_mono" field.</summary>
    public const int ColorTextureToMonoFieldNumber = 27221781;
    private uint colorTextureToMono_;

    /// <summary>Field number for the "custom_glsl" field.</summary>
    public const int CustomGlslFieldNumber = 62969892;
    private uint customGlsl_;

    /// <summary>Field number for the "env_fog_mesh_gizmo" field.</summary>
    public const int EnvFogMeshGizmoFieldNumber = 13074581;
    private uint envFogMeshGizmo_;

    /// <summary>Field number for the "environment_fog" field.</summary>
    public const int EnvironmentFogFieldNumber = 16855400;
    private uint environmentFog_;

    /// <summary>Field number for the "filter_area" field.</summary>
    public const int FilterAreaFieldNumber = 46705095;
    private uint filterArea_;

    /// <summary>Field number for the "filter_box" field.</summary>
    public const int FilterBoxFieldNumber = 89190794;
    private uint filterBox_;

    /// <summary>Field number for the "filter_catmullrom" field.</summary>
    public const int FilterCatmullRomFieldNumber = 43621543;
    private uint filterCatmullRom_;

    /// <summary>Field number for the "filter_cook_variable" field.</summary>
    public const int FilterCookVariableFieldNumber = 79239794;
    private uint filterCookVariable_;

    /// <summary>Field number for the "filter_gaussian" field.</summary>
    public const int FilterGaussianFieldNumber = 18548176;
    private uint filterGaussian_;

    /// <summary>Field number for the "filter_lanczos" field.</summary>
    public const int FilterLanczosFieldNumber = 79737952;
    private uint filterLanczos_;

    /// <summary>Field number for the "filter_mit_net" field.</summary>
    public const int FilterMitNetFieldNumber = 63245292;
    private uint filterMitNet_;

    /// <summary>Field number for the "filter_point" field.</summary>
    public const int FilterPointFieldNumber = 72162540;
    private uint filterPoint_;

    /// <summary>Field number for the "filter_sinc" field.</summary>
    public const int FilterSincFieldNumber = 69260272;
    private uint filterSinc_;

    /// <summary>Field number for the "filter_triangle" field.</summary>
    public const int FilterTriangleFieldNumber = 74322977;
    private uint filterTriangle_;

    /// <summary>Field number for the "float3_to_a_color" field.</summary>
    public const int Float3ToAColorFieldNumber = 12291803;
    private uint float3ToAColor_;

    /// <summary>Field number for the "float_to_tex" field.</summary>
    public const int FloatToTexFieldNumber = 75648363;
    private uint floatToTex_;

    /// <summary>Field number for the "geom_bifrost" field.</summary>
    public const int GeomBifrostFieldNumber = 16566479;
    private uint geomBifrost_;

    /// <summary>Field number for the "geom_box" field.</summary>
    public const int GeomBoxFieldNumber = 71730316;
    private uint geomBox_;

    /// <summary>Field number for the "geom_displaced_mesh" field.</summary>
    public const int GeomDisplacedMeshFieldNumber = 39584188;
    private uint geomDisplacedMesh_;

    /// <summary>Field number for the "geom_hair" field.</summary>
    public const int GeomHairFieldNumber = 13433372;
    private uint geomHair_;

    /// <summary>Field number for the "geom_image_plane" field.</summary>
    public const int GeomImagePlaneFieldNumber = 47278568;
    private uint geomImagePlane_;

    /// <summary>Field number for the "geom_infinite_plane" field.</summary>
    public const int GeomInfinitePlaneFieldNumber = 89124159;
    private uint geomInfinitePlane_;

    /// <summary>Field number for the "geom_local_rayserver" field.</summary>
    public const int GeomLocalRayserverFieldNumber = 18098938;
    private uint geomLocalRayserver_;

    /// <summary>Field number for the "geom_maya_hair" field.</summary>
    public const int GeomMayaHairFieldNumber = 27729597;
    private uint geomMayaHair_;

    /// <summary>Field number for the "geom_mesh_file" field.</summary>
    public const int GeomMeshFileFieldNumber = 20620147;
    private uint geomMeshFile_;

    /// <summary>Field number for the "geom_mesh_loader" field.</summary>
    public const int GeomMeshLoaderFieldNumber = 41504771;
    private uint geomMeshLoader_;

    /// <summary>Field number for the "geom_mesh_loader_1" field.</summary>
    public const int GeomMeshLoader1FieldNumber = 41856126;
    private uint geomMeshLoader1_;

    /// <summary>Field number for the "geom_mesh_test" field.</summary>
    public const int GeomMeshTestFieldNumber = 19202609;
    private uint geomMeshTest_;

    /// <summary>Field number for the "geom_metaball_system" field.</summary>
    public const int GeomMetaballSystemFieldNumber = 53050333;
    private uint geomMetaballSystem_;

    /// <summary>Field number for the "geom_particle_system" field.</summary>
    public const int GeomParticleSystemFieldNumber = 46800425;
    private uint geomParticleSystem_;

    /// <summary>Field number for the "geom_partio" field.</summary>
    public const int GeomPartioFieldNumber = 56780322;
    private uint geomPartio_;

    /// <summary>Field number for the "geom_plane" field.</summary>
    public const int GeomPlaneFieldNumber = 78549466;
    private uint geomPlane_;

    /// <summary>Field number for the "geom_sphere" field.</summary>
    public const int GeomSphereFieldNumber = 62047195;
    private uint geomSphere_;

    /// <summary>Field number for the "geom_static_mesh" field.</summary>
    public const int GeomStaticMeshFieldNumber = 80834276;
    private uint geomStaticMesh_;

    /// <summary>Field number for the "geom_static_nurbs" field.</summary>
    public const int GeomStaticNurbsFieldNumber = 44312272;
    private uint geomStaticNurbs_;

    /// <summary>Field number for the "geom_static_smoothed_mesh" field.</summary>
    public const int GeomStaticSmoothedMeshFieldNumber = 70919885;
    private uint geomStaticSmoothedMesh_;

    /// <summary>Field number for the "instancer" field.</summary>
    public const int InstancerFieldNumber = 33716490;
    private uint instancer_;

    /// <summary>Field number for the "instancer_2" field.</summary>
    public const int Instancer2FieldNumber = 14513212;
    private uint instancer2_;

    /// <summary>Field number for the "light_ambient" field.</summary>
    public const int LightAmbientFieldNumber = 86052336;
    private uint lightAmbient_;

    /// <summary>Field number for the "light_ambient_max" field.</summary>
    public const int LightAmbientMaxFieldNumber = 33080020;
    private uint lightAmbientMax_;

    /// <summary>Field number for the "light_direct" field.</summary>
    public const int LightDirectFieldNumber = 57789546;
    private uint lightDirect_;

    /// <summary>Field number for the "light_direct_max" field.</summary>
    public const int LightDirectMaxFieldNumber = 80563080;
    private uint lightDirectMax_;

    /// <summary>Field number for the "light_direct_modo" field.</summary>
    public const int LightDirectModoFieldNumber = 33231221;
    private uint lightDirectModo_;

    /// <summary>Field number for the "light_dome" field.</summary>
    public const int LightDomeFieldNumber = 77891405;
    private uint lightDome_;

    /// <summary>Field number for the "light_ies" field.</summary>
    public const int LightIesFieldNumber = 34175871;
    private uint lightIes_;

    /// <summary>Field number for the "light_ies_max" field.</summary>
    public const int LightIesMaxFieldNumber = 51074705;
    private uint lightIesMax_;

    /// <summary>Field number for the "light_mesh" field.</summary>
    public const int LightMeshFieldNumber = 33834750;
    private uint lightMesh_;

    /// <summary>Field number for the "light_omni" field.</summary>
    public const int LightOmniFieldNumber = 17192324;
    private uint lightOmni_;

    /// <summary>Field number for the "light_omni_max" field.</summary>
    public const int LightOmniMaxFieldNumber = 27137209;
    private uint lightOmniMax_;

    /// <summary>Field number for the "light_rectangle" field.</summary>
    public const int LightRectangleFieldNumber = 41546442;
    private uint lightRectangle_;

    /// <summary>Field number for the "light_sphere" field.</summary>
    public const int LightSphereFieldNumber = 18630893;
    private uint lightSphere_;

    /// <summary>Field number for the "light_spot" field.</summary>
    public const int LightSpotFieldNumber = 79669927;
    private uint lightSpot_;

    /// <summary>Field number for the "light_spot_max" field.</summary>
    public const int LightSpotMaxFieldNumber = 58935873;
    private uint lightSpotMax_;

    /// <summary>Field number for the "maya_gamma" field.</summary>
    public const int MayaGammaFieldNumber = 51706864;
    private uint mayaGamma_;

    /// <summary>Field number for the "maya_light_direct" field.</summary>
    public const int MayaLightDirectFieldNumber = 39314383;
    private uint mayaLightDirect_;

    /// <summary>Field number for the "maya_mtl_matte" field.</summary>
    public const int MayaMtlMatteFieldNumber = 45593088;
    private uint mayaMtlMatte_;

    /// <summary>Field number for the "maya_multiply_divide" field.</summary>
    public const int MayaMultiplyDivideFieldNumber = 41672352;
    private uint mayaMultiplyDivide_;

    /// <summary>Field number for the "maya_projection_tex" field.</summary>
    public const int MayaProjectionTexFieldNumber = 72738391;
    private uint mayaProjectionTex_;

    /// <summary>Field number for the "mtl_2sided" field.</summary>
    public const int Mtl2SidedFieldNumber = 42332210;
    /// <summary>
    /// The generated name puts "2" straight after "Mtl", so the C# property and constant names
    /// differ in shape from the proto name "mtl_2sided". Search by the proto name when matching
    /// this field to its schema.
    /// </summary>
    private uint mtl2Sided_;

    /// <summary>Field number for the "mtl_asgvis" field.</summary>
    public const int MtlAsgvisFieldNumber = 18272652;
    private uint mtlAsgvis_;

    /// <summary>Field number for the "mtl_angle_blend" field.</summary>
    public const int MtlAngleBlendFieldNumber = 50137193;
    private uint mtlAngleBlend_;

    /// <summary>Field number for the "mtl_bump" field.</summary>
    public const int MtlBumpFieldNumber = 63712112;
    private uint mtlBump_;

    /// <summary>Field number for the "mtl_diffuse" field.</summary>
    public const int MtlDiffuseFieldNumber = 81996138;
    private uint mtlDiffuse_;

    /// <summary>Field number for the "mtl_double_sided" field.</summary>
    public const int MtlDoubleSidedFieldNumber = 51044540;
    private uint mtlDoubleSided_;

    /// <summary>Field number for the "mtl_glsl" field.</summary>
    public const int MtlGlslFieldNumber = 14445422;
    private uint mtlGlsl_;

    /// <summary>Field number for the "mtl_layered_brdf" field.</summary>
    public const int MtlLayeredBrdfFieldNumber = 34379742;
    private uint mtlLayeredBrdf_;

    /// <summary>Field number for the "mtl_mdl" field.</summary>
    public const int MtlMdlFieldNumber = 19135996;
    private uint mtlMdl_;

    /// <summary>Field number for the "mtl_material_id" field.</summary>
    public const int MtlMaterialIdFieldNumber = 72249211;
    private uint mtlMaterialId_;

    /// <summary>Field number for the "mtl_maya_ramp" field.</summary>
    public const int MtlMayaRampFieldNumber = 86467380;
    private uint mtlMayaRamp_;

    /// <summary>Field number for the "mtl_multi" field.</summary>
    public const int MtlMultiFieldNumber = 49936695;
    private uint mtlMulti_;

    /// <summary>Field number for the "mtl_osl" field.</summary>
    public const int MtlOslFieldNumber = 62738238;
    private uint mtlOsl_;

    /// <summary>Field number for the "mtl_obj_bbox" field.</summary>
    public const int MtlObjBBoxFieldNumber = 78065157;
    private uint mtlObjBBox_;

    /// <summary>Field number for the "mtl_override" field.</summary>
    public const int MtlOverrideFieldNumber = 65899143;
    private uint mtlOverride_;

    /// <summary>Field number for the "mtl_render_stats" field.</summary>
    public const int MtlRenderStatsFieldNumber = 66406869;
    private uint mtlRenderStats_;

    /// <summary>Field number for the "mtl_round_edges" field.</summary>
    public const int MtlRoundEdgesFieldNumber = 21562919;
    private uint mtlRoundEdges_;

    /// <summary>Field number for the "mtl_select_re" field.</summary>
    public const int MtlSelectReFieldNumber = 69265333;
    private uint mtlSelectRe_;

    /// <summary>Field number for the "mtl_single_brdf" field.</summary>
    public const int MtlSingleBrdfFieldNumber = 81536178;
    private uint mtlSingleBrdf_;

    /// <summary>Field number for the "mtl_skp2_sided" field.</summary>
    public const int MtlSkp2SidedFieldNumber = 22858283;
    private uint mtlSkp2Sided_;

    /// <summary>Field number for the "mtl_streak_fade" field.</summary>
    public const int MtlStreakFadeFieldNumber = 69630830;
    private uint mtlStreakFade_;

    /// <summary>Field number for the "mtl_toon" field.</summary>
    public const int MtlToonFieldNumber = 50406399;
    private uint mtlToon_;

    /// <summary>Field number for the "mtl_v_rmat" field.</summary>
    public const int MtlVRmatFieldNumber = 55921639;
    private uint mtlVRmat_;

    /// <summary>Field number for the "mtl_wrapper" field.</summary>
    public const int MtlWrapperFieldNumber = 32685452;
    private uint mtlWrapper_;

    /// <summary>Field number for the "mtl_wrapper_maya" field.</summary>
    public const int MtlWrapperMayaFieldNumber = 12913942;
    private uint mtlWrapperMaya_;

    /// <summary>Field number for the "nurbs_curve" field.</summary>
    public const int NurbsCurveFieldNumber = 89813124;
    private uint nurbsCurve_;

    /// <summary>Field number for the "node" field.</summary>
    public const int NodeFieldNumber = 74053622;
    private uint node_;

    /// <summary>Field number for the "output_deep_writer" field.</summary>
    public const int OutputDeepWriterFieldNumber = 11963602;
    private uint outputDeepWriter_;

    /// <summary>Field number for the "output_test" field.</summary>
    public const int OutputTestFieldNumber = 15014343;
    private uint outputTest_;

    /// <summary>Field number for the "particle_tex" field.</summary>
    public const int ParticleTexFieldNumber = 29183743;
    private uint particleTex_;

    /// <summary>Field number for the "phx_shader_cache" field.</summary>
    public const int PhxShaderCacheFieldNumber = 80797097;
    private uint phxShaderCache_;

    /// <summary>Field number for the "phx_shader_foam" field.</summary>
    public const int PhxShaderFoamFieldNumber = 29694910;
    private uint phxShaderFoam_;

    /// <summary>Field number for the "phx_shader_ocean_tex" field.</summary>
    public const int PhxShaderOceanTexFieldNumber = 44488833;
    private uint phxShaderOceanTex_;

    /// <summary>Field number for the "phx_shader_pgroup" field.</summary>
    public const int PhxShaderPGroupFieldNumber = 24456873;
    private uint phxShaderPGroup_;

    /// <summary>Field number for the "phx_shader_particle_tex" field.</summary>
    public const int PhxShaderParticleTexFieldNumber = 55648381;
    private uint phxShaderParticleTex_;

    /// <summary>Field number for the "phx_shader_prt_loader" field.</summary>
    public const int PhxShaderPrtLoaderFieldNumber = 78001077;
    private uint phxShaderPrtLoader_;

    /// <summary>Field number for the "phx_shader_sim" field.</summary>
    public const int PhxShaderSimFieldNumber = 58183434;
    private uint phxShaderSim_;

    /// <summary>Field number for the "phx_shader_sim_geom" field.</summary>
    public const int PhxShaderSimGeomFieldNumber = 49552966;
    private uint phxShaderSimGeom_;

    /// <summary>Field number for the "phx_shader_sim_mesh" field.</summary>
    public const int PhxShaderSimMeshFieldNumber = 33167407;
    private uint phxShaderSimMesh_;

    /// <summary>Field number for the "phx_shader_sim_vol" field.</summary>
    public const int PhxShaderSimVolFieldNumber = 35329534;
    private uint phxShaderSimVol_;

    /// <summary>Field number for the "phx_shader_tex" field.</summary>
    public const int PhxShaderTexFieldNumber = 18913313;
    private uint phxShaderTex_;

    /// <summary>Field number for the "phx_shader_tex_alpha" field.</summary>
    public const int PhxShaderTexAlphaFieldNumber = 25986691;
    private uint phxShaderTexAlpha_;

    /// <summary>Field number for the "rt_engine" field.</summary>
    public const int RtEngineFieldNumber = 35054478;
    private uint rtEngine_;

    /// <summary>Field number for the "raw_bitmap_buffer" field.</summary>
    public const int RawBitmapBufferFieldNumber = 55777261;
    private uint rawBitmapBuffer_;

    /// <summary>Field number for the "render_channel_bump_normals" field.</summary>
    public const int RenderChannelBumpNormalsFieldNumber = 48411629;
    private uint renderChannelBumpNormals_;

    /// <summary>Field number for the "render_channel_color" field.</summary>
    public const int RenderChannelColorFieldNumber = 51234392;
    private uint renderChannelColor_;

    /// <summary>Field number for the "render_channel_color_modo" field.</summary>
    public const int RenderChannelColorModoFieldNumber = 17955746;
    private uint renderChannelColorModo_;

    /// <summary>Field number for the "render_channel_coverage" field.</summary>
    public const int RenderChannelCoverageFieldNumber = 53954139;
    private uint renderChannelCoverage_;

    /// <summary>Field number for the "render_channel_dr_bucket" field.</summary>
    public const int RenderChannelDrBucketFieldNumber = 27890353;
    private uint renderChannelDrBucket_;

    /// <summary>Field number for the "render_channel_denoiser" field.</summary>
    public const int RenderChannelDenoiserFieldNumber = 59378513;
    private uint renderChannelDenoiser_;

    /// <summary>Field number for the "render_channel_extra_tex" field.</summary>
    public const int RenderChannelExtraTexFieldNumber = 76809799;
    private uint renderChannelExtraTex_;

    /// <summary>Field number for the "render_channel_extra_tex_float" field.</summary>
    public const int RenderChannelExtraTexFloatFieldNumber = 55822037;
    private uint renderChannelExtraTexFloat_;

    /// <summary>Field number for the "render_channel_extra_tex_int" field.</summary>
    public const int RenderChannelExtraTexIntFieldNumber = 12613937;
    private uint renderChannelExtraTexInt_;

    /// <summary>Field number for the "render_channel_glossiness" field.</summary>
    public const int RenderChannelGlossinessFieldNumber = 68136941;
    private uint renderChannelGlossiness_;

    /// <summary>Field number for the "render_channel_inverted_float" field.</summary>
    public const int RenderChannelInvertedFloatFieldNumber = 16227056;
    private uint renderChannelInvertedFloat_;

    /// <summary>Field number for the "render_channel_mtl_id" field.</summary>
    public const int RenderChannelMtlIdFieldNumber = 18287770;
    private uint renderChannelMtlId_;

    /// <summary>Field number for the "render_channel_multi_matte" field.</summary>
    public const int RenderChannelMultiMatteFieldNumber = 25383190;
    private uint renderChannelMultiMatte_;

    /// <summary>Field number for the "render_channel_node_id" field.</summary>
    public const int RenderChannelNodeIdFieldNumber = 39608751;
    private uint renderChannelNodeId_;

    /// <summary>Field number for the "render_channel_normals" field.</summary>
    public const int RenderChannelNormalsFieldNumber = 59976831;
    private uint renderChannelNormals_;

    /// <summary>Field number for the "render_channel_object_select" field.</summary>
    public const int RenderChannelObjectSelectFieldNumber = 69391969;
    private uint renderChannelObjectSelect_;

    /// <summary>Field number for the "render_channel_render_id" field.</summary>
    public const int RenderChannelRenderIdFieldNumber = 10239910;
    private uint renderChannelRenderId_;

    /// <summary>Field number for the "render_channel_toon" field.</summary>
    public const int RenderChannelToonFieldNumber = 57390035;
    private uint renderChannelToon_;

    /// <summary>Field number for the "render_channel_velocity" field.</summary>
    public const int RenderChannelVelocityFieldNumber = 48362648;
    private uint renderChannelVelocity_;

    /// <summary>Field number for the "render_channel_z_depth" field.</summary>
    public const int RenderChannelZDepthFieldNumber = 21384206;
    private uint renderChannelZDepth_;

    /// <summary>Field number for the "render_view" field.</summary>
    public const int RenderViewFieldNumber = 31163985;
    private uint renderView_;

    /// <summary>Field number for the "scene_modifier_test" field.</summary>
    public const int SceneModifierTestFieldNumber = 47863374;
    private uint sceneModifierTest_;

    /// <summary>Field number for the "settings_camera" field.</summary>
    public const int SettingsCameraFieldNumber = 43764733;
    private uint settingsCamera_;

    /// <summary>Field number for the "settings_camera_dof" field.</summary>
    public const int SettingsCameraDofFieldNumber = 50181405;
    private uint settingsCameraDof_;

    /// <summary>Field number for the "settings_caustics" field.</summary>
    public const int SettingsCausticsFieldNumber = 29765625;
    private uint settingsCaustics_;

    /// <summary>Field number for the "settings_color_mapping" field.</summary>
    public const int SettingsColorMappingFieldNumber = 11364074;
    private uint settingsColorMapping_;

    /// <summary>Field number for the "settings_color_mapping_modo" field.</summary>
    public const int SettingsColorMappingModoFieldNumber = 73076545;
    private uint settingsColorMappingModo_;

    /// <summary>Field number for the "settings_current_frame" field.</summary>
    public const int SettingsCurrentFrameFieldNumber = 66234537;
    private uint settingsCurrentFrame_;

    /// <summary>Field number for the "settings_dmc_gi" field.</summary>
    public const int SettingsDmcGiFieldNumber = 72363375;
    private uint settingsDmcGi_;

    /// <summary>Field number for the "settings_dmc_sampler" field.</summary>
    public const int SettingsDmcSamplerFieldNumber = 80357192;
    private uint settingsDmcSampler_;

    /// <summary>Field number for the "settings_dr" field.</summary>
    public const int SettingsDrFieldNumber = 81991772;
    private uint settingsDr_;

    /// <summary>Field number for the "settings_default_displacement" field.</summary>
    public const int SettingsDefaultDisplacementFieldNumber = 78042366;
    private uint settingsDefaultDisplacement_;

    /// <summary>Field number for the "settings_exr" field.</summary>
    public const int SettingsExrFieldNumber = 33431411;
    private uint settingsExr_;

    /// <summary>Field number for the "settings_environment" field.</summary>
    public const int SettingsEnvironmentFieldNumber = 15466949;
    private uint settingsEnvironment_;

    /// <summary>Field number for the "settings_gi" field.</summary>
    public const int SettingsGiFieldNumber = 53955926;
    private uint settingsGi_;

    /// <summary>Field number for the "settings_hair" field.</summary>
    public const int SettingsHairFieldNumber = 67399492;
    private uint settingsHair_;

    /// <summary>Field number for the "settings_image_filter" field.</summary>
    public const int SettingsImageFilterFieldNumber = 11174974;
    private uint settingsImageFilter_;

    /// <summary>Field number for the "settings_image_sampler" field.</summary>
    public const int SettingsImageSamplerFieldNumber = 38334176;
    private uint settingsImageSampler_;

    /// <summary>Field number for the "settings_irradiance_map" field.</summary>
    public const int SettingsIrradianceMapFieldNumber = 39357056;
    private uint settingsIrradianceMap_;

    /// <summary>Field number for the "settings_jpeg" field.</summary>
    public const int SettingsJpegFieldNumber = 82548262;
    private uint settingsJpeg_;

    /// <summary>Field number for the "settings_light_cache" field.</summary>
    public const int SettingsLightCacheFieldNumber = 61961095;
    private uint settingsLightCache_;

    /// <summary>Field number for the "settings_light_linker" field.</summary>
    public const int SettingsLightLinkerFieldNumber = 89332458;
    private uint settingsLightLinker_;

    /// <summary>Field number for the "settings_light_tree" field.</summary>
    public const int SettingsLightTreeFieldNumber = 87862859;
    private uint settingsLightTree_;

    /// <summary>Field number for the "settings_motion_blur" field.</summary>
    public const int SettingsMotionBlurFieldNumber = 60293869;
    private uint settingsMotionBlur_;

    /// <summary>Field number for the "settings_options" field.</summary>
    public const int SettingsOptionsFieldNumber = 75099747;
    private uint settingsOptions_;

    /// <summary>Field number for the "settings_output" field.</summary>
    public const int SettingsOutputFieldNumber = 74090415;
    private uint settingsOutput_;

    /// <summary>Field number for the "settings_png" field.</summary>
    public const int SettingsPngFieldNumber = 80440472;
    private uint settingsPng_;

    /// <summary>Field number for the "settings_photon_map" field.</summary>
    public const int SettingsPhotonMapFieldNumber = 16832287;
    private uint settingsPhotonMap_;

    /// <summary>Field number for the "settings_ptex_baker" field.</summary>
    public const int SettingsPtexBakerFieldNumber = 14288230;
    private uint settingsPtexBaker_;

    /// <summary>Field number for the "settings_rt_engine" field.</summary>
    public const int SettingsRtEngineFieldNumber = 69671749;
    private uint settingsRtEngine_;

    /// <summary>Field number for the "settings_raycaster" field.</summary>
    public const int SettingsRaycasterFieldNumber = 61648560;
    private uint settingsRaycaster_;

    /// <summary>Field number for the "settings_regions_generator" field.</summary>
    public const int SettingsRegionsGeneratorFieldNumber = 25145895;
    private uint settingsRegionsGenerator_;

    /// <summary>Field number for the "settings_render_channels" field.</summary>
    public const int SettingsRenderChannelsFieldNumber = 15498351;
    private uint settingsRenderChannels_;

    /// <summary>Field number for the "settings_sgi" field.</summary>
    public const int SettingsSgiFieldNumber = 51133574;
    private uint settingsSgi_;

    /// <summary>Field number for the "settings_tga" field.</summary>
    public const int SettingsTgaFieldNumber = 43108977;
    private uint settingsTga_;

    /// <summary>Field number for the "settings_tiff" field.</summary>
    public const int SettingsTiffFieldNumber = 34082542;
    private uint settingsTiff_;

    /// <summary>Field number for the "settings_texture_cache" field.</summary>
    public const int SettingsTextureCacheFieldNumber = 19738368;
    private uint settingsTextureCache_;

    /// <summary>Field number for the "settings_units_info" field.</summary>
    public const int SettingsUnitsInfoFieldNumber = 45434619;
    private uint settingsUnitsInfo_;

    /// <summary>Field number for the "settings_vfb" field.</summary>
    public const int SettingsVfbFieldNumber = 46601163;
    private uint settingsVfb_;

    /// <summary>Field number for the "settings_vfb_channels" field.</summary>
    public const int SettingsVfbChannelsFieldNumber = 54238157;
    private uint settingsVfbChannels_;

    /// <summary>Field number for the "settings_vrst" field.</summary>
    public const int SettingsVrstFieldNumber = 29142387;
    private uint settingsVrst_;

    /// <summary>Field number for the "settings_vertex_baker" field.</summary>
    public const int SettingsVertexBakerFieldNumber = 86915786;
    private uint settingsVertexBaker_;

    /// <summary>Field number for the "sphere_fade" field.</summary>
    public const int SphereFadeFieldNumber = 61906408;
    private uint sphereFade_;

    /// <summary>Field number for the "sphere_fade_gizmo" field.</summary>
    public const int SphereFadeGizmoFieldNumber = 12850458;
    private uint sphereFadeGizmo_;

    /// <summary>Field number for the "spherical_harmonics_exporter" field.</summary>
    public const int SphericalHarmonicsExporterFieldNumber = 89687759;
    private uint sphericalHarmonicsExporter_;

    /// <summary>Field number for the "spherical_harmonics_renderer" field.</summary>
    public const int SphericalHarmonicsRendererFieldNumber = 79660643;
    private uint sphericalHarmonicsRenderer_;

    /// <summary>Field number for the "sun_light" field.</summary>
    public const int SunLightFieldNumber = 30191655;
    private uint sunLight_;

    /// <summary>Field number for the "tex_a_color" field.</summary>
    public const int TexAColorFieldNumber = 53913545;
    private uint texAColor_;

    /// <summary>Field number for the "tex_a_color_channel" field.</summary>
    public const int TexAColorChannelFieldNumber = 43477602;
    private uint texAColorChannel_;

    /// <summary>Field number for the "tex_a_color_op" field.</summary>
    public const int TexAColorOpFieldNumber = 28877980;
    private uint texAColorOp_;

    /// <summary>Field number for the "tex_animation_curve" field.</summary>
    public const int TexAnimationCurveFieldNumber = 31061578;
    private uint texAnimationCurve_;

    /// <summary>Field number for the "tex_bercon_distortion" field.</summary>
    public const int TexBerconDistortionFieldNumber = 70364513;
    private uint texBerconDistortion_;

    /// <summary>Field number for the "tex_bercon_grad" field.</summary>
    public const int TexBerconGradFieldNumber = 29959024;
    private uint texBerconGrad_;

    /// <summary>Field number for the "tex_bercon_noise" field.</summary>
    public const int TexBerconNoiseFieldNumber = 80438170;
    private uint texBerconNoise_;

    /// <summary>Field number for the "tex_bercon_tile" field.</summary>
    public const int TexBerconTileFieldNumber = 10859019;
    private uint texBerconTile_;

    /// <summary>Field number for the "tex_bercon_wood" field.</summary>
    public const int TexBerconWoodFieldNumber = 72645582;
    private uint texBerconWood_;

    /// <summary>Field number for the "tex_bezier_curve" field.</summary>
    public const int TexBezierCurveFieldNumber = 74446961;
    private uint texBezierCurve_;

    /// <summary>Field number for the "tex_bezier_curve_color" field.</summary>
    public const int TexBezierCurveColorFieldNumber = 10853756;
    private uint texBezierCurveColor_;

    /// <summary>Field number for the "tex_bifrost_vv_mix" field.</summary>
    public const int TexBifrostVvMixFieldNumber = 61201264;
    private uint texBifrostVvMix_;

    /// <summary>Field number for the "tex_billboard_particle" field.</summary>
    public const int TexBillboardParticleFieldNumber = 31190781;
    private uint texBillboardParticle_;

    /// <summary>Field number for the "tex_bitmap" field.</summary>
    public const int TexBitmapFieldNumber = 30001161;
    private uint texBitmap_;

    /// <summary>Field number for the "tex_blend" field.</summary>
    public const int TexBlendFieldNumber = 76314002;
    private uint texBlend_;

    /// <summary>Field number for the "tex_blend_bump_normal" field.</summary>
    public const int TexBlendBumpNormalFieldNumber = 52090130;
    private uint texBlendBumpNormal_;

    /// <summary>Field number for the "tex_bulge" field.</summary>
    public const int TexBulgeFieldNumber = 68377347;
    private uint texBulge_;

    /// <summary>Field number for the "tex_cellular" field.</summary>
    public const int TexCellularFieldNumber = 17116058;
    private uint texCellular_;

    /// <summary>Field number for the "tex_checker" field.</summary>
    public const int TexCheckerFieldNumber = 40231835;
    private uint texChecker_;

    /// <summary>Field number for the "tex_clamp" field.</summary>
    public const int TexClampFieldNumber = 28994782;
    private uint texClamp_;

    /// <summary>Field number for the "tex_cloth" field.</summary>
    public const int TexClothFieldNumber = 25961603;
    private uint texCloth_;

    /// <summary>Field number for the "tex_color2_scalar" field.</summary>
    public const int TexColor2ScalarFieldNumber = 57801127;
    private uint texColor2Scalar_;

    /// <summary>Field number for the "tex_color8_mix" field.</summary>
    public const int TexColor8MixFieldNumber = 77688757;
    private uint texColor8Mix_;

    /// <summary>Field number for the "tex_color_and_alpha" field.</summary>
    public const int TexColorAndAlphaFieldNumber = 78963211;
    private uint texColorAndAlpha_;

    /// <summary>Field number for the "tex_color_average" field.</summary>
    public const int TexColorAverageFieldNumber = 77721237;
    private uint texColorAverage_;

    /// <summary>Field number for the "tex_color_condition" field.</summary>
    public const int TexColorConditionFieldNumber = 61766472;
    private uint texColorCondition_;

    /// <summary>Field number for the "tex_color_constant" field.</summary>
    public const int TexColorConstantFieldNumber = 77124569;
    private uint texColorConstant_;

    /// <summary>Field number for the "tex_color_correct" field.</summary>
    public const int TexColorCorrectFieldNumber = 78389538;
    private uint texColorCorrect_;

    /// <summary>Field number for the "tex_color_curve" field.</summary>
    public const int TexColorCurveFieldNumber = 21444290;
    private uint texColorCurve_;

    /// <summary>Field number for the "tex_color_exponential" field.</summary>
    public const int TexColorExponentialFieldNumber = 56981020;
    private uint texColorExponential_;

    /// <summary>Field number for the "tex_color_logic" field.</summary>
    public const int TexColorLogicFieldNumber = 77727855;
    private uint texColorLogic_;

    /// <summary>Field number for the "tex_color_mask" field.</summary>
    public const int TexColorMaskFieldNumber = 35076483;
    private uint texColorMask_;

    /// <summary>Field number for the "tex_color_math_basic" field.</summary>
    public const int TexColorMathBasicFieldNumber = 62623346;
    private uint texColorMathBasic_;

    /// <summary>Field number for the "tex_color_switch" field.</summary>
    public const int TexColorSwitchFieldNumber = 55093159;
    private uint texColorSwitch_;

    /// <summary>Field number for the "tex_color_to_float" field.</summary>
    public const int TexColorToFloatFieldNumber = 14233729;
    private uint texColorToFloat_;

    /// <summary>Field number for the "tex_combine_color" field.</summary>
    public const int TexCombineColorFieldNumber = 61887633;
    private uint texCombineColor_;

    /// <summary>Field number for the "tex_combine_color_light_mtl" field.</summary>
    public const int TexCombineColorLightMtlFieldNumber = 52324230;
    private uint texCombineColorLightMtl_;

    /// <summary>Field number for the "tex_combine_float" field.</summary>
    public const int TexCombineFloatFieldNumber = 43103469;
    private uint texCombineFloat_;

    /// <summary>Field number for the "tex_comp_max" field.</summary>
    public const int TexCompMaxFieldNumber = 56981511;
    private uint texCompMax_;

    /// <summary>Field number for the "tex_composite" field.</summary>
    public const int TexCompositeFieldNumber = 17815760;
    private uint texComposite_;

    /// <summary>Field number for the "tex_condition" field.</summary>
    public const int TexConditionFieldNumber = 84451473;
    private uint texCondition_;

    /// <summary>Field number for the "tex_condition2" field.</summary>
    public const int TexCondition2FieldNumber = 48231340;
    private uint texCondition2_;

    /// <summary>Field number for the "tex_curvature" field.</summary>
    public const int TexCurvatureFieldNumber = 86419852;
    private uint texCurvature_;

    /// <summary>Field number for the "tex_custom_bitmap" field.</summary>
    public const int TexCustomBitmapFieldNumber = 36830085;
    private uint texCustomBitmap_;

    /// <summary>Field number for the "tex_dirt" field.</summary>
    public const int TexDirtFieldNumber = 84755116;
    private uint texDirt_;

    /// <summary>Field number for the "tex_displacacement_restrict" field.</summary>
    public const int TexDisplacacementRestrictFieldNumber = 52695285;
    /// <summary>
    /// The proto name is spelled "tex_displacacement_restrict" and the C# names follow that
    /// spelling exactly. Correcting the spelling in only one place would break the link between
    /// this code and its schema.
    /// </summary>
    private uint texDisplacacementRestrict_;

    /// <summary>Field number for the "tex_distance" field.</summary>
    public const int TexDistanceFieldNumber = 63635753;
    private uint texDistance_;

    /// <summary>Field number for the "tex_distance_between" field.</summary>
    public const int TexDistanceBetweenFieldNumber = 65230616;
    private uint texDistanceBetween_;

    /// <summary>Field number for the "tex_distance_to_object" field.</summary>
    public const int TexDistanceToObjectFieldNumber = 71419179;
    private uint texDistanceToObject_;

    /// <summary>Field number for the "tex_edges" field.</summary>
    public const int TexEdgesFieldNumber = 55260131;
    private uint texEdges_;

    /// <summary>Field number for the "tex_falloff" field.</summary>
    public const int TexFalloffFieldNumber = 48989383;
    private uint texFalloff_;

    /// <summary>Field number for the "tex_falloff_asgvis" field.</summary>
    public const int TexFalloffAsgvisFieldNumber = 44084632;
    private uint texFalloffAsgvis_;

    /// <summary>Field number for the "tex_float" field.</summary>
    public const int TexFloatFieldNumber = 36478529;
    private uint texFloat_;

    /// <summary>Field number for the "tex_float_composite" field.</summary>
    public const int TexFloatCompositeFieldNumber = 31928419;
    private uint texFloatComposite_;

    /// <summary>Field number for the "tex_float_condition" field.</summary>
    public const int TexFloatConditionFieldNumber = 89946427;
    private uint texFloatCondition_;

    /// <summary>Field number for the "tex_float_constant" field.</summary>
    public const int TexFloatConstantFieldNumber = 54454166;
    private uint texFloatConstant_;

    /// <summary>Field number for the "tex_float_correct" field.</summary>
    public const int TexFloatCorrectFieldNumber = 49585925;
    private uint texFloatCorrect_;

    /// <summary>Field number for the "tex_float_logic" field.</summary>
    public const int TexFloatLogicFieldNumber = 36199096;
    private uint texFloatLogic_;

    /// <summary>Field number for the "tex_float_mask" field.</summary>
    public const int TexFloatMaskFieldNumber = 35422411;
    private uint texFloatMask_;

    /// <summary>Field number for the "tex_float_op" field.</summary>
    public const int TexFloatOpFieldNumber = 47377302;
    private uint texFloatOp_;

    /// <summary>Field number for the "tex_float_per_vertex_hair_sampler" field.</summary>
    public const int TexFloatPerVertexHairSamplerFieldNumber = 55485451;
    private uint texFloatPerVertexHairSampler_;

    /// <summary>Field number for the "tex_float_to_color" field.</summary>
    public const int TexFloatToColorFieldNumber = 86997437;
    private uint texFloatToColor_;

    /// <summary>Field number for the "tex_forest_color" field.</summary>
    public const int TexForestColorFieldNumber = 62483994;
    private uint texForestColor_;

    /// <summary>Field number for the "tex_fresnel" field.</summary>
    public const int TexFresnelFieldNumber = 37751722;
    private uint texFresnel_;

    /// <summary>Field number for the "tex_fresnel_asgvis" field.</summary>
    public const int TexFresnelAsgvisFieldNumber = 25844767;
    private uint texFresnelAsgvis_;

    /// <summary>Field number for the "tex_grad_ramp" field.</summary>
    public const int TexGradRampFieldNumber = 73393056;
    private uint texGradRamp_;

    /// <summary>Field number for the "tex_gradient" field.</summary>
    public const int TexGradientFieldNumber = 35541319;
    private uint texGradient_;

    /// <summary>Field number for the "tex_granite" field.</summary>
    public const int TexGraniteFieldNumber = 89353372;
    private uint texGranite_;

    /// <summary>Field number for the "tex_grid" field.</summary>
    public const int TexGridFieldNumber = 82935570;
    private uint texGrid_;

    /// <summary>Field number for the "tex_hsv_to_rgb" field.</summary>
    public const int TexHsvToRgbFieldNumber = 19468089;
    private uint texHsvToRgb_;

    /// <summary>Field number for the "tex_hair_root_sampler" field.</summary>
    public const int TexHairRootSamplerFieldNumber = 54048342;
    private uint texHairRootSampler_;

    /// <summary>Field number for the "tex_hair_sampler" field.</summary>
    public const int TexHairSamplerFieldNumber = 39461865;
    private uint texHairSampler_;

    /// <summary>Field number for the "tex_icc" field.</summary>
    public const int TexIccFieldNumber = 28180194;
    private uint texIcc_;

    /// <summary>Field number for the "tex_id_integer_map" field.</summary>
    public const int TexIdIntegerMapFieldNumber = 28197325;
    private uint texIdIntegerMap_;

    /// <summary>Field number for the "tex_int" field.</summary>
    public const int TexIntFieldNumber = 87914140;
    private uint texInt_;

    /// <summary>Field number for the "tex_int_to_float" field.</summary>
    public const int TexIntToFloatFieldNumber = 78375988;
    private uint texIntToFloat_;

    /// <summary>Field number for the "tex_interp_linear" field.</summary>
    public const int TexInterpLinearFieldNumber = 51080818;
    private uint texInterpLinear_;

    /// <summary>Field number for the "tex_invert" field.</summary>
    public const int TexInvertFieldNumber = 25129142;
    private uint texInvert_;

    /// <summary>Field number for the "tex_invert_float" field.</summary>
    public const int TexInvertFloatFieldNumber = 26823715;
    private uint texInvertFloat_;

    /// <summary>Field number for the "tex_layered" field.</summary>
    public const int TexLayeredFieldNumber = 28308040;
    private uint texLayered_;

    /// <summary>Field number for the "tex_layered_max" field.</summary>
    public const int TexLayeredMaxFieldNumber = 51454054;
    private uint texLayeredMax_;

    /// <summary>Field number for the "tex_layered_nuke" field.</summary>
    public const int TexLayeredNukeFieldNumber = 11122288;
    private uint texLayeredNuke_;

    /// <summary>Field number for the "tex_leather" field.</summary>
    public const int TexLeatherFieldNumber = 61950987;
    private uint texLeather_;

    /// <summary>Field number for the "tex_luminance" field.</summary>
    public const int TexLuminanceFieldNumber = 33109369;
    private uint texLuminance_;

    /// <summary>Field number for the "tex_lut" field.</summary>
    public const int TexLutFieldNumber = 47104834;
    private uint texLut_;

    /// <summary>Field number for the "tex_marble" field.</summary>
    public const int TexMarbleFieldNumber = 78851711;
    private uint texMarble_;

    /// <summary>Field number for the "tex_marble_max" field.</summary>
    public const int TexMarbleMaxFieldNumber = 36557887;
    private uint texMarbleMax_;

    /// <summary>Field number for the "tex_mask_max" field.</summary>
    public const int TexMaskMaxFieldNumber = 57365729;
    private uint texMaskMax_;

    /// <summary>Field number for the "tex_max_gamma" field.</summary>
    public const int TexMaxGammaFieldNumber = 55128817;
    private uint texMaxGamma_;

    /// <summary>Field number for the "tex_max_hair_info" field.</summary>
    public const int TexMaxHairInfoFieldNumber = 30505759;
    private uint texMaxHairInfo_;

    /// <summary>Field number for the "tex_maya_contrast" field.</summary>
    public const int TexMayaContrastFieldNumber = 50350937;
    private uint texMayaContrast_;

    /// <summary>Field number for the "tex_maya_conversion" field.</summary>
    public const int TexMayaConversionFieldNumber = 81328499;
    private uint texMayaConversion_;

    /// <summary>Field number for the "tex_maya_fluid" field.</summary>
    public const int TexMayaFluidFieldNumber = 40335859;
    private uint texMayaFluid_;

    /// <summary>Field number for the "tex_maya_fluid_combined" field.</summary>
    public const int TexMayaFluidCombinedFieldNumber = 80479694;
    private uint texMayaFluidCombined_;

    /// <summary>Field number for the "tex_maya_fluid_procedural" field.</summary>
    public const int TexMayaFluidProceduralFieldNumber = 89171622;
    private uint texMayaFluidProcedural_;

    /// <summary>Field number for the "tex_maya_fluid_transformed" field.</summary>
    public const int TexMayaFluidTransformedFieldNumber = 30981840;
    private uint texMayaFluidTransformed_;

    /// <summary>Field number for the "tex_maya_hair_color" field.</summary>
    public const int TexMayaHairColorFieldNumber = 23811707;
    private uint texMayaHairColor_;

    /// <summary>Field number for the "tex_maya_hair_incandescence" field.</summary>
    public const int TexMayaHairIncandescenceFieldNumber = 68730871;
    private uint texMayaHairIncandescence_;

    /// <summary>Field number for the "tex_maya_hair_transparency" field.</summary>
    public const int TexMayaHairTransparencyFieldNumber = 61430763;
    private uint texMayaHairTransparency_;

    /// <summary>Field number for the "tex_mesh_vertex_color" field.</summary>
    public const int TexMeshVertexColorFieldNumber = 80363034;
    private uint texMeshVertexColor_;

    /// <summary>Field number for the "tex_mesh_vertex_color_channel" field.</summary>
    public const int TexMeshVertexColorChannelFieldNumber = 64498073;
    private uint texMeshVertexColorChannel_;

    /// <summary>Field number for the "tex_mesh_vertex_color_with_default" field.</summary>
    public const int TexMeshVertexColorWithDefaultFieldNumber = 55241475;
    private uint texMeshVertexColorWithDefault_;

    /// <summary>Field number for the "tex_mix" field.</summary>
    public const int TexMixFieldNumber = 84486475;
    private uint texMix_;

    /// <summary>Field number for the "tex_modo_blend_layers_color" field.</summary>
    public const int TexModoBlendLayersColorFieldNumber = 20414567;
    private uint texModoBlendLayersColor_;

    /// <summary>Field number for the "tex_modo_blend_layers_scalar" field.</summary>
    public const int TexModoBlendLayersScalarFieldNumber = 21280146;
    private uint texModoBlendLayersScalar_;

    /// <summary>Field number for the "tex_modo_chan_mod_color_correct" field.</summary>
    public const int TexModoChanModColorCorrectFieldNumber = 35184626;
    private uint texModoChanModColorCorrect_;

    /// <summary>Field number for the "tex_modo_chan_mod_logic" field.</summary>
    public const int TexModoChanModLogicFieldNumber = 36808281;
    private uint texModoChanModLogic_;

    /// <summary>Field number for the "tex_modo_diffuse_roughness" field.</summary>
    public const int TexModoDiffuseRoughnessFieldNumber = 35494680;
    private uint texModoDiffuseRoughness_;

    /// <summary>Field number for the "tex_modo_environment_color" field.</summary>
    public const int TexModoEnvironmentColorFieldNumber = 37773099;
    private uint texModoEnvironmentColor_;

    /// <summary>Field number for the "tex_modo_extract_alpha" field.</summary>
    public const int TexModoExtractAlphaFieldNumber = 11142816;
    private uint texModoExtractAlpha_;

    /// <summary>Field number for the "tex_modo_extract_color" field.</summary>
    public const int TexModoExtractColorFieldNumber = 52718662;
    private uint texModoExtractColor_;

    /// <summary>Field number for the "tex_modo_fresnel_schlick" field.</summary>
    public const int TexModoFresnelSchlickFieldNumber = 27132166;
    private uint texModoFresnelSchlick_;

    /// <summary>Field number for the "tex_modo_invert" field.</summary>
    public const int TexModoInvertFieldNumber = 13904328;
    private uint texModoInvert_;

    /// <summary>Field number for the "tex_modo_invert_channels" field.</summary>
    public const int TexModoInvertChannelsFieldNumber = 42183666;
    private uint texModoInvertChannels_;

    /// <summary>Field number for the "tex_modo_invert_float" field.</summary>
    public const int TexModoInvertFloatFieldNumber = 60117252;
    private uint texModoInvertFloat_;

    /// <summary>Field number for the "tex_modo_low_high" field.</summary>
    public const int TexModoLowHighFieldNumber = 44579255;
    private uint texModoLowHigh_;

    /// <summary>Field number for the "tex_modo_max_color_component" field.</summary>
    public const int TexModoMaxColorComponentFieldNumber = 24086599;
    private uint texModoMaxColorComponent_;

    /// <summary>Field number for the "tex_modo_opacity_to_vray_weight" field.</summary>
    public const int TexModoOpacityToVrayWeightFieldNumber = 29225620;
    private uint texModoOpacityToVrayWeight_;

    /// <summary>Field number for the "tex_modo_process" field.</summary>
    public const int TexModoProcessFieldNumber = 29825345;
    private uint texModoProcess_;

    /// <summary>Field number for the "tex_modo_process_float" field.</summary>
    public const int TexModoProcessFloatFieldNumber = 17585584;
    private uint texModoProcessFloat_;

    /// <summary>Field number for the "tex_modo_ray_type" field.</summary>
    public const int TexModoRayTypeFieldNumber = 29395500;
    private uint texModoRayType_;

    /// <summary>Field number for the "tex_modo_reflection_roughness" field.</summary>
    public const int TexModoReflectionRoughnessFieldNumber = 63833670;
    private uint texModoReflectionRoughness_;

    /// <summary>Field number for the "tex_modo_refraction_roughness" field.</summary>
    public const int TexModoRefractionRoughnessFieldNumber = 68848024;
    private uint texModoRefractionRoughness_;

    /// <summary>Field number for the "tex_modo_sampler" field.</summary>
    public const int TexModoSamplerFieldNumber = 30340628;
    private uint texModoSampler_;

    /// <summary>Field number for the "tex_modo_specular_roughness" field.</summary>
    public const int TexModoSpecularRoughnessFieldNumber = 14060166;
    private uint texModoSpecularRoughness_;

    /// <summary>Field number for the "tex_modo_stencil" field.</summary>
    public const int TexModoStencilFieldNumber = 61876990;
    private uint texModoStencil_;

    /// <summary>Field number for the "tex_modo_swizzle" field.</summary>
    public const int TexModoSwizzleFieldNumber = 63904912;
    private uint texModoSwizzle_;

    /// <summary>Field number for the "tex_modo_uv_reset_and_falloff" field.</summary>
    public const int TexModoUvResetAndFalloffFieldNumber = 74661655;
    private uint texModoUvResetAndFalloff_;

    /// <summary>Field number for the "tex_motion_occlusion" field.</summary>
    public const int TexMotionOcclusionFieldNumber = 55495824;
    private uint texMotionOcclusion_;

    /// <summary>Field number for the "tex_multi" field.</summary>
    public const int TexMultiFieldNumber = 12528385;
    private uint texMulti_;

    /// <summary>Field number for the "tex_multi_float" field.</summary>
    public const int TexMultiFloatFieldNumber = 80532329;
    private uint texMultiFloat_;

    /// <summary>Field number for the "tex_multi_projection" field.</summary>
    public const int TexMultiProjectionFieldNumber = 64653768;
    private uint texMultiProjection_;

    /// <summary>Field number for the "tex_multi_x" field.</summary>
    public const int TexMultiXFieldNumber = 75133540;
    private uint texMultiX_;

    /// <summary>Field number for the "tex_noise" field.</summary>
    public const int TexNoiseFieldNumber = 32204823;
    private uint texNoise_;

    /// <summary>Field number for the "tex_noise_asgvis" field.</summary>
    public const int TexNoiseAsgvisFieldNumber = 45952554;
    private uint texNoiseAsgvis_;

    /// <summary>Field number for the "tex_noise_max" field.</summary>
    public const int TexNoiseMaxFieldNumber = 75540938;
    private uint texNoiseMax_;

    /// <summary>Field number for the "tex_noise_maya" field.</summary>
    public const int TexNoiseMayaFieldNumber = 41198525;
    private uint texNoiseMaya_;

    /// <summary>Field number for the "tex_normal_map_flip" field.</summary>
    public const int TexNormalMapFlipFieldNumber = 10920564;
    private uint texNormalMapFlip_;

    /// <summary>Field number for the "tex_ocio" field.</summary>
    public const int TexOcioFieldNumber = 48177751;
    private uint texOcio_;

    /// <summary>Field number for the "tex_osl" field.</summary>
    public const int TexOslFieldNumber = 61292130;
    private uint texOsl_;

    /// <summary>Field number for the "tex_open_vdb" field.</summary>
    public const int TexOpenVdbFieldNumber = 62665947;
    private uint texOpenVdb_;

    /// <summary>Field number for the "tex_output" field.</summary>
    public const int TexOutputFieldNumber = 14041949;
    private uint texOutput_;

    /// <summary>Field number for the "tex_particle_diffuse" field.</summary>
    public const int TexParticleDiffuseFieldNumber = 62095109;
    private uint texParticleDiffuse_;

    /// <summary>Field number for the "tex_particle_id" field.</summary>
    public const int TexParticleIdFieldNumber = 54171863;
    private uint texParticleId_;

    /// <summary>Field number for the "tex_particle_sampler" field.</summary>
    public const int TexParticleSamplerFieldNumber = 49942848;
    private uint texParticleSampler_;

    /// <summary>Field number for the "tex_particle_shape" field.</summary>
    public const int TexParticleShapeFieldNumber = 59455414;
    private uint texParticleShape_;

    /// <summary>Field number for the "tex_per_vertex_hair_sampler" field.</summary>
    public const int TexPerVertexHairSamplerFieldNumber = 44894382;
    private uint texPerVertexHairSampler_;

    /// <summary>Field number for the "tex_plus_minus_average" field.</summary>
    public const int TexPlusMinusAverageFieldNumber = 83551876;
    private uint texPlusMinusAverage_;

    /// <summary>Field number for the "tex_ptex" field.</summary>
    public const int TexPtexFieldNumber = 42194574;
    private uint texPtex_;

    /// <summary>Field number for the "tex_rgb_multiply_max" field.</summary>
    public const int TexRgbMultiplyMaxFieldNumber = 27062350;
    private uint texRgbMultiplyMax_;

    /// <summary>Field number for the "tex_rgb_tint_max" field.</summary>
    public const int TexRgbTintMaxFieldNumber = 66836323;
    private uint texRgbTintMax_;

    /// <summary>Field number for the "tex_rgb_to_hsv" field.</summary>
    public const int TexRgbToHsvFieldNumber = 62933195;
    private uint texRgbToHsv_;

    /// <summary>Field number for the "tex_ramp" field.</summary>
    public const int TexRampFieldNumber = 63752918;
    private uint texRamp_;

    /// <summary>Field number for the "tex_ray_switch" field.</summary>
    public const int TexRaySwitchFieldNumber = 51767981;
    private uint texRaySwitch_;

    /// <summary>Field number for the "tex_remap" field.</summary>
    public const int TexRemapFieldNumber = 58324133;
    private uint texRemap_;

    /// <summary>Field number for the "tex_remap_float" field.</summary>
    public const int TexRemapFloatFieldNumber = 18413634;
    private uint texRemapFloat_;

    /// <summary>Field number for the "tex_rgba_combine" field.</summary>
    public const int TexRgbaCombineFieldNumber = 63904753;
    private uint texRgbaCombine_;

    /// <summary>Field number for the "tex_rgba_split" field.</summary>
    public const int TexRgbaSplitFieldNumber = 39050820;
    private uint texRgbaSplit_;

    /// <summary>Field number for the "tex_rock" field.</summary>
    public const int TexRockFieldNumber = 54741564;
    private uint texRock_;

    /// <summary>Field number for the "tex_sampler" field.</summary>
    public const int TexSamplerFieldNumber = 82412089;
    private uint texSampler_;

    /// <summary>Field number for the "tex_scalar_curve" field.</summary>
    public const int TexScalarCurveFieldNumber = 23832117;
    private uint texScalarCurve_;

    /// <summary>Field number for the "tex_scalar_exponential" field.</summary>
    public const int TexScalarExponentialFieldNumber = 55010998;
    private uint texScalarExponential_;

    /// <summary>Field number for the "tex_scalar_hair_root_sampler" field.</summary>
    public const int TexScalarHairRootSamplerFieldNumber = 39586131;
    private uint texScalarHairRootSampler_;

    /// <summary>Field number for the "tex_scalar_math_basic" field.</summary>
    public const int TexScalarMathBasicFieldNumber = 66755490;
    private uint texScalarMathBasic_;

    /// <summary>Field number for the "tex_set_range" field.</summary>
    public const int TexSetRangeFieldNumber = 47102925;
    private uint texSetRange_;

    /// <summary>Field number for the "tex_simplex_noise" field.</summary>
    public const int TexSimplexNoiseFieldNumber = 28114301;
    private uint texSimplexNoise_;

    /// <summary>Field number for the "tex_sky" field.</summary>
    public const int TexSkyFieldNumber = 59610744;
    private uint texSky_;

    /// <summary>Field number for the "tex_smoke" field.</summary>
    public const int TexSmokeFieldNumber = 31557392;
    private uint texSmoke_;

    /// <summary>Field number for the "tex_snow" field.</summary>
    public const int TexSnowFieldNumber = 33684741;
    private uint texSnow_;

    /// <summary>Field number for the "tex_softbox" field.</summary>
    public const int TexSoftboxFieldNumber = 66618592;
    private uint texSoftbox_;

    /// <summary>Field number for the "tex_speckle" field.</summary>
    public const int TexSpeckleFieldNumber = 54473136;
    private uint texSpeckle_;

    /// <summary>Field number for the "tex_splat" field.</summary>
    public const int TexSplatFieldNumber = 79499406;
    private uint texSplat_;

    /// <summary>Field number for the "tex_stencil" field.</summary>
    public const int TexStencilFieldNumber = 14949493;
    private uint texStencil_;

    /// <summary>Field number for the "tex_stucco" field.</summary>
    public const int TexStuccoFieldNumber = 79775180;
    private uint texStucco_;

    /// <summary>Field number for the "tex_surf_incidence" field.</summary>
    public const int TexSurfIncidenceFieldNumber = 43391972;
    private uint texSurfIncidence_;

    /// <summary>Field number for the "tex_surface_luminance" field.</summary>
    public const int TexSurfaceLuminanceFieldNumber = 62812806;
    private uint texSurfaceLuminance_;

    /// <summary>Field number for the "tex_swirl" field.</summary>
    public const int TexSwirlFieldNumber = 75212991;
    private uint texSwirl_;

    /// <summary>Field number for the "tex_switch" field.</summary>
    public const int TexSwitchFieldNumber = 89734643;
    private uint texSwitch_;

    /// <summary>Field number for the "tex_switch_float" field.</summary>
    public const int TexSwitchFloatFieldNumber = 41739107;
    private uint texSwitchFloat_;

    /// <summary>Field number for the "tex_switch_int" field.</summary>
    public const int TexSwitchIntFieldNumber = 38731375;
    private uint texSwitchInt_;

    /// <summary>Field number for the "tex_switch_matrix" field.</summary>
    public const int TexSwitchMatrixFieldNumber = 73587877;
    private uint texSwitchMatrix_;

    /// <summary>Field number for the "tex_switch_transform" field.</summary>
    public const int TexSwitchTransformFieldNumber = 39912837;
    private uint texSwitchTransform_;

    /// <summary>Field number for the "tex_temperature" field.</summary>
    public const int TexTemperatureFieldNumber = 38590619;
    private uint texTemperature_;

    /// <summary>Field number for the "tex_temperature_to_color" field.</summary>
    public const int TexTemperatureToColorFieldNumber = 46623945;
    private uint texTemperatureToColor_;

    /// <summary>Field number for the "tex_thickness" field.</summary>
    public const int TexThicknessFieldNumber = 30496700;
    private uint texThickness_;

    /// <summary>Field number for the "tex_tiles" field.</summary>
    public const int TexTilesFieldNumber = 75897751;
    private uint texTiles_;

    /// <summary>Field number for the "tex_tri_planar" field.</summary>
    public const int TexTriPlanarFieldNumber = 83927783;
    private uint texTriPlanar_;

    /// <summary>Field number for the "tex_uvw" field.</summary>
    public const int TexUvwFieldNumber = 84613258;
    private uint texUvw_;

    /// <summary>Field number for the "tex_uvw_gen_to_texture" field.</summary>
    public const int TexUvwGenToTextureFieldNumber = 18209906;
    private uint texUvwGenToTexture_;

    /// <summary>Field number for the "tex_user_color" field.</summary>
    public const int TexUserColorFieldNumber = 30233028;
    private uint texUserColor_;

    /// <summary>Field number for the "tex_user_integer" field.</summary>
    public const int TexUserIntegerFieldNumber = 38398823;
    private uint texUserInteger_;

    /// <summary>Field number for the "tex_user_scalar" field.</summary>
    public const int TexUserScalarFieldNumber = 74875303;
    private uint texUserScalar_;

    /// <summary>Field number for the "tex_vray_fur_sampler" field.</summary>
    public const int TexVrayFurSamplerFieldNumber = 27037909;
    private uint texVrayFurSampler_;

    /// <summary>Field number for the "tex_vector_op" field.</summary>
    public const int TexVectorOpFieldNumber = 35738136;
    private uint texVectorOp_;

    /// <summary>Field number for the "tex_vector_product" field.</summary>
    public const int TexVectorProductFieldNumber = 68194471;
    private uint texVectorProduct_;

    /// <summary>Field number for the "tex_vector_to_color" field.</summary>
    public const int TexVectorToColorFieldNumber = 48178564;
    private uint texVectorToColor_;

    /// <summary>Field number for the "tex_vertex_color_direct" field.</summary>
    public const int TexVertexColorDirectFieldNumber = 32783923;
    private uint texVertexColorDirect_;

    /// <summary>Field number for the "tex_voxel_data" field.</summary>
    public const int TexVoxelDataFieldNumber = 39652233;
    private uint texVoxelData_;

    /// <summary>Field number for the "tex_water" field.</summary>
    public const int TexWaterFieldNumber = 30045002;
    private uint texWater_;

    /// <summary>Field number for the "tex_wood" field.</summary>
    public const int TexWoodFieldNumber = 60722748;
    private uint texWood_;

    /// <summary>Field number for the "tex_xsi_bitmap" field.</summary>
    public const int TexXsiBitmapFieldNumber = 77678075;
    private uint texXsiBitmap_;

    /// <summary>Field number for the "tex_xsi_cell" field.</summary>
    public const int TexXsiCellFieldNumber = 28046110;
    private uint texXsiCell_;

    /// <summary>Field number for the "tex_xsi_color_balance" field.</summary>
    public const int TexXsiColorBalanceFieldNumber = 64745078;
    private uint texXsiColorBalance_;

    /// <summary>Field number for the "tex_xsi_color_correction" field.</summary>
    public const int TexXsiColorCorrectionFieldNumber = 31764953;
    private uint texXsiColorCorrection_;

    /// <summary>Field number for the "tex_xsi_color_mix" field.</summary>
    public const int TexXsiColorMixFieldNumber = 49109123;
    private uint texXsiColorMix_;

    /// <summary>Field number for the "tex_xsi_fabric" field.</summary>
    public const int TexXsiFabricFieldNumber = 17848855;
    private uint texXsiFabric_;

    /// <summary>Field number for the "tex_xsi_falloff" field.</summary>
    public const int TexXsiFalloffFieldNumber = 80316927;
    private uint texXsiFalloff_;

    /// <summary>Field number for the "tex_xsi_flagstone" field.</summary>
    public const int TexXsiFlagstoneFieldNumber = 54775039;
    private uint texXsiFlagstone_;

    /// <summary>Field number for the "tex_xsi_gradient" field.</summary>
    public const int TexXsiGradientFieldNumber = 58644356;
    private uint texXsiGradient_;

    /// <summary>Field number for the "tex_xsi_hls_adjust" field.</summary>
    public const int TexXsiHlsAdjustFieldNumber = 16340652;
    private uint texXsiHlsAdjust_;

    /// <summary>Field number for the "tex_xsi_intensity" field.</summary>
    public const int TexXsiIntensityFieldNumber = 86121076;
    private uint texXsiIntensity_;

    /// <summary>Field number for the "tex_xsi_layered" field.</summary>
    public const int TexXsiLayeredFieldNumber = 25066839;
    private uint texXsiLayered_;

    /// <summary>Field number for the "tex_xsi_multi" field.</summary>
    public const int TexXsiMultiFieldNumber = 63756271;
    private uint texXsiMulti_;

    /// <summary>Field number for the "tex_xsi_normal_map" field.</summary>
    public const int TexXsiNormalMapFieldNumber = 22948537;
    private uint texXsiNormalMap_;

    /// <summary>Field number for the "tex_xsi_rgba_keyer" field.</summary>
    public const int TexXsiRgbaKeyerFieldNumber = 85864167;
    private uint texXsiRgbaKeyer_;

    /// <summary>Field number for the "tex_xsi_ripple" field.</summary>
    public const int TexXsiRippleFieldNumber = 76582629;
    private uint texXsiRipple_;

    /// <summary>Field number for the "tex_xsi_rock" field.</summary>
    public const int TexXsiRockFieldNumber = 39652830;
    private uint texXsiRock_;

    /// <summary>Field number for the "tex_xsi_scalar2_color" field.</summary>
    public const int TexXsiScalar2ColorFieldNumber = 40146367;
    private uint texXsiScalar2Color_;

    /// <summary>Field number for the "tex_xsi_scalar_invert" field.</summary>
    public const int TexXsiScalarInvertFieldNumber = 88658486;
    private uint texXsiScalarInvert_;

    /// <summary>Field number for the "tex_xsi_snow" field.</summary>
    public const int TexXsiSnowFieldNumber = 57029627;
    private uint texXsiSnow_;

    /// <summary>Field number for the "tex_xsi_vein" field.</summary>
    public const int TexXsiVeinFieldNumber = 82008247;
    private uint texXsiVein_;

    /// <summary>Field number for the "tex_xsi_vertex_color_lookup" field.</summary>
    public const int TexXsiVertexColorLookupFieldNumber = 82509999;
    private uint texXsiVertexColorLookup_;

    /// <summary>Field number for the "tex_xsi_weightmap_color_lookup" field.</summary>
    public const int TexXsiWeightmapColorLookupFieldNumber = 73326941;
    private uint texXsiWeightmapColorLookup_;

    /// <summary>Field number for the "tex_xsi_weightmap_lookup" field.</summary>
    public const int TexXsiWeightmapLookupFieldNumber = 81910286;
    private uint texXsiWeightmapLookup_;

    /// <summary>Field number for the "tex_xsi_wood" field.</summary>
    public const int TexXsiWoodFieldNumber = 80912776;
    private uint texXsiWood_;

    /// <summary>Field number for the "transform_to_tex" field.</summary>
    public const int TransformToTexFieldNumber = 64391164;
    private uint transformToTex_;

    /// <summary>Field number for the "trimming_region" field.</summary>
    public const int TrimmingRegionFieldNumber = 44329387;
    private uint trimmingRegion_;

    /// <summary>Field number for the "trimming_regions_complex" field.</summary>
    public const int TrimmingRegionsComplexFieldNumber = 57411727;
    private uint trimmingRegionsComplex_;

    /// <summary>Field number for the "uvw_gen_bercon" field.</summary>
    public const int UvwGenBerconFieldNumber = 81833509;
    private uint uvwGenBercon_;

    /// <summary>Field number for the "uvw_gen_channel" field.</summary>
    public const int UvwGenChannelFieldNumber = 11644547;
    private uint uvwGenChannel_;

    /// <summary>Field number for the "uvw_gen_environment" field.</summary>
    public const int UvwGenEnvironmentFieldNumber = 55192934;
    private uint uvwGenEnvironment_;

    /// <summary>Field number for the "uvw_gen_explicit" field.</summary>
    public const int UvwGenExplicitFieldNumber = 79190860;
    private uint uvwGenExplicit_;

    /// <summary>Field number for the "uvw_gen_maya_place2d_texture" field.</summary>
    public const int UvwGenMayaPlace2DTextureFieldNumber = 71067829;
    /// <summary>
    /// "place2d" in the proto name becomes "Place2D" in the C# names, which follows the generator's
    /// casing rule after a digit.
    /// </summary>
    private uint uvwGenMayaPlace2DTexture_;

    /// <summary>Field number for the "uvw_gen_modo" field.</summary>
    public const int UvwGenModoFieldNumber = 39864667;
    private uint uvwGenModo_;

    /// <summary>Field number for the "uvw_gen_object" field.</summary>
    public const int UvwGenObjectFieldNumber = 77201936;
    private uint uvwGenObject_;

    /// <summary>Field number for the "uvw_gen_object_bbox" field.</summary>
    public const int UvwGenObjectBBoxFieldNumber = 12840116;
    private uint uvwGenObjectBBox_;

    /// <summary>Field number for the "uvw_gen_planar_world" field.</summary>
    public const int UvwGenPlanarWorldFieldNumber = 23143623;
    private uint uvwGenPlanarWorld_;

    /// <summary>Field number for the "uvw_gen_projection" field.</summary>
    public const int UvwGenProjectionFieldNumber = 78019703;
    private uint uvwGenProjection_;

    /// <summary>Field number for the "uvw_gen_switch" field.</summary>
    public const int UvwGenSwitchFieldNumber = 43968715;
    private uint uvwGenSwitch_;

    /// <summary>Field number for the "vray_clipper" field.</summary>
    public const int VrayClipperFieldNumber = 56701750;
    private uint vrayClipper_;

    /// <summary>Field number for the "vray_scene" field.</summary>
    public const int VraySceneFieldNumber = 73157577;
    private uint vrayScene_;

    /// <summary>Field number for the "vray_stereoscopic_settings" field.</summary>
    public const int VrayStereoscopicSettingsFieldNumber = 64211332;
    private uint vrayStereoscopicSettings_;

    /// <summary>Field number for the "volume_aerial_perspective" field.</summary>
    public const int VolumeAerialPerspectiveFieldNumber = 47414547;
    private uint volumeAerialPerspective_;

    /// <summary>Field number for the "volume_channels" field.</summary>
    public const int VolumeChannelsFieldNumber = 76952118;
    private uint volumeChannels_;

    /// <summary>Field number for the "volume_fog" field.</summary>
    public const int VolumeFogFieldNumber = 50120981;
    private uint volumeFog_;

    /// <summary>Field number for the "volume_multi" field.</summary>
    public const int VolumeMultiFieldNumber = 69514283;
    private uint volumeMulti_;

    /// <summary>Field number for the "volume_scatter_fog" field.</summary>
    public const int VolumeScatterFogFieldNumber = 38426570;
    private uint volumeScatterFog_;

    /// <summary>Field number for the "volume_vray_toon" field.</summary>
    public const int VolumeVrayToonFieldNumber = 88454712;
    private uint volumeVrayToon_;

    /// <summary>Field number for the "tex_render_hair" field.</summary>
    public const int TexRenderHairFieldNumber = 23250195;
    private uint texRenderHair_;

    /// <summary>Field number for the "tex_xsi_color2_alpha" field.</summary>
    public const int TexXsiColor2AlphaFieldNumber = 25976512;
    private uint texXsiColor2Alpha_;

    /// <summary>Field number for the "tex_xsi_color2_vector" field.</summary>
    public const int TexXsiColor2VectorFieldNumber = 44941644;
    private uint texXsiColor2Vector_;

    /// <summary>Field number for the "volume_xsi_multi" field.</summary>
    public const int VolumeXsiMultiFieldNumber = 41267916;
    private uint volumeXsiMulti_;

    /// <summary>Field number for the "xsi_uvw_gen_channel" field.</summary>
    public const int XsiUvwGenChannelFieldNumber = 85278640;
    private uint xsiUvwGenChannel_;

    /// <summary>Field number for the "xsi_uvw_gen_environment" field.</summary>
    public const int XsiUvwGenEnvironmentFieldNumber = 74770399;
    /// <summary>
    /// This is the last count field declared. Declaration order does not affect the wire format,
    /// because each value is identified only by its field number.
    /// </summary>
    private uint xsiUvwGenEnvironment_;
  }
}

#endregion
