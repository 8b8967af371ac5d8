/*
 * Holds a fixed width and height, shows them as "W x H" text, and maps their aspect ratio to a
 * resolution ratio mode by testing known ratios in a fixed order, falling back to Custom.
 */
using Chaos.VRay4Revit.Addin.Extensions;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class ResolutionPresetModel
    {
        public int Width { get; private set; }

        public int Height { get; private set; }

        public ResolutionPresetModel(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public string Description
        {
            get { return $"{Width} x {Height}"; }
        }

        public VRayOptions.VRayResolutionRatio RatioMode
        {
            get
            {
                // Each test scales both sides to one unit of the ratio; for 1920 x 1080, 1920/16
                // and 1080/9 are both 120, so Widescreen is chosen.
                if ((Width / 16.0f).NearEqual(Height / 9.0f))
                    return VRayOptions.VRayResolutionRatio.Widescreen;
                if ((Width / 16.0f).NearEqual(Height / 10.0f))
                    return VRayOptions.VRayResolutionRatio.Screen;
                // Unlike the other tests, Square uses exact integer equality.
                if (Width == Height)
                    return VRayOptions.VRayResolutionRatio.Square;
                if ((Width / 4.0f).NearEqual(Height / 3.0f))
                    return VRayOptions.VRayResolutionRatio.Picture;
                // For 1280 x 1024, 1280/5 and 1024/4 are both 256, giving Landscape.
                if ((Width / 5.0f).NearEqual(Height / 4.0f))
                    return VRayOptions.VRayResolutionRatio.Landscape;
                if ((Width / 4.0f).NearEqual(Height / 5.0f))
                    return VRayOptions.VRayResolutionRatio.Portrait;
                return VRayOptions.VRayResolutionRatio.Custom;
            }
        }
    }
}
