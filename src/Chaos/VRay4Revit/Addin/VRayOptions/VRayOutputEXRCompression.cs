/*
 * EXR compression choices, where Default is 0 and the rest follow as 1 to 6 in order.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayOutputEXRCompression
    {
        Default = 0,

        [Description("No Compression")]
        NoCompression,

        RLE,

        ZIPS,

        ZIP,

        PIZ,

        pxr24
    }
}
