using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.Converters
{
    /// <summary>
    /// If value is a number greater than zero, collapsed; if it is zero or less, visible. Else collapsed.
    /// </summary>
    public class InvertedNumberToVisibilityConverter : IValueConverter
    {
        public object Convert(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            // Only a boxed int matches; other numeric types and null fall through to Collapsed.
            var valueAsInt = in_value as int?;
            if (valueAsInt.HasValue == true)
            {
                // Zero and negative values both show the element.
                return valueAsInt.Value > 0 ? Visibility.Collapsed : Visibility.Visible;
            }
            // A missing or non-int value is hidden, the same as in the non-inverted converter.
            return Visibility.Collapsed;
        }

        public object ConvertBack(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
