/*
 * Multiplies the actual width of one bound element by a bound factor, giving an offset
 * proportional to the element's size.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.UI
{
    public class OffsetConverter : IMultiValueConverter
    {
        public object Convert(
            object[] values,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // While either binding is unresolved, returning UnsetValue lets the target fall back
            // to its default.
            if (values.Length != 2
                || values[0] == DependencyProperty.UnsetValue
                || values[1] == DependencyProperty.UnsetValue)
            {
                return DependencyProperty.UnsetValue;
            }
            var width = (values[0] as FrameworkElement).ActualWidth;

            // An element 200 wide with a factor of 0.25 gives 50.
            return width * (double)values[1];
        }

        public object[] ConvertBack(
            object value,
            Type[] targetTypes,
            object parameter,
            CultureInfo culture)
        {
            // Only one-way bindings can use this converter.
            throw new NotImplementedException();
        }
    }
}
