using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace Chaos.VRay4Revit.Addin.AttachedBehaviors
{
    /// <summary>
    /// This class provides an optional hint to a bound control to update its target when something such as 
    /// a units change triggers PropertyChanged events.
    /// </summary>
    public static class UpdateTarget
    {
        #region WhenUnitsChanged
        /// <summary>
        /// The value is the property whose binding gets refreshed, such as a text property, not a
        /// flag.
        /// </summary>
        public static readonly DependencyProperty WhenUnitsChangedProperty = 
            DependencyProperty.RegisterAttached("WhenUnitsChanged", typeof(DependencyProperty), typeof(UpdateTarget), 
                new PropertyMetadata(null, OnWhenUnitsChangedPropertyChanged));

        public static void SetWhenUnitsChanged(DependencyObject depObject, DependencyProperty value)
        {
            depObject.SetValue(WhenUnitsChangedProperty, value);
        }

        public static DependencyProperty GetWhenUnitsChanged(DependencyObject depObject)
        {
            return (DependencyProperty)depObject.GetValue(WhenUnitsChangedProperty);
        }
        #endregion

        #region WhenUnitsChanged Event Processing

        /// <summary>
        /// The table is keyed by element so that each element's handler can later be removed from
        /// the shared units event; leaving an entry in place keeps the element alive.
        /// </summary>
        private static Dictionary<UIElement, EventHandler<EventArgs<Autodesk.Revit.DB.Units>>> UnitsChangedEventHandlers = new Dictionary<UIElement, EventHandler<EventArgs<Autodesk.Revit.DB.Units>>>();
        
        // Here, we use this attached property, which runs whenever its assigned
        // to any element.  If that element happens to be a UIElement, then 
        // we can hook up the units changed event and run our logic.
        private static void OnWhenUnitsChangedPropertyChanged(DependencyObject depObject, DependencyPropertyChangedEventArgs e)
        {
            // First, attempt to cast the depObject to a UIElement.
            System.Windows.UIElement target = depObject as System.Windows.UIElement;
            // Elements that are not UIElements are ignored, so the property does nothing on them.
            if (target == null)
            {
                return;
            }

            // Next, watch the event handler and remove/replace as previously registered.
            if (e.OldValue != null && UnitsChangedEventHandlers != null && UnitsChangedEventHandlers.ContainsKey(target))
            {
                // The old handler is removed before any new one is added, so one element never
                // holds two subscriptions.
                AppGlobals.Instance.UnitsChanged -= UnitsChangedEventHandlers[target];
                UnitsChangedEventHandlers.Remove(target);
            }
            if (e.NewValue != null)
            {
                // Add the unit changed event handler to the update event handler dictionary.
                UnitsChangedEventHandlers[target] = new EventHandler<EventArgs<Autodesk.Revit.DB.Units>>((sender, args) => { DoUpdateTarget(target, GetWhenUnitsChanged(target)); });
                // Add the handler so the binding will update.
                AppGlobals.Instance.UnitsChanged += UnitsChangedEventHandlers[target];

                // If element is a fe, we must be sure to unregister the event handler when it is unloaded.
                System.Windows.FrameworkElement fe = target as System.Windows.FrameworkElement;
                // Only framework elements can detach themselves on Unload; other UIElements stay
                // subscribed until the property is cleared.
                if (fe != null)
                {
                    // The handler is declared first so the lambda can remove itself from Unloaded.
                    RoutedEventHandler unregisterUnitsChangedHandler = null;
                    unregisterUnitsChangedHandler = new RoutedEventHandler((sender, args) => 
                    {
                        fe.Unloaded -= unregisterUnitsChangedHandler;

                        // The check covers the case where the property was already cleared before
                        // the element unloaded.
                        if (UnitsChangedEventHandlers.ContainsKey(target))
                        {
                            EventHandler<EventArgs<Autodesk.Revit.DB.Units>> unitsChangedHandler = UnitsChangedEventHandlers[target];
                            AppGlobals.Instance.UnitsChanged -= unitsChangedHandler;
                            UnitsChangedEventHandlers.Remove(target);

                            // When the element is loaded again, the subscription is restored if the
                            // property is still set and no other handler has been registered meanwhile.
                            RoutedEventHandler reregisterUnitsChangedHandler = null;
                            reregisterUnitsChangedHandler = new RoutedEventHandler((loadedSender, loadedArgs) =>
                            {
                                fe.Loaded -= reregisterUnitsChangedHandler;
                                if (GetWhenUnitsChanged(fe) != null && !UnitsChangedEventHandlers.ContainsKey(target))
                                {
                                    UnitsChangedEventHandlers[target] = unitsChangedHandler;
                                    AppGlobals.Instance.UnitsChanged += unitsChangedHandler;
                                    fe.Unloaded += unregisterUnitsChangedHandler;
                                }
                            });
                            fe.Loaded += reregisterUnitsChangedHandler;
                        }
                    });
                    fe.Unloaded += unregisterUnitsChangedHandler;
                }
            }
        }

        #region Update
        // In here, we actually do the updating of the target control: the binding of
        // the given property on the element is refreshed from its source.
        private static void DoUpdateTarget(object source, System.Windows.DependencyProperty property)
        {
            // A null property arrives when the attached value has been cleared.
            if (property == null)
            {
                return;
            }
            System.Windows.UIElement element = source as System.Windows.UIElement;
            if (element == null)
            {
                return;
            }

            System.Windows.Data.BindingExpression be = System.Windows.Data.BindingOperations.GetBindingExpression(element, property);
            if (be != null)
            {
                // This pulls the current source value, converted for the new units, into the
                // control.
                be.UpdateTarget();
            }
        }
        #endregion

        #endregion
    }
}
