/*
 * Exposes a long run of unsigned 32-bit values on the VRayPlugins protobuf message type, one
 * property for each named settings or texture entry. Every getter returns its backing field as is,
 * and every setter overwrites that field with no range check, conversion or side effect, so any
 * value from 0 to 4294967295 is kept exactly. The properties share no state: writing one never
 * changes another, and they can be read or written in any order. Each is marked
 * DebuggerNonUserCode, so a debugger with Just My Code enabled steps over these accessors.
 */
using pb = global::Google.Protobuf;

namespace Zenlerel.Telemetrics.Vray
{
    public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins>
    {
        /// <summary>
        /// The attribute makes the debugger treat both accessors as non-user code. With Just My
        /// Code on, stepping into SettingsCameraDof = n goes straight past the setter, so a
        /// breakpoint is better placed at the caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsCameraDof
        {
            get { return settingsCameraDof_; }
            // The setter replaces whatever was stored and keeps no history, so writing 3 and then
            // 5 leaves 5, not 8. A caller that accumulates has to read, add and write back itself.
            set { settingsCameraDof_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsCaustics
        {
            // Reading gives back exactly the last value written, with no clamping or default
            // substitution done here.
            get { return settingsCaustics_; }
            set { settingsCaustics_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsColorMapping
        {
            get { return settingsColorMapping_; }
            // No validation happens on set. Because the type is uint, a negative int cannot be
            // assigned without a cast, and an unchecked (uint)(-1) stores 4294967295.
            set { settingsColorMapping_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsColorMappingModo
        {
            get { return settingsColorMappingModo_; }
            set { settingsColorMappingModo_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsCurrentFrame
        {
            get { return settingsCurrentFrame_; }
            // SettingsCurrentFrame += 1 compiles to a get followed by a set. At 4294967295 the sum
            // wraps to 0 in an unchecked context, while inside checked(...) it throws
            // OverflowException instead.
            set { settingsCurrentFrame_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsDmcGi
        {
            get { return settingsDmcGi_; }
            // The get and the set are separate calls, so SettingsDmcGi++ run from two threads can
            // lose an update: both may read 4 and both write 5. Interlocked methods need a ref to
            // a variable, and a property cannot be passed by ref, so concurrent writers need their
            // own lock.
            set { settingsDmcGi_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsDmcSampler
        {
            get { return settingsDmcSampler_; }
            set { settingsDmcSampler_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsDr
        {
            get { return settingsDr_; }
            // Each setter writes only its own field. Setting SettingsDr leaves every neighbouring
            // property untouched, which is why no call order between these properties matters.
            set { settingsDr_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsDefaultDisplacement
        {
            get { return settingsDefaultDisplacement_; }
            // Subtracting two of these values in unchecked code wraps when the right side is
            // larger: 5 - 7 as uints yields 4294967294, not -2. Widen to long first if a signed
            // difference is needed.
            set { settingsDefaultDisplacement_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsExr
        {
            get { return settingsExr_; }
            set { settingsExr_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsEnvironment
        {
            get { return settingsEnvironment_; }
            // Casting a stored value to int is lossless only up to 2147483647. An unchecked cast
            // of 3000000000 gives -1294967296, while a conversion to long keeps every uint
            // exactly.
            set { settingsEnvironment_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsGi
        {
            get { return settingsGi_; }
            // Adding two of these properties stays in uint arithmetic, so 3000000000 + 2000000000
            // wraps to 705032704 when unchecked. Cast an operand to long or ulong before summing
            // large values.
            set { settingsGi_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsHair
        {
            get { return settingsHair_; }
            set { settingsHair_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsImageFilter
        {
            // The getter has no side effects, so repeated reads return the same number until some
            // code calls the setter.
            get { return settingsImageFilter_; }
            set { settingsImageFilter_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsImageSampler
        {
            get { return settingsImageSampler_; }
            set { settingsImageSampler_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsIrradianceMap
        {
            // Using this value as an integer divisor throws DivideByZeroException when it is 0, as
            // in other / SettingsIrradianceMap, so check for zero before dividing.
            get { return settingsIrradianceMap_; }
            set { settingsIrradianceMap_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsJpeg
        {
            get { return settingsJpeg_; }
            set { settingsJpeg_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsLightCache
        {
            // Multiplication can wrap as well: 70000 * 70000 is 4900000000 in exact terms but
            // 605032704 as an unchecked uint product.
            get { return settingsLightCache_; }
            set { settingsLightCache_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsLightLinker
        {
            get { return settingsLightLinker_; }
            set { settingsLightLinker_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsLightTree
        {
            // Averaging two values as (a + b) / 2 can wrap before the division. For 4000000000 and
            // 4000000002 the uint sum wraps and the result is 1852516353 instead of 4000000001;
            // widening to ulong, or a + (b - a) / 2 with a <= b, stays in range.
            get { return settingsLightTree_; }
            set { settingsLightTree_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsMotionBlur
        {
            get { return settingsMotionBlur_; }
            set { settingsMotionBlur_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsOptions
        {
            // Comparing with a signed int promotes both sides to long, so SettingsOptions > -1 and
            // SettingsOptions >= 0 are true for every stored value.
            get { return settingsOptions_; }
            set { settingsOptions_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsOutput
        {
            // The getter returns the value itself, not a reference to the field. Changing a local
            // that was read from it leaves the stored value alone until the setter is called.
            get { return settingsOutput_; }
            set { settingsOutput_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsPng
        {
            get { return settingsPng_; }
            set { settingsPng_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsPhotonMap
        {
            // A property cannot be passed as a ref or out argument. To update it through a helper,
            // copy it to a local, call the helper, then assign the local back.
            get { return settingsPhotonMap_; }
            set { settingsPhotonMap_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsPtexBaker
        {
            get { return settingsPtexBaker_; }
            set { settingsPtexBaker_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsRtEngine
        {
            // A percentage computed as part * 100 / total overflows in uint once part exceeds
            // 42949672; for example, 42949673 * 100 is 4294967300, which wraps to 4. Compute in
            // ulong to keep such ratios exact.
            get { return settingsRtEngine_; }
            set { settingsRtEngine_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsRaycaster
        {
            get { return settingsRaycaster_; }
            set { settingsRaycaster_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsRegionsGenerator
        {
            // Converting to float loses precision above 16777216: a stored 16777217 becomes
            // 16777216.0f. A double represents every uint exactly.
            get { return settingsRegionsGenerator_; }
            set { settingsRegionsGenerator_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsRenderChannels
        {
            get { return settingsRenderChannels_; }
            set { settingsRenderChannels_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsSgi
        {
            // Narrowing back from a wider type truncates: an unchecked (uint)4294967296L stores 0,
            // while Convert.ToUInt32 throws OverflowException for the same input.
            get { return settingsSgi_; }
            set { settingsSgi_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsTga
        {
            get { return settingsTga_; }
            set { settingsTga_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsTiff
        {
            // Parsing text into this property with uint.Parse throws on "-1" or on values above
            // 4294967295. uint.TryParse returns false for them and leaves the output at 0.
            get { return settingsTiff_; }
            set { settingsTiff_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsTextureCache
        {
            get { return settingsTextureCache_; }
            set { settingsTextureCache_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsUnitsInfo
        {
            // Enumerable.Sum has no uint overload, so totalling several of these with LINQ needs a
            // projection such as Select(v => (long)v) first.
            get { return settingsUnitsInfo_; }
            set { settingsUnitsInfo_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsVfb
        {
            // Decrementing at 0 wraps: SettingsVfb-- on a stored 0 leaves 4294967295 in an
            // unchecked context and throws inside checked code.
            get { return settingsVfb_; }
            set { settingsVfb_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsVfbChannels
        {
            get { return settingsVfbChannels_; }
            set { settingsVfbChannels_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsVrst
        {
            // Writing the same value again is harmless, because the setter simply stores it once
            // more and triggers nothing else.
            get { return settingsVrst_; }
            set { settingsVrst_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SettingsVertexBaker
        {
            get { return settingsVertexBaker_; }
            set { settingsVertexBaker_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SphereFade
        {
            // An object initializer such as new VRayPlugins { SphereFade = 2 } runs this setter
            // after the constructor, so the constructor sees the field before that assignment.
            get { return sphereFade_; }
            set { sphereFade_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SphereFadeGizmo
        {
            get { return sphereFadeGizmo_; }
            set { sphereFadeGizmo_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SphericalHarmonicsExporter
        {
            // Equality with == compares the numbers, so two messages with the same value here
            // compare equal on this property regardless of how the value was produced.
            get { return sphericalHarmonicsExporter_; }
            set { sphericalHarmonicsExporter_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SphericalHarmonicsRenderer
        {
            get { return sphericalHarmonicsRenderer_; }
            set { sphericalHarmonicsRenderer_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint SunLight
        {
            // uint.MaxValue and 0xFFFFFFFF are the same value, so either literal stores the
            // largest number this property can hold.
            get { return sunLight_; }
            set { sunLight_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexAColor
        {
            get { return texAColor_; }
            set { texAColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexAColorChannel
        {
            // Because the setter does no clamping, any upper bound a caller needs, such as
            // Math.Min(value, limit), must be applied before the assignment.
            get { return texAColorChannel_; }
            set { texAColorChannel_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexAColorOp
        {
            get { return texAColorOp_; }
            set { texAColorOp_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexAnimationCurve
        {
            // A compound shift such as TexAnimationCurve <<= 1 discards the top bit: 2147483648
            // shifted left once becomes 0.
            get { return texAnimationCurve_; }
            set { texAnimationCurve_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBerconDistortion
        {
            get { return texBerconDistortion_; }
            set { texBerconDistortion_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBerconGrad
        {
            // String interpolation and ToString on this value give plain decimal digits with no
            // sign, so 4294967295 prints as that number and never as -1.
            get { return texBerconGrad_; }
            set { texBerconGrad_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBerconNoise
        {
            get { return texBerconNoise_; }
            set { texBerconNoise_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBerconTile
        {
            // Reading into var gives a local of type uint, so later arithmetic on that local
            // inherits all the wrap-around rules of uint rather than int.
            get { return texBerconTile_; }
            set { texBerconTile_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBerconWood
        {
            get { return texBerconWood_; }
            set { texBerconWood_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBezierCurve
        {
            // Mixing this value with an int in an expression such as TexBezierCurve + offset,
            // where offset is an int, promotes both to long, so the result needs an explicit cast
            // to be stored back here.
            get { return texBezierCurve_; }
            set { texBezierCurve_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBezierCurveColor
        {
            get { return texBezierCurveColor_; }
            set { texBezierCurveColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBifrostVvMix
        {
            get { return texBifrostVvMix_; }
            set { texBifrostVvMix_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBillboardParticle
        {
            // Each accessor is a single field read or write with no locking, so a reader on
            // another thread sees either the old or the new value, never a mix, but gets no
            // ordering guarantee with other properties.
            get { return texBillboardParticle_; }
            set { texBillboardParticle_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBitmap
        {
            get { return texBitmap_; }
            set { texBitmap_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBlend
        {
            // Subtracting from this value to compute a remaining amount, such as limit - TexBlend,
            // wraps to a very large number if TexBlend is already above limit; compare the two
            // first.
            get { return texBlend_; }
            set { texBlend_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBlendBumpNormal
        {
            get { return texBlendBumpNormal_; }
            set { texBlendBumpNormal_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexBulge
        {
            get { return texBulge_; }
            set { texBulge_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCellular
        {
            // Math.Max and Math.Min have uint overloads, so clamping between two of these
            // properties stays in uint with no conversion.
            get { return texCellular_; }
            set { texCellular_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexChecker
        {
            get { return texChecker_; }
            set { texChecker_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexClamp
        {
            get { return texClamp_; }
            set { texClamp_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCloth
        {
            // Writing a value computed in long needs an explicit cast, and values above 4294967295
            // lose their upper bits in unchecked code: 4294967301L becomes 5.
            get { return texCloth_; }
            set { texCloth_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColor2Scalar
        {
            get { return texColor2Scalar_; }
            set { texColor2Scalar_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColor8Mix
        {
            get { return texColor8Mix_; }
            set { texColor8Mix_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorAndAlpha
        {
            // Using this value as a collection index needs a cast to int, and values above
            // 2147483647 become negative under an unchecked cast, which then throws as an index.
            get { return texColorAndAlpha_; }
            set { texColorAndAlpha_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorAverage
        {
            get { return texColorAverage_; }
            set { texColorAverage_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorCondition
        {
            get { return texColorCondition_; }
            set { texColorCondition_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorConstant
        {
            // Summing this property with itself is the same as multiplying by two and wraps past
            // 2147483647: 3000000000 + 3000000000 gives 1705032704 unchecked.
            get { return texColorConstant_; }
            set { texColorConstant_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorCorrect
        {
            get { return texColorCorrect_; }
            set { texColorCorrect_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorCurve
        {
            get { return texColorCurve_; }
            set { texColorCurve_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorExponential
        {
            get { return texColorExponential_; }
            set { texColorExponential_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorLogic
        {
            get { return texColorLogic_; }
            set { texColorLogic_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorMask
        {
            // An equality check against a long, as in TexColorMask == 4294967296L, is always
            // false, because the stored uint converts to long and can never reach that value.
            get { return texColorMask_; }
            set { texColorMask_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorMathBasic
        {
            get { return texColorMathBasic_; }
            set { texColorMathBasic_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorSwitch
        {
            get { return texColorSwitch_; }
            set { texColorSwitch_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexColorToFloat
        {
            get { return texColorToFloat_; }
            set { texColorToFloat_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCombineColor
        {
            get { return texCombineColor_; }
            set { texCombineColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCombineColorLightMtl
        {
            get { return texCombineColorLightMtl_; }
            set { texCombineColorLightMtl_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCombineFloat
        {
            // Integer division of this value truncates toward zero, so 7 / 2 stored here becomes
            // 3, and no rounding is applied by the setter.
            get { return texCombineFloat_; }
            set { texCombineFloat_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCompMax
        {
            get { return texCompMax_; }
            set { texCompMax_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexComposite
        {
            get { return texComposite_; }
            set { texComposite_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCondition
        {
            get { return texCondition_; }
            set { texCondition_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCondition2
        {
            get { return texCondition2_; }
            set { texCondition2_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCurvature
        {
            get { return texCurvature_; }
            set { texCurvature_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexCustomBitmap
        {
            get { return texCustomBitmap_; }
            set { texCustomBitmap_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexDirt
        {
            // Modulo by this value also throws DivideByZeroException when it holds 0, so x %
            // TexDirt needs the same zero check as division.
            get { return texDirt_; }
            set { texDirt_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexDisplacacementRestrict
        {
            get { return texDisplacacementRestrict_; }
            set { texDisplacacementRestrict_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexDistance
        {
            get { return texDistance_; }
            set { texDistance_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexDistanceBetween
        {
            get { return texDistanceBetween_; }
            set { texDistanceBetween_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexDistanceToObject
        {
            // Converting to decimal keeps every value exactly, so 4294967295 becomes 4294967295m,
            // which suits money-style arithmetic that must never wrap.
            get { return texDistanceToObject_; }
            set { texDistanceToObject_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexEdges
        {
            get { return texEdges_; }
            set { texEdges_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFalloff
        {
            get { return texFalloff_; }
            set { texFalloff_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFalloffAsgvis
        {
            get { return texFalloffAsgvis_; }
            set { texFalloffAsgvis_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloat
        {
            get { return texFloat_; }
            set { texFloat_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatComposite
        {
            get { return texFloatComposite_; }
            set { texFloatComposite_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatCondition
        {
            // Combining two values with bitwise OR never overflows; for example, 6 | 3 stores 7,
            // and the result always stays within the uint range.
            get { return texFloatCondition_; }
            set { texFloatCondition_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatConstant
        {
            get { return texFloatConstant_; }
            set { texFloatConstant_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatCorrect
        {
            get { return texFloatCorrect_; }
            set { texFloatCorrect_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatLogic
        {
            get { return texFloatLogic_; }
            set { texFloatLogic_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatMask
        {
            get { return texFloatMask_; }
            set { texFloatMask_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatOp
        {
            get { return texFloatOp_; }
            set { texFloatOp_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatPerVertexHairSampler
        {
            get { return texFloatPerVertexHairSampler_; }
            set { texFloatPerVertexHairSampler_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFloatToColor
        {
            // Multiplying by a fraction through double and casting back truncates: (uint)(5 * 0.5)
            // stores 2, not 3, unless Math.Round is applied first.
            get { return texFloatToColor_; }
            set { texFloatToColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexForestColor
        {
            get { return texForestColor_; }
            set { texForestColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFresnel
        {
            get { return texFresnel_; }
            set { texFresnel_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexFresnelAsgvis
        {
            get { return texFresnelAsgvis_; }
            set { texFresnelAsgvis_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexGradRamp
        {
            get { return texGradRamp_; }
            set { texGradRamp_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexGradient
        {
            get { return texGradient_; }
            set { texGradient_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexGranite
        {
            get { return texGranite_; }
            set { texGranite_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexGrid
        {
            get { return texGrid_; }
            set { texGrid_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexHsvToRgb
        {
            // Casting a negative double to uint in unchecked code gives an unspecified result, so
            // clamp to 0 before writing such a value here.
            get { return texHsvToRgb_; }
            set { texHsvToRgb_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexHairRootSampler
        {
            get { return texHairRootSampler_; }
            set { texHairRootSampler_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexHairSampler
        {
            get { return texHairSampler_; }
            set { texHairSampler_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexIcc
        {
            get { return texIcc_; }
            set { texIcc_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexIdIntegerMap
        {
            get { return texIdIntegerMap_; }
            set { texIdIntegerMap_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexInt
        {
            get { return texInt_; }
            set { texInt_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexIntToFloat
        {
            get { return texIntToFloat_; }
            set { texIntToFloat_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexInterpLinear
        {
            // Comparing this value with a float promotes the uint to float, so values above
            // 16777216 may compare equal to neighbours that differ by one.
            get { return texInterpLinear_; }
            set { texInterpLinear_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexInvert
        {
            get { return texInvert_; }
            set { texInvert_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexInvertFloat
        {
            get { return texInvertFloat_; }
            set { texInvertFloat_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexLayered
        {
            // Assigning from ushort or byte widens implicitly with no loss, because every ushort
            // from 0 to 65535 fits in a uint.
            get { return texLayered_; }
            set { texLayered_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexLayeredMax
        {
            get { return texLayeredMax_; }
            set { texLayeredMax_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexLayeredNuke
        {
            get { return texLayeredNuke_; }
            set { texLayeredNuke_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexLeather
        {
            get { return texLeather_; }
            set { texLeather_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexLuminance
        {
            get { return texLuminance_; }
            set { texLuminance_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexLut
        {
            get { return texLut_; }
            set { texLut_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMarble
        {
            // Reading this property inside a loop condition calls the getter on every pass, so a
            // value changed by another thread mid-loop is picked up on the next check.
            get { return texMarble_; }
            set { texMarble_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMarbleMax
        {
            get { return texMarbleMax_; }
            set { texMarbleMax_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMaskMax
        {
            get { return texMaskMax_; }
            set { texMaskMax_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMaxGamma
        {
            get { return texMaxGamma_; }
            set { texMaxGamma_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMaxHairInfo
        {
            get { return texMaxHairInfo_; }
            set { texMaxHairInfo_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaContrast
        {
            // Incrementing by a large step, as in TexMayaContrast += 4000000000 when it already
            // holds 500000000, wraps to 205032704 in unchecked code.
            get { return texMayaContrast_; }
            set { texMayaContrast_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaConversion
        {
            get { return texMayaConversion_; }
            set { texMayaConversion_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaFluid
        {
            get { return texMayaFluid_; }
            set { texMayaFluid_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaFluidCombined
        {
            get { return texMayaFluidCombined_; }
            set { texMayaFluidCombined_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaFluidProcedural
        {
            get { return texMayaFluidProcedural_; }
            set { texMayaFluidProcedural_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaFluidTransformed
        {
            get { return texMayaFluidTransformed_; }
            set { texMayaFluidTransformed_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaHairColor
        {
            // A ternary such as flag ? TexMayaHairColor : 0 still has type uint, because the
            // literal 0 converts implicitly, so the result can be stored back without a cast.
            get { return texMayaHairColor_; }
            set { texMayaHairColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaHairIncandescence
        {
            get { return texMayaHairIncandescence_; }
            set { texMayaHairIncandescence_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMayaHairTransparency
        {
            get { return texMayaHairTransparency_; }
            set { texMayaHairTransparency_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMeshVertexColor
        {
            get { return texMeshVertexColor_; }
            set { texMeshVertexColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMeshVertexColorChannel
        {
            get { return texMeshVertexColorChannel_; }
            set { texMeshVertexColorChannel_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMeshVertexColorWithDefault
        {
            get { return texMeshVertexColorWithDefault_; }
            set { texMeshVertexColorWithDefault_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexMix
        {
            // Nullable handling is not needed here, because a uint property can never hold null;
            // every read returns a number in the range 0 to 4294967295.
            get { return texMix_; }
            set { texMix_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoBlendLayersColor
        {
            get { return texModoBlendLayersColor_; }
            set { texModoBlendLayersColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoBlendLayersScalar
        {
            get { return texModoBlendLayersScalar_; }
            set { texModoBlendLayersScalar_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoChanModColorCorrect
        {
            get { return texModoChanModColorCorrect_; }
            set { texModoChanModColorCorrect_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoChanModLogic
        {
            get { return texModoChanModLogic_; }
            set { texModoChanModLogic_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoDiffuseRoughness
        {
            get { return texModoDiffuseRoughness_; }
            set { texModoDiffuseRoughness_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoEnvironmentColor
        {
            get { return texModoEnvironmentColor_; }
            set { texModoEnvironmentColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoExtractAlpha
        {
            // Assigning a char widens implicitly to uint, so TexModoExtractAlpha = 'A' stores 65.
            get { return texModoExtractAlpha_; }
            set { texModoExtractAlpha_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoExtractColor
        {
            get { return texModoExtractColor_; }
            set { texModoExtractColor_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoFresnelSchlick
        {
            get { return texModoFresnelSchlick_; }
            set { texModoFresnelSchlick_ = value; }
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint TexModoInvert
        {
            // Like every accessor above, this getter returns the stored number unchanged, so 0 is
            // returned both for an explicit write of 0 and for a value that was never written
            // since the field took its initial value.
            get { return texModoInvert_; }
            set { texModoInvert_ = value; }
        }
    }
}
