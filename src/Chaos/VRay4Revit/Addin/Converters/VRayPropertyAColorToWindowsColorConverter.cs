/*
 * Converts a V-Ray color with alpha, whose float channels run from 0 to 1, to and from a WPF Color
 * with byte channels, for two-way binding.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.Converters
{
    /// <summary>
    /// Converts AColor objects into Windows Colors
    /// </summary>
    public class VRayPropertyAColorToWindowsColorConverter : IValueConverter
    {
        public object Convert(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            // A non-null value of another type makes this cast throw, so the binding must supply
            // an AColor.
            var colorInner = (VRay.AColor)in_value;
            // Each channel is scaled by 255 and rounded by Convert.ToByte to the nearest byte,
            // with ties going to even. So 0.5 gives 127.5 and then 128. A result outside 0 to 255,
            // such as from 1.01, throws OverflowException.
            var windowsColor = new System.Windows.Media.Color
            {
                R = System.Convert.ToByte(255.0f * colorInner.R, CultureInfo.InvariantCulture),
                G = System.Convert.ToByte(255.0f * colorInner.G, CultureInfo.InvariantCulture),
                B = System.Convert.ToByte(255.0f * colorInner.B, CultureInfo.InvariantCulture),
                A = System.Convert.ToByte(255.0f * colorInner.Alpha, CultureInfo.InvariantCulture)
            };
            return windowsColor;
        }

        public object ConvertBack(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            // Input that isn't a Color becomes the default Color, with all channels zero, which
            // gives a fully transparent black AColor.
            System.Windows.Media.Color windowsColor = in_value is System.Windows.Media.Color ? (System.Windows.Media.Color)in_value : new System.Windows.Media.Color();

            // Dividing by 255.0f maps bytes back to 0 to 1, so 128 becomes about 0.502. A round
            // trip may therefore not return the exact float.
            return new VRay.AColor(
                System.Convert.ToSingle(windowsColor.R / 255.0f, CultureInfo.InvariantCulture),
                System.Convert.ToSingle(windowsColor.G / 255.0f, CultureInfo.InvariantCulture),
                System.Convert.ToSingle(windowsColor.B / 255.0f, CultureInfo.InvariantCulture),
                System.Convert.ToSingle(windowsColor.A / 255.0f, CultureInfo.InvariantCulture)
                );
        }
    }
}
