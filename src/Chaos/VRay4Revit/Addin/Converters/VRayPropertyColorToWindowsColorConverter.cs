/*
 * Converts an opaque V-Ray color, whose float channels run from 0 to 1, to and from a WPF Color,
 * and carries no alpha through in either direction.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.Converters
{
    /// <summary>
    /// Converts Color objects into Windows Colors
    /// </summary>
    public class VRayPropertyColorToWindowsColorConverter : IValueConverter
    {
        public object Convert(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            var colorInner = (VRay.Color)in_value;
            // Convert.ToByte rounds 255 times each channel to the nearest byte, so 0.2 gives 51,
            // and it throws OverflowException past 255. Alpha is fixed at 255, so the result is
            // opaque.
            var color = new System.Windows.Media.Color
            {
                R = System.Convert.ToByte(255.0f * colorInner.R, CultureInfo.InvariantCulture),
                G = System.Convert.ToByte(255.0f * colorInner.G, CultureInfo.InvariantCulture),
                B = System.Convert.ToByte(255.0f * colorInner.B, CultureInfo.InvariantCulture),
                A = 255
            };
            return color;
        }

        public object ConvertBack(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            // Input that isn't a Color falls back to the default all-zero Color, so the result is
            // black.
            System.Windows.Media.Color color = in_value is System.Windows.Media.Color ? (System.Windows.Media.Color)in_value : new System.Windows.Media.Color();
            // Each byte divided by 255.0f returns to the range 0 to 1, so 51 gives 0.2, and the
            // WPF alpha channel is ignored.
            return new VRay.Color(
                System.Convert.ToSingle(color.R / 255.0f, CultureInfo.InvariantCulture),
                System.Convert.ToSingle(color.G / 255.0f, CultureInfo.InvariantCulture),
                System.Convert.ToSingle(color.B / 255.0f, CultureInfo.InvariantCulture)
            );
        }
    }
}
