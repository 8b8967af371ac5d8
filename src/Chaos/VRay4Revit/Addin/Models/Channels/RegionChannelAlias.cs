/*
 * Numbers frame buffer channels in fixed blocks: RegChanNone is -1, the fragment channels run 1 to
 * 11, the VFB channels run 100 to 141, and RegChanUser is 1000. Every value is explicit, so each
 * member keeps its number no matter where it sits in the list. Only the members with a Description
 * attribute carry display text; the rest have none.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    /// Known Frame buffer channel alias.
    /// </summary>
    public enum RegionChannelAlias
    {
        /// <summary>
        /// The value -1 lies outside every block and stands for no channel.
        /// </summary>
        RegChanNone = -1,

        RegChanFragColor = 1,

        RegChanFragTransp = 2,

        RegChanFragRealtransp = 3,

        RegChanFragBackground = 4,

        RegChanFragZbuf = 5,

        RegChanFragRenderid = 6,

        RegChanFragNormal = 7,

        RegChanFragAlphatransp = 8,

        RegChanFragExtraaa = 9,

        RegChanFragWeight = 10,

        /// <summary>
        /// Closes the fragment block at 11, and no member takes a value from 12 to 99.
        /// </summary>
        RegChanFragLast = 11,

        /// <summary>
        /// The VFB block starts at 100, which leaves a gap after the fragment block.
        /// </summary>
        [Description("Atmosphere")]
        RegChanVfbAtmosphere = 100,

        [Description("Diffuse")]
        RegChanVfbDiffuse = 101,

        [Description("Reflection")]
        RegChanVfbReflect = 102,

        [Description("Refraction")]
        RegChanVfbRefract = 103,

        [Description("Self Illumination")]
        RegChanVfbSelfillum = 104,

        [Description("Shadows")]
        RegChanVfbShadow = 105,

        [Description("Specular")]
        RegChanVfbSpecular = 106,

        [Description("Lighting")]
        RegChanVfbLighting = 107,

        [Description("Global Illumination")]
        RegChanVfbGI = 108,

        RegChanVfbCaustics = 109,

        [Description("Raw Global Illumination")]
        RegChanVfbRawgi = 110,

        [Description("Raw Light")]
        RegChanVfbRawlight = 111,

        [Description("Raw Shadows")]
        RegChanVfbRawshadow = 112,

        RegChanVfbVelocity = 113,

        RegChanVfbRenderid = 114,

        [Description("Material ID")]
        RegChanVfbMtlid = 115,

        RegChanVfbNodeid = 116,

        RegChanVfbZdepth = 117,

        RegChanVfbReflectionFilter = 118,

        RegChanVfbRawReflection = 119,

        RegChanVfbRefractionFilter = 120,

        RegChanVfbRawRefraction = 121,

        RegChanVfbRealcolor = 122,

        RegChanVfbNormal = 123,

        [Description("Background")]
        RegChanVfbBackground = 124,

        RegChanVfbAlpha = 125,

        RegChanVfbColor = 126,

        RegChanVfbWirecolor = 127,

        RegChanVfbMatteshadow = 128,

        RegChanVfbTotallight = 129,

        RegChanVfbRawtotallight = 130,

        RegChanVfbBumpnormal = 131,

        [Description("Sample Rate")]
        RegChanVfbSamplerate = 132,

        RegChanVfbSss2 = 133,

        RegChanDrbucket = 134,

        RegChanVfbVrmtlreflectgloss = 135,

        RegChanVfbVrmtlreflecthigloss = 136,

        RegChanVfbVrmtlrefractgloss = 137,

        RegChanVfbShademapExport = 138,

        RegChanVfbReflectAlpha = 139,

        /// <summary>
        /// RegChanVfbMtlRenderId takes 141, one past this member.
        /// </summary>
        RegChanVfbLast = 140,

        RegChanVfbMtlRenderId = 141,

        /// <summary>
        /// The value 1000 leaves room between the end of the VFB block and this member.
        /// </summary>
        RegChanUser = 1000
    }
}
