/*
 * Turns a RadioButton's checked state into a visibility, with the converter parameter choosing
 * whether checked means shown or hidden. The conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.Converters
{
    public class RadioButtonCheckedToVisibilityConverter : IValueConverter
    {
        public object Convert(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            var radioButton = in_value as RadioButton;
            // Anything that isn't a RadioButton counts as unchecked, and so does an IsChecked of
            // null.
            if (radioButton != null && radioButton.IsChecked == true)
            {
                // A parameter of "True" inverts the result: checked gives Collapsed and unchecked
                // gives Visible. A null parameter reads as false, so checked gives Visible.
                return System.Convert.ToBoolean(in_parameter, CultureInfo.InvariantCulture) ? Visibility.Collapsed : Visibility.Visible;
            }
            return System.Convert.ToBoolean(in_parameter, CultureInfo.InvariantCulture) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object in_value, Type in_targetType, object in_parameter, CultureInfo in_culture)
        {
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
