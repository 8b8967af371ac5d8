/*
 * Output image formats, numbered 0 to 9 in declaration order. Each member's lowercase name matches
 * its main file extension. Each member also carries two texts: a Description with the format name
 * and extensions, and a ShortDescription with only the extension patterns.
 */
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.Extensions;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayOutputFormat
    {
        [Description("Portable Network Graphics (*.png)")]
        [ShortDescription("*.png")]
        png,

        [Description("Windows bitmap (*.bmp)")]
        [ShortDescription("*.bmp")]
        bmp,

        [Description("Targa image file (*.tga)")]
        [ShortDescription("*.tga")]
        tga,

        [Description("Radiance High-dynamic Range image (*.hdr)")]
        [ShortDescription("*.hdr")]
        hdr,

        /// <summary>
        /// The sgi member covers three extensions, and both of its texts list them together.
        /// </summary>
        [Description("Silicon Graphics image (*.sgi, *.rgb, *.rgba)")]
        [ShortDescription("*.sgi, *.rgb, *.rgba")]
        sgi,

        /// <summary>
        /// The jpg and tif members likewise name two extensions each.
        /// </summary>
        [Description("JPEG image file (*.jpg, *.jpeg)")]
        [ShortDescription("*.jpg, *.jpeg")]
        jpg,

        [Description("OpenEXR image file (*.exr)")]
        [ShortDescription("*.exr")]
        exr,

        [Description("SoftImage PICT file (*.pic)")]
        [ShortDescription("*.pic")]
        pic,

        [Description("Tagged image file format (*.tif, *.tiff)")]
        [ShortDescription("*.tif, *.tiff")]
        tif,

        [Description("V-Ray Raw Image Files (*.vrimg)")]
        [ShortDescription("*.vrimg")]
        vrimg
    }
}
