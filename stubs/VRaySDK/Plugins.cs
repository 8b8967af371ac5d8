// Stand-in for the renderer SDK (not the real product): the plugin classes with the parameters the add-in sets.
using System.Collections.Generic;

namespace VRay.Plugins
{
    // Each property reads and writes the parameter named by the snake_case form of its name (FresnelIor -> fresnel_ior).
    public static class BRDFVRayMtlTranslucency { public const int None = 0; }
    public static class BitmapBufferColorSpaceType { public const int LINEAR = 0; public const int MONITOR_SRGB = 2; }
    public static class BitmapPlacementType { public const int Place = 1; }
    public static class TexBitmapPlacementType { public const int Front = 0; }
    public static class ColorSpaceMode { public const int Color_space_sRGB = 1; }
    public enum ModuleType { Unknown }
    public class BRDFBump : Plugin
    {
        public IPluginRef BaseBrdf { get => Get<IPluginRef>(); set => Set(value); }
        public object BumpTexColor { get => Get<object>(); set => Set(value); }
        public object BumpTexMultTex { get => Get<object>(); set => Set(value); }
        public int MapType { get => Get<int>(); set => Set(value); }
        public object NormalMapMult { get => Get<object>(); set => Set(value); }
    }
    public class BRDFCarPaint : Plugin
    {
        public float BaseBumpAmount { get => Get<float>(); set => Set(value); }
        public float BaseBumpFloat { get => Get<float>(); set => Set(value); }
        public object BaseColor { get => Get<object>(); set => Set(value); }
        public float BaseGlossiness { get => Get<float>(); set => Set(value); }
        public float BaseReflection { get => Get<float>(); set => Set(value); }
        public float CoatBumpAmount { get => Get<float>(); set => Set(value); }
        public float CoatBumpFloat { get => Get<float>(); set => Set(value); }
        public object CoatColor { get => Get<object>(); set => Set(value); }
        public float CoatGlossiness { get => Get<float>(); set => Set(value); }
        public float CoatStrength { get => Get<float>(); set => Set(value); }
        public object EnvironmentOverride { get => Get<object>(); set => Set(value); }
        public object FlakeColor { get => Get<object>(); set => Set(value); }
        public float FlakeDensity { get => Get<float>(); set => Set(value); }
        public float FlakeGlossiness { get => Get<float>(); set => Set(value); }
        public float FlakeOrientation { get => Get<float>(); set => Set(value); }
        public float FlakeScale { get => Get<float>(); set => Set(value); }
        public float FlakeSize { get => Get<float>(); set => Set(value); }
        public int MappingChannel { get => Get<int>(); set => Set(value); }
    }
    public class BRDFLayered : Plugin
    {
        public IList<object> Brdfs { get => Get<IList<object>>(); set => Set(value); }
        public IList<object> Weights { get => Get<IList<object>>(); set => Set(value); }
    }
    public class BRDFScanned : Plugin
    {
        public string File { get => Get<string>(); set => Set(value); }
        public int[] ParamBlock { get => Get<int[]>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
    }
    public class BRDFVRayMtl : Plugin
    {
        public object Anisotropy { get => Get<object>(); set => Set(value); }
        public object AnisotropyRotation { get => Get<object>(); set => Set(value); }
        public int BrdfType { get => Get<int>(); set => Set(value); }
        public object Diffuse { get => Get<object>(); set => Set(value); }
        public Color FogColor { get => Get<Color>(); set => Set(value); }
        public float FogMult { get => Get<float>(); set => Set(value); }
        public bool Fresnel { get => Get<bool>(); set => Set(value); }
        public object FresnelIor { get => Get<object>(); set => Set(value); }
        public bool FresnelIorLock { get => Get<bool>(); set => Set(value); }
        public object HilightGlossiness { get => Get<object>(); set => Set(value); }
        public bool HilightGlossinessLock { get => Get<bool>(); set => Set(value); }
        public object Opacity { get => Get<object>(); set => Set(value); }
        public object Reflect { get => Get<object>(); set => Set(value); }
        public int ReflectDepth { get => Get<int>(); set => Set(value); }
        public float ReflectDimDistance { get => Get<float>(); set => Set(value); }
        public bool ReflectDimDistanceOn { get => Get<bool>(); set => Set(value); }
        public object ReflectGlossiness { get => Get<object>(); set => Set(value); }
        public object Refract { get => Get<object>(); set => Set(value); }
        public int RefractAffectAlpha { get => Get<int>(); set => Set(value); }
        public bool RefractAffectShadows { get => Get<bool>(); set => Set(value); }
        public object RefractGlossiness { get => Get<object>(); set => Set(value); }
        public object RefractIor { get => Get<object>(); set => Set(value); }
        public object Roughness { get => Get<object>(); set => Set(value); }
        public object SelfIllumination { get => Get<object>(); set => Set(value); }
        public int Translucency { get => Get<int>(); set => Set(value); }
        public object TranslucencyColor { get => Get<object>(); set => Set(value); }
        public float TranslucencyScatterCoeff { get => Get<float>(); set => Set(value); }
        public float TranslucencyScatterDir { get => Get<float>(); set => Set(value); }
        public float TranslucencyThickness { get => Get<float>(); set => Set(value); }
    }
    public class BitmapBuffer : Plugin
    {
        public int ColorSpace { get => Get<int>(); set => Set(value); }
        public string File { get => Get<string>(); set => Set(value); }
    }
    public class EnvironmentFog : Plugin
    {
        public bool AffectBackground { get => Get<bool>(); set => Set(value); }
        public bool AffectGi { get => Get<bool>(); set => Set(value); }
        public bool AffectReflections { get => Get<bool>(); set => Set(value); }
        public bool AffectRefractions { get => Get<bool>(); set => Set(value); }
        public bool AffectShadows { get => Get<bool>(); set => Set(value); }
        public Color Color { get => Get<Color>(); set => Set(value); }
        public float Distance { get => Get<float>(); set => Set(value); }
        public Color Emission { get => Get<Color>(); set => Set(value); }
        public float EmissionMult { get => Get<float>(); set => Set(value); }
        public bool Enabled { get => Get<bool>(); set => Set(value); }
        public float Height { get => Get<float>(); set => Set(value); }
        public int LightMode { get => Get<int>(); set => Set(value); }
        public IList<object> Lights { get => Get<IList<object>>(); set => Set(value); }
        public bool UseHeight { get => Get<bool>(); set => Set(value); }
    }
    public class GeomMeshFile : Plugin
    {
        public string File { get => Get<string>(); set => Set(value); }
    }
    public class GeomStaticMesh : Plugin
    {
        public bool DynamicGeometry { get => Get<bool>(); set => Set(value); }
        public IList<int> FaceMtlIDs { get => Get<IList<int>>(); set => Set(value); }
        public IList<int> Faces { get => Get<IList<int>>(); set => Set(value); }
        public IList<object> MapChannels { get => Get<IList<object>>(); set => Set(value); }
        public IList<Vector> Vertices { get => Get<IList<Vector>>(); set => Set(value); }
        public float WeldThreshold { get => Get<float>(); set => Set(value); }
    }
    public class LightDome : Plugin
    {
        public bool AffectAlpha { get => Get<bool>(); set => Set(value); }
        public bool AffectReflections { get => Get<bool>(); set => Set(value); }
        public bool DomeAdaptive { get => Get<bool>(); set => Set(value); }
        public bool DomeSpherical { get => Get<bool>(); set => Set(value); }
        public IPluginRef DomeTex { get => Get<IPluginRef>(); set => Set(value); }
        public float Intensity { get => Get<float>(); set => Set(value); }
        public bool Invisible { get => Get<bool>(); set => Set(value); }
        public float ShadowBias { get => Get<float>(); set => Set(value); }
        public int Units { get => Get<int>(); set => Set(value); }
        public bool UseDomeTex { get => Get<bool>(); set => Set(value); }
    }
    public class LightIESMax : Plugin
    {
        public bool AffectDiffuse { get => Get<bool>(); set => Set(value); }
        public bool AffectSpecular { get => Get<bool>(); set => Set(value); }
        public bool AreaSpeculars { get => Get<bool>(); set => Set(value); }
        public float CutoffThreshold { get => Get<float>(); set => Set(value); }
        public float DiffuseContribution { get => Get<float>(); set => Set(value); }
        public bool Enabled { get => Get<bool>(); set => Set(value); }
        public Color FilterColor { get => Get<Color>(); set => Set(value); }
        public string IesFile { get => Get<string>(); set => Set(value); }
        public float IesLightDiameter { get => Get<float>(); set => Set(value); }
        public float IesLightHeight { get => Get<float>(); set => Set(value); }
        public float IesLightLength { get => Get<float>(); set => Set(value); }
        public int IesLightShape { get => Get<int>(); set => Set(value); }
        public float IesLightWidth { get => Get<float>(); set => Set(value); }
        public int Nsamples { get => Get<int>(); set => Set(value); }
        public bool OverridePrescribedPower { get => Get<bool>(); set => Set(value); }
        public float Power { get => Get<float>(); set => Set(value); }
        public float ShadowBias { get => Get<float>(); set => Set(value); }
        public int ShadowSubdivs { get => Get<int>(); set => Set(value); }
        public bool Shadows { get => Get<bool>(); set => Set(value); }
        public int SoftShadows { get => Get<int>(); set => Set(value); }
        public float SpecularContribution { get => Get<float>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
    }
    public class LightRectangle : Plugin
    {
        public float Directional { get => Get<float>(); set => Set(value); }
        public bool DoubleSided { get => Get<bool>(); set => Set(value); }
        public bool Enabled { get => Get<bool>(); set => Set(value); }
        public float Intensity { get => Get<float>(); set => Set(value); }
        public bool Invisible { get => Get<bool>(); set => Set(value); }
        public bool IsDisc { get => Get<bool>(); set => Set(value); }
        public int Nsamples { get => Get<int>(); set => Set(value); }
        public float ShadowBias { get => Get<float>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
        public float USize { get => Get<float>(); set => Set(value); }
        public int Units { get => Get<int>(); set => Set(value); }
        public float VSize { get => Get<float>(); set => Set(value); }
    }
    public class LightSphere : Plugin
    {
        public bool AffectDiffuse { get => Get<bool>(); set => Set(value); }
        public bool AffectSpecular { get => Get<bool>(); set => Set(value); }
        public float CutoffThreshold { get => Get<float>(); set => Set(value); }
        public float DiffuseContribution { get => Get<float>(); set => Set(value); }
        public bool Enabled { get => Get<bool>(); set => Set(value); }
        public float Intensity { get => Get<float>(); set => Set(value); }
        public bool Invisible { get => Get<bool>(); set => Set(value); }
        public int Nsamples { get => Get<int>(); set => Set(value); }
        public float Radius { get => Get<float>(); set => Set(value); }
        public float ShadowBias { get => Get<float>(); set => Set(value); }
        public bool Shadows { get => Get<bool>(); set => Set(value); }
        public float SpecularContribution { get => Get<float>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
        public int Units { get => Get<int>(); set => Set(value); }
    }
    public class LightSpotMax : Plugin
    {
        public float CutoffThreshold { get => Get<float>(); set => Set(value); }
        public int DecayType { get => Get<int>(); set => Set(value); }
        public bool Enabled { get => Get<bool>(); set => Set(value); }
        public float Fallsize { get => Get<float>(); set => Set(value); }
        public float Hotspot { get => Get<float>(); set => Set(value); }
        public float Intensity { get => Get<float>(); set => Set(value); }
        public int Nsamples { get => Get<int>(); set => Set(value); }
        public float RectAspect { get => Get<float>(); set => Set(value); }
        public float ShadowBias { get => Get<float>(); set => Set(value); }
        public float ShadowRadius { get => Get<float>(); set => Set(value); }
        public float ShadowRadius1 { get => Get<float>(); set => Set(value); }
        public float ShadowRadius2 { get => Get<float>(); set => Set(value); }
        public int ShadowShape { get => Get<int>(); set => Set(value); }
        public int ShapeType { get => Get<int>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
        public int Units { get => Get<int>(); set => Set(value); }
    }
    public class MtlASGVIS : Plugin
    {
        public Color MaterialIdColor { get => Get<Color>(); set => Set(value); }
    }
    public class MtlMaterialID : Plugin
    {
        public IPluginRef BaseMtl { get => Get<IPluginRef>(); set => Set(value); }
        public object MaterialIdColor { get => Get<object>(); set => Set(value); }
        public int MaterialIdNumber { get => Get<int>(); set => Set(value); }
    }
    public class MtlSingleBRDF : Plugin
    {
        public IPluginRef Brdf { get => Get<IPluginRef>(); set => Set(value); }
        public int DoubleSided { get => Get<int>(); set => Set(value); }
    }
    public class MtlVRmat : Plugin
    {
        public string Filename { get => Get<string>(); set => Set(value); }
        public string Mtlname { get => Get<string>(); set => Set(value); }
        public string ParamOverrideAll { get => Get<string>(); set => Set(value); }
    }
    public class Node : Plugin
    {
        public IPluginRef Geometry { get => Get<IPluginRef>(); set => Set(value); }
        public IPluginRef Material { get => Get<IPluginRef>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
        public bool Visible { get => Get<bool>(); set => Set(value); }
    }
    public class RenderChannelColor : Plugin
    {
        public int Alias { get => Get<int>(); set => Set(value); }
        public bool ColorMapping { get => Get<bool>(); set => Set(value); }
        public bool ConsiderForAa { get => Get<bool>(); set => Set(value); }
        public bool Denoise { get => Get<bool>(); set => Set(value); }
        public bool DeriveRawChannels { get => Get<bool>(); set => Set(value); }
        public bool Filtering { get => Get<bool>(); set => Set(value); }
        public string RenderChannelColorName { get => Get<string>(); set => Set(value); }
    }
    public class RenderChannelRenderID : Plugin
    {
        public string RenderChannelRenderIDName { get => Get<string>(); set => Set(value); }
    }
    public class RenderChannelZDepth : Plugin
    {
        public float DepthBlack { get => Get<float>(); set => Set(value); }
        public bool DepthClamp { get => Get<bool>(); set => Set(value); }
        public bool DepthFromCamera { get => Get<bool>(); set => Set(value); }
        public float DepthWhite { get => Get<float>(); set => Set(value); }
        public bool Filtering { get => Get<bool>(); set => Set(value); }
        public string RenderChannelZDepthName { get => Get<string>(); set => Set(value); }
    }
    public class SettingsEXR : Plugin
    {
        public int BitsPerChannel { get => Get<int>(); set => Set(value); }
        public int Compression { get => Get<int>(); set => Set(value); }
    }
    public class SettingsEnvironment : Plugin
    {
        public object BgTex { get => Get<object>(); set => Set(value); }
        public IList<object> EnvironmentVolume { get => Get<IList<object>>(); set => Set(value); }
        public object GiTex { get => Get<object>(); set => Set(value); }
        public object ReflectTex { get => Get<object>(); set => Set(value); }
        public object RefractTex { get => Get<object>(); set => Set(value); }
        public bool UseBg { get => Get<bool>(); set => Set(value); }
        public bool UseGi { get => Get<bool>(); set => Set(value); }
        public bool UseReflect { get => Get<bool>(); set => Set(value); }
        public bool UseRefract { get => Get<bool>(); set => Set(value); }
    }
    public class SettingsImageSampler : Plugin
    {
        public int DmcMaxSubdivs { get => Get<int>(); set => Set(value); }
        public int DmcMinSubdivs { get => Get<int>(); set => Set(value); }
        public float DmcThreshold { get => Get<float>(); set => Set(value); }
        public int ProgressiveMaxSubdivs { get => Get<int>(); set => Set(value); }
        public int ProgressiveMinSubdivs { get => Get<int>(); set => Set(value); }
        public float ProgressiveThreshold { get => Get<float>(); set => Set(value); }
        public int Type { get => Get<int>(); set => Set(value); }
    }
    public class SettingsJPEG : Plugin
    {
        public int Quality { get => Get<int>(); set => Set(value); }
    }
    public class SettingsOutput : Plugin
    {
        public int BmpHeight { get => Get<int>(); set => Set(value); }
        public int BmpWidth { get => Get<int>(); set => Set(value); }
        public string ImgFile { get => Get<string>(); set => Set(value); }
        public int ImgHeight { get => Get<int>(); set => Set(value); }
        public bool ImgNoAlpha { get => Get<bool>(); set => Set(value); }
        public bool ImgRawFile { get => Get<bool>(); set => Set(value); }
        public bool ImgSeparateAlpha { get => Get<bool>(); set => Set(value); }
        public int ImgWidth { get => Get<int>(); set => Set(value); }
    }
    public class SettingsPNG : Plugin
    {
        public int BitsPerChannel { get => Get<int>(); set => Set(value); }
        public int Compression { get => Get<int>(); set => Set(value); }
    }
    public class SettingsSGI : Plugin
    {
        public int BitsPerChannel { get => Get<int>(); set => Set(value); }
    }
    public class SettingsTGA : Plugin
    {
        public int Compression { get => Get<int>(); set => Set(value); }
    }
    public class SettingsTIFF : Plugin
    {
        public int BitsPerChannel { get => Get<int>(); set => Set(value); }
    }
    public class SunLight : Plugin
    {
        public bool AffectDiffuse { get => Get<bool>(); set => Set(value); }
        public bool AffectSpecular { get => Get<bool>(); set => Set(value); }
        public float BlendAngle { get => Get<float>(); set => Set(value); }
        public float CausticMult { get => Get<float>(); set => Set(value); }
        public int CausticSubdivs { get => Get<int>(); set => Set(value); }
        public int ColorMode { get => Get<int>(); set => Set(value); }
        public float DiffuseMult { get => Get<float>(); set => Set(value); }
        public Color FilterColor { get => Get<Color>(); set => Set(value); }
        public Color GroundAlbedo { get => Get<Color>(); set => Set(value); }
        public float HorizonOffset { get => Get<float>(); set => Set(value); }
        public float IntensityMultiplier { get => Get<float>(); set => Set(value); }
        public bool Invisible { get => Get<bool>(); set => Set(value); }
        public float PhotonRadius { get => Get<float>(); set => Set(value); }
        public int PhotonSubdivs { get => Get<int>(); set => Set(value); }
        public float ShadowBias { get => Get<float>(); set => Set(value); }
        public Color ShadowColor { get => Get<Color>(); set => Set(value); }
        public bool Shadows { get => Get<bool>(); set => Set(value); }
        public float SizeMultiplier { get => Get<float>(); set => Set(value); }
        public int SkyModel { get => Get<int>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
    }
    public class TexAColor : Plugin
    {
        public object Texture { get => Get<object>(); set => Set(value); }
    }
    public class TexAColorOp : Plugin
    {
        public object ColorA { get => Get<object>(); set => Set(value); }
        public object ColorB { get => Get<object>(); set => Set(value); }
        public int Mode { get => Get<int>(); set => Set(value); }
        public object MultA { get => Get<object>(); set => Set(value); }
    }
    public class TexBerconWood : Plugin
    {
        public float AngleStr { get => Get<float>(); set => Set(value); }
        public bool GrainLock { get => Get<bool>(); set => Set(value); }
        public float GrainStr { get => Get<float>(); set => Set(value); }
        public object NoiseColor1 { get => Get<object>(); set => Set(value); }
        public object NoiseColor2 { get => Get<object>(); set => Set(value); }
        public float RadialStr { get => Get<float>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
        public float WoodSize { get => Get<float>(); set => Set(value); }
        public int WoodType { get => Get<int>(); set => Set(value); }
    }
    public class TexBitmap : Plugin
    {
        public IPluginRef Bitmap { get => Get<IPluginRef>(); set => Set(value); }
        public object ColorMult { get => Get<object>(); set => Set(value); }
        public object ColorOffset { get => Get<object>(); set => Set(value); }
        public float H { get => Get<float>(); set => Set(value); }
        public bool Invert { get => Get<bool>(); set => Set(value); }
        public bool InvertAlpha { get => Get<bool>(); set => Set(value); }
        public object NouvwColor { get => Get<object>(); set => Set(value); }
        public int PlacementType { get => Get<int>(); set => Set(value); }
        public int Tile { get => Get<int>(); set => Set(value); }
        public bool TileU { get => Get<bool>(); set => Set(value); }
        public bool TileV { get => Get<bool>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
    }
    public class TexBlend : Plugin
    {
        public object BlendAmount { get => Get<object>(); set => Set(value); }
        public object ColorA { get => Get<object>(); set => Set(value); }
        public object ColorB { get => Get<object>(); set => Set(value); }
        public bool Composite { get => Get<bool>(); set => Set(value); }
    }
    public class TexChecker : Plugin
    {
        public object BlackColor { get => Get<object>(); set => Set(value); }
        public object NouvwColor { get => Get<object>(); set => Set(value); }
        public bool TileU { get => Get<bool>(); set => Set(value); }
        public bool TileV { get => Get<bool>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
        public object WhiteColor { get => Get<object>(); set => Set(value); }
    }
    public class TexCombineColor : Plugin
    {
        public Color Color { get => Get<Color>(); set => Set(value); }
        public object Texture { get => Get<object>(); set => Set(value); }
        public float TextureMultiplier { get => Get<float>(); set => Set(value); }
    }
    public class TexFalloff : Plugin
    {
        public object Color1 { get => Get<object>(); set => Set(value); }
        public object Color2 { get => Get<object>(); set => Set(value); }
        public int TexFalloffType { get => Get<int>(); set => Set(value); }
    }
    public class TexFloatToColor : Plugin { }
    public class TexFresnel : Plugin
    {
        public object BlackColor { get => Get<object>(); set => Set(value); }
        public float FresnelIor { get => Get<float>(); set => Set(value); }
        public float RefractIor { get => Get<float>(); set => Set(value); }
        public object WhiteColor { get => Get<object>(); set => Set(value); }
    }
    public class TexGradRamp : Plugin
    {
        public IList<object> Colors { get => Get<IList<object>>(); set => Set(value); }
        public int GradientType { get => Get<int>(); set => Set(value); }
        public IList<int> Interpolation { get => Get<IList<int>>(); set => Set(value); }
        public float NoiseAmount { get => Get<float>(); set => Set(value); }
        public float NoiseLevels { get => Get<float>(); set => Set(value); }
        public float NoisePhase { get => Get<float>(); set => Set(value); }
        public float NoiseSize { get => Get<float>(); set => Set(value); }
        public float NoiseSmooth { get => Get<float>(); set => Set(value); }
        public float NoiseTresholdHigh { get => Get<float>(); set => Set(value); }
        public float NoiseTresholdLow { get => Get<float>(); set => Set(value); }
        public int NoiseType { get => Get<int>(); set => Set(value); }
        public object NouvwColor { get => Get<object>(); set => Set(value); }
        public IList<float> Positions { get => Get<IList<float>>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
    }
    public class TexLayeredMax : Plugin
    {
        public IList<int> BlendModes { get => Get<IList<int>>(); set => Set(value); }
        public IList<object> Masks { get => Get<IList<object>>(); set => Set(value); }
        public IList<object> Textures { get => Get<IList<object>>(); set => Set(value); }
    }
    public class TexMarbleMax : Plugin
    {
        public object Color1 { get => Get<object>(); set => Set(value); }
        public object Color2 { get => Get<object>(); set => Set(value); }
        public float Size { get => Get<float>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
        public float VeinWidth { get => Get<float>(); set => Set(value); }
    }
    public class TexNoise : Plugin
    {
        public float Amplitude1 { get => Get<float>(); set => Set(value); }
        public float AmplitudeRatio { get => Get<float>(); set => Set(value); }
        public object Color1 { get => Get<object>(); set => Set(value); }
        public object Color1Tex { get => Get<object>(); set => Set(value); }
        public float Color1TexMult { get => Get<float>(); set => Set(value); }
        public object Color2 { get => Get<object>(); set => Set(value); }
        public object Color2Tex { get => Get<object>(); set => Set(value); }
        public float Color2TexMult { get => Get<float>(); set => Set(value); }
        public float Frequency1 { get => Get<float>(); set => Set(value); }
        public float FrequencyRatio { get => Get<float>(); set => Set(value); }
        public int Inflection { get => Get<int>(); set => Set(value); }
        public int NoiseType { get => Get<int>(); set => Set(value); }
        public float Octaves { get => Get<float>(); set => Set(value); }
        public float Persistence { get => Get<float>(); set => Set(value); }
        public object Scale { get => Get<object>(); set => Set(value); }
        public float UvNoiseSize { get => Get<float>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
    }
    public class TexNoiseMax : Plugin
    {
        public object Color1 { get => Get<object>(); set => Set(value); }
        public object Color2 { get => Get<object>(); set => Set(value); }
        public object High { get => Get<object>(); set => Set(value); }
        public object Iterations { get => Get<object>(); set => Set(value); }
        public object Low { get => Get<object>(); set => Set(value); }
        public object NouvwColor { get => Get<object>(); set => Set(value); }
        public object Phase { get => Get<object>(); set => Set(value); }
        public object Size { get => Get<object>(); set => Set(value); }
        public int TexNoiseMaxType { get => Get<int>(); set => Set(value); }
        public bool TileU { get => Get<bool>(); set => Set(value); }
        public bool TileV { get => Get<bool>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
    }
    public class TexSky : Plugin
    {
        public float HorizIllum { get => Get<float>(); set => Set(value); }
        public float IntensityMultiplier { get => Get<float>(); set => Set(value); }
        public bool Invisible { get => Get<bool>(); set => Set(value); }
        public float Ozone { get => Get<float>(); set => Set(value); }
        public float SizeMultiplier { get => Get<float>(); set => Set(value); }
        public int SkyModel { get => Get<int>(); set => Set(value); }
        public IPluginRef Sun { get => Get<IPluginRef>(); set => Set(value); }
        public float Turbidity { get => Get<float>(); set => Set(value); }
        public float WaterVapour { get => Get<float>(); set => Set(value); }
    }
    public class TexSpeckle : Plugin
    {
        public object Color1 { get => Get<object>(); set => Set(value); }
        public object Color2 { get => Get<object>(); set => Set(value); }
        public object NouvwColor { get => Get<object>(); set => Set(value); }
        public float Size { get => Get<float>(); set => Set(value); }
        public bool TileU { get => Get<bool>(); set => Set(value); }
        public bool TileV { get => Get<bool>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
    }
    public class TexTemperature : Plugin
    {
        public int ColorMode { get => Get<int>(); set => Set(value); }
        public float RgbMultiplier { get => Get<float>(); set => Set(value); }
        public object Temperature { get => Get<object>(); set => Set(value); }
    }
    public class TexTiles : Plugin
    {
        public object ColorMortar { get => Get<object>(); set => Set(value); }
        public object ColorTiles { get => Get<object>(); set => Set(value); }
        public float ColorVariance { get => Get<float>(); set => Set(value); }
        public float ColumnChange { get => Get<float>(); set => Set(value); }
        public bool ColumnModify { get => Get<bool>(); set => Set(value); }
        public float EdgeRoughness { get => Get<float>(); set => Set(value); }
        public float FadeVariance { get => Get<float>(); set => Set(value); }
        public float HorizontalCount { get => Get<float>(); set => Set(value); }
        public float HorizontalGap { get => Get<float>(); set => Set(value); }
        public float LineShift { get => Get<float>(); set => Set(value); }
        public object NouvwColor { get => Get<object>(); set => Set(value); }
        public int PerColumn { get => Get<int>(); set => Set(value); }
        public int PerRow { get => Get<int>(); set => Set(value); }
        public int RandomSeed { get => Get<int>(); set => Set(value); }
        public float RandomShift { get => Get<float>(); set => Set(value); }
        public float RowChange { get => Get<float>(); set => Set(value); }
        public bool RowModify { get => Get<bool>(); set => Set(value); }
        public bool TileU { get => Get<bool>(); set => Set(value); }
        public bool TileV { get => Get<bool>(); set => Set(value); }
        public IPluginRef Uvwgen { get => Get<IPluginRef>(); set => Set(value); }
        public float VerticalCount { get => Get<float>(); set => Set(value); }
        public float VerticalGap { get => Get<float>(); set => Set(value); }
    }
    public class UVWGenChannel : Plugin
    {
        public int CropU { get => Get<int>(); set => Set(value); }
        public int CropV { get => Get<int>(); set => Set(value); }
        public Transform TexTransform { get => Get<Transform>(); set => Set(value); }
        public Transform UvwTransform { get => Get<Transform>(); set => Set(value); }
        public int WrapMode { get => Get<int>(); set => Set(value); }
        public int WrapU { get => Get<int>(); set => Set(value); }
        public int WrapV { get => Get<int>(); set => Set(value); }
    }
    public class UVWGenEnvironment : Plugin
    {
        public float CropU { get => Get<float>(); set => Set(value); }
        public float CropV { get => Get<float>(); set => Set(value); }
        public string MappingType { get => Get<string>(); set => Set(value); }
        public Matrix UvwMatrix { get => Get<Matrix>(); set => Set(value); }
        public Transform UvwTransform { get => Get<Transform>(); set => Set(value); }
        public int WrapU { get => Get<int>(); set => Set(value); }
        public int WrapV { get => Get<int>(); set => Set(value); }
    }
    public class UVWGenObject : Plugin
    {
        public Transform UvwTransform { get => Get<Transform>(); set => Set(value); }
    }
    public class VRayScene : Plugin
    {
        public bool AddLights { get => Get<bool>(); set => Set(value); }
        public string Filepath { get => Get<string>(); set => Set(value); }
        public int FlipAxis { get => Get<int>(); set => Set(value); }
        public IPluginRef MaterialOverride { get => Get<IPluginRef>(); set => Set(value); }
        public Transform Transform { get => Get<Transform>(); set => Set(value); }
    }
    public class SettingsGI : Plugin
    {
        public bool On { get => Get<bool>(); set => Set(value); }
        public int PrimaryEngine { get => Get<int>(); set => Set(value); }
        public int SecondaryEngine { get => Get<int>(); set => Set(value); }
    }
    public class SettingsDMCGI : Plugin
    {
        public int Depth { get => Get<int>(); set => Set(value); }
        public int Subdivs { get => Get<int>(); set => Set(value); }
    }
    public class SettingsLightCache : Plugin
    {
        public int Subdivs { get => Get<int>(); set => Set(value); }
    }
    public class SettingsDMCSampler : Plugin
    {
        public float AdaptiveAmount { get => Get<float>(); set => Set(value); }
        public int AdaptiveMinSamples { get => Get<int>(); set => Set(value); }
        public float AdaptiveThreshold { get => Get<float>(); set => Set(value); }
    }
}
