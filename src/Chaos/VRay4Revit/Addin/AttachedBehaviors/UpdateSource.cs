using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace Chaos.VRay4Revit.Addin.AttachedBehaviors
{
    /// <summary>
    /// Attached behaviour that pushes a binding's pending value to its source when Enter is
    /// pressed, which is useful for bindings that otherwise update only on focus loss.
    /// </summary>
    public static class UpdateSource
    {
        #region EnterPressed
        public static readonly DependencyProperty WhenEnterPressedProperty = 
            DependencyProperty.RegisterAttached("WhenEnterPressed", typeof(DependencyProperty), typeof(UpdateSource), 
                new PropertyMetadata(null, OnWhenEnterPressedPropertyChanged));

        public static void SetWhenEnterPressed(DependencyObject depObject, DependencyProperty value)
        {
            depObject.SetValue(WhenEnterPressedProperty, value);
        }

        public static DependencyProperty GetWhenEnterPressed(DependencyObject depObject)
        {
            return (DependencyProperty)depObject.GetValue(WhenEnterPressedProperty);
        }
        #endregion
        #region EnterPressed Processing
        // Here, we use this attached property, which runs whenever its assigned
        // to any element.  If that element happens to be a UIElement, then 
        // we can hook up its PreviewKeyDown event and run our logic.
        private static void OnWhenEnterPressedPropertyChanged(DependencyObject depObject, DependencyPropertyChangedEventArgs e)
        {
            // First, attempt to cast the depObject to a UIElement.
            System.Windows.UIElement element = depObject as System.Windows.UIElement;
            if (element == null)
            {
                return;
            }

            // Next, watch the event handler and remove/replace as previously registered.
            if (e.OldValue != null)
            {
                // The static handler is shared by all elements, so it is removed only when the
                // value goes from set to null.
                element.PreviewKeyDown -= OnPreviewKeyDown;
            }
            if (e.NewValue != null)
            {
                // PreviewKeyDown is used so the key is seen before the control handles it.
                element.PreviewKeyDown += OnPreviewKeyDown;
            }
        }
        // When the enter key is pressed, we actually do the updating of the control.
        private static void OnPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Return and Enter map to the same key value, so the second test never adds a case.
            if (e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Enter)
            {
                // The property is read from the event's source, which may be a child of the
                // element that carries the attached value; a child without it leaves the property
                // null and nothing happens.
                DoUpdateSource(e.Source, GetWhenEnterPressed((System.Windows.DependencyObject)e.Source));
            }
        }
        private static void DoUpdateSource(object source, System.Windows.DependencyProperty property)
        {
            if (property == null)
            {
                return;
            }
            System.Windows.UIElement element = source as System.Windows.UIElement;
            if (element == null)
            {
                return;
            }

            // If the property has no binding, the expression is null and the key press does
            // nothing.
            System.Windows.Data.BindingExpression be = System.Windows.Data.BindingOperations.GetBindingExpression(element, property);
            if (be != null)
            {
                be.UpdateSource();
            }
        }
        #endregion
    }
}
