// Stand-in for the third-party WPF toolkit (not the real product): numeric up-down boxes built on TextBox.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public enum SpinDirection { Increase, Decrease }

    public class SpinEventArgs : RoutedEventArgs
    {
        public SpinEventArgs(SpinDirection direction) { Direction = direction; }
        public SpinDirection Direction { get; }
    }

    /// <summary>A text box holding a nullable number; Up/Down keys spin it by Increment, raising Spinned first.</summary>
    public abstract class UpDownBase<T> : TextBox where T : struct
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(T?),
            typeof(UpDownBase<T>), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((UpDownBase<T>)d).Text = ((UpDownBase<T>)d).Format((T?)e.NewValue)));

        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register(nameof(Increment), typeof(T),
            typeof(UpDownBase<T>), new PropertyMetadata(default(T)));

        public T? Value { get => (T?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public T Increment { get => (T)GetValue(IncrementProperty); set => SetValue(IncrementProperty, value); }

        public event EventHandler<SpinEventArgs> Spinned;

        protected abstract T Add(T value, T increment, int sign);
        protected abstract bool TryParse(string text, out T value);
        protected abstract string Format(T? value);

        /// <summary>
        /// Spin adds Increment with no bounds, since this stub has no Minimum or Maximum; the
        /// toolkit's up-down controls keep Value between their Minimum and Maximum.
        /// </summary>
        public void Spin(SpinDirection direction)
        {
            Spinned?.Invoke(this, new SpinEventArgs(direction));
            Value = Add(Value ?? default(T), Increment, direction == SpinDirection.Increase ? 1 : -1);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // In this stub only the Up and Down keys spin the value. The toolkit's control also
            // spins from the spinner buttons and the mouse wheel in its template, and it is a
            // templated control rather than a TextBox.
            if (e.Key == Key.Up || e.Key == Key.Down) { Spin(e.Key == Key.Up ? SpinDirection.Increase : SpinDirection.Decrease); e.Handled = true; }
            else if (e.Key == Key.Enter) Commit();
            base.OnPreviewKeyDown(e);
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e) { Commit(); base.OnLostKeyboardFocus(e); }

        private void Commit() { Value = TryParse(Text, out var v) ? v : (T?)null; }
    }

    public class IntegerUpDown : UpDownBase<int>
    {
        static IntegerUpDown() { IncrementProperty.OverrideMetadata(typeof(IntegerUpDown), new PropertyMetadata(1)); }
        protected override int Add(int value, int increment, int sign) => value + sign * increment;
        protected override bool TryParse(string text, out int value) => int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value);
        protected override string Format(int? value) => value?.ToString(CultureInfo.CurrentCulture) ?? "";
    }

    public class DoubleUpDown : UpDownBase<double>
    {
        static DoubleUpDown() { IncrementProperty.OverrideMetadata(typeof(DoubleUpDown), new PropertyMetadata(1.0)); }
        protected override double Add(double value, double increment, int sign) => value + sign * increment;
        protected override bool TryParse(string text, out double value) => double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        protected override string Format(double? value) => value?.ToString(CultureInfo.CurrentCulture) ?? "";
    }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    // The add-in imports this namespace but uses nothing from it; the grid itself is not provided.
    public class PropertyGrid : Control { }
}
