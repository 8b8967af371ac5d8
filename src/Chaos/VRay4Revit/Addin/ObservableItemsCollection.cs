/*
 * Extends ObservableCollection so that a property change on any item implementing
 * INotifyPropertyChanged raises a Reset CollectionChanged, which makes bound views refresh after
 * item edits as well as after adds and removals. Per-item subscriptions follow membership through
 * the collection's own CollectionChanged handler, with ClearItems covering the clear case.
 */
namespace Chaos.VRay4Revit.Addin
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;

    public class ObservableItemsCollection<T> : ObservableCollection<T>
    {
        public ObservableItemsCollection()
        {
            // Subscribing in the constructor sends every later add, remove and replace through the
            // handler.
            this.CollectionChanged += this.ObservableItemCollectionChanged;
        }

        void ObservableItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handlers are unhooked from old items and hooked to new items; ClearItems unhooks
            // before a Reset.
            if (e.OldItems != null)
            {
                foreach (T item in e.OldItems)
                {
                    if (item is INotifyPropertyChanged)
                    {
                        (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(this.ItemPropertyChanged);
                    }
                }
            }
            if (e.NewItems != null)
            {
                foreach (T item in e.NewItems)
                {
                    if (item is INotifyPropertyChanged)
                    {
                        (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(this.ItemPropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// A Reset carries no OldItems, so the handler cannot unhook items when the collection is
        /// cleared. They must be unhooked here, before the base method empties the list.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (T item in this)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(this.ItemPropertyChanged);
                }
            }

            base.ClearItems();
        }

        /// <summary>
        /// The sender and args are ignored, so any item property change is reported as a Reset of
        /// the whole collection. That Reset comes back to ObservableItemCollectionChanged with no
        /// old or new items, so it changes no subscriptions.
        /// </summary>
        void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
