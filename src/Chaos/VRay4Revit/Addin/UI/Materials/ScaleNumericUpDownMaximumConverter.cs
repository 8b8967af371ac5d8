/*
 * Caps a numeric spinner: when the second bound value is true, the first caps it; otherwise the
 * cap is float.MaxValue.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    public class ScaleNumericUpDownMaximumConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var value = values[0] as float?;

            var useSIUnits = values[1] as bool?;
            
            // A null or non-bool flag counts as false; a missing or non-float first value gives a
            // cap of 0.
            if (useSIUnits ?? false)
                return value ?? 0;

            return float.MaxValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
