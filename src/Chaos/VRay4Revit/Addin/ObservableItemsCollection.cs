namespace Chaos.VRay4Revit.Addin
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;

    /// <summary>
    /// Observable collection that also raises a Reset change whenever a contained item reports a
    /// property change, so bound views refresh on item edits.
    /// </summary>
    public class ObservableItemsCollection<T> : ObservableCollection<T>
    {
        public ObservableItemsCollection()
        {
            this.CollectionChanged += this.ObservableItemCollectionChanged;
        }

        void ObservableItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handlers are hooked only on Add and unhooked only on Remove; Replace and Reset leave
            // subscriptions as they were.
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (T item in e.OldItems)
                {
                    if (item is INotifyPropertyChanged)
                    {
                        (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(this.ItemPropertyChanged);
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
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
        /// Reset tells listeners to reread the whole list, since a property change carries no
        /// index.
        /// </summary>
        void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            this.OnCollectionChanged(args);
        }
    }
}
