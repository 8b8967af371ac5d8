/*
 * ObservableCollection that owns its items: items removed by index, cleared, or left when the
 * collection is disposed are disposed. The base removal runs first, so observers get the change
 * notification before the items are disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Chaos.VRay4Revit.Addin
{
    public class ObservableDisposableCollection<T> : ObservableCollection<T>, IDisposable
                    where T : IDisposable
    {
        public ObservableDisposableCollection() { }

        public ObservableDisposableCollection(IEnumerable<T> collection) : base(collection) { }

        public ObservableDisposableCollection(List<T> list) : base(list) { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearItems();
            }
        }

        protected override void ClearItems()
        {
            // Snapshot needed because base.ClearItems empties Items; items are then disposed last
            // to first, after the Reset notification.
            List<T> items = Items.ToList();
            base.ClearItems();
            for (int i = items.Count - 1; i >= 0; --i)
            {
                var item = items[i];
                items.RemoveAt(i);
                item.Dispose();
            }
        }

        protected override void RemoveItem(int index)
        {
            // Captured before removal, since the index no longer points at it afterwards.
            var item = this.Items[index];
            base.RemoveItem(index);
            item.Dispose();
        }
    }
}
