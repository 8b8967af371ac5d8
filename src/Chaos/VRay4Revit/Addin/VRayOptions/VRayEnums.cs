/*
 * Enumerations of render option choices (resolution aspect ratio, print unit, print DPI and scene
 * quality), with most members tagged with display text through attributes.
 */
namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    using System.ComponentModel;

    public enum VRayResolutionRatio
    {
        [Description( "16:9 - Widescreen" )]
        Widescreen,
        [Description( "8:5 - Screen" )]
        Screen,
        [Description( "1:1 - Square" )]
        Square,
        [Description( "4:3 - Picture" )]
        Picture,
        [Description( "5:4 - Landscape" )]
        Landscape,
        [Description( "4:5 - Portrait" )]
        Portrait,
        [Description( "Crop Region" )]
        CropRegion,
        /// <summary>
        /// Custom carries no Description attribute, unlike every other member of this enum.
        /// </summary>
        Custom,
    };

    public enum VRayResolutionPrinterUnit
    {
        /// <summary>
        /// Inches uses two single quotes as its short unit mark.
        /// </summary>
        [ShortDescription( "''" )]
        Inches,
        [ShortDescription( "mm" )]
        Millimeters,
    }

    /// <summary>
    /// Each member's underlying value equals its dots per inch, so casting DPI300 to int gives 300.
    /// </summary>
    public enum VRayResolutionDPIType
    {
        [Description( "75 DPI" )]
        DPI75 = 75,
        [Description( "96 DPI" )]
        DPI96 = 96,
        [Description("150 DPI")]
        DPI150 = 150,
        [Description( "300 DPI" )]
        DPI300 = 300,
        [Description( "600 DPI" )]
        DPI600 = 600,
    }

    public enum VRaySceneQuality
    {
        [Description( "Draft" )]
        Draft,
        [Description( "Low" )]
        Low,
        [Description( "Medium" )]
        Medium,
        [Description( "High" )]
        High,
        [Description( "Very High" )]
        VeryHigh,
    };
}
