/*
 * Maps a bound integer count to a visibility, so an element shows only while the count is
 * positive. The conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.Converters
{
    /// <summary>
    /// If value is not null and greater than zero, visible. Else, collapsed.
    /// </summary>
    public class NumberToVisibilityConverter : IValueConverter
    {
        public object Convert(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            // Only a boxed int unwraps here. A long, a double, a string or null gives an empty
            // nullable and falls through to Collapsed.
            var valueAsInt = in_value as int?;
            if (valueAsInt.HasValue == true)
            {
                // For example, 3 gives Visible, while 0 or -2 gives Collapsed.
                return valueAsInt.Value > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
