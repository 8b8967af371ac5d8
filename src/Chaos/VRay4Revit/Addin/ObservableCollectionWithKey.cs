/*
 * Keeps a dictionary from item keys to items in step with the base collection by overriding
 * insert, remove, replace and clear. Items that leave the collection through these paths are
 * disposed when they implement IDisposable. Disposing the collection clears it and so disposes
 * every remaining item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Chaos.VRay4Revit.Addin
{
   // Did not inheirit from KeyedCollection because the Key property is readonly
   public class ObservableCollectionWithKey<TKey, TValue> : ObservableItemsCollection<TValue>, IDisposable where TValue : IHaveKey<TKey>
   {
      private readonly Dictionary<TKey, TValue> dict = new Dictionary<TKey, TValue>();

      /// <summary>
      /// A missing key returns default(TValue), which is null for reference types, instead of
      /// throwing.
      /// </summary>
      public TValue this [TKey key]
      {
         get
         {
            TValue value;
            
            dict.TryGetValue(key, out value);

            return value;
         }
      }

      protected override void ClearItems()
      {
         // Items are copied first so they can be disposed, in reverse order, after the base clear
         // and after the index is emptied.
         List<TValue> tempItems = Items.ToList();

         base.ClearItems();

         dict.Clear();

         for (int i = tempItems.Count - 1; i >= 0; --i)
         {
            IDisposable disposable = tempItems[i] as IDisposable;

            tempItems.RemoveAt(i);

            if (disposable != null)
            {
               disposable.Dispose();
            }
         }
      }

      protected override void InsertItem(int index, TValue item)
      {
         base.InsertItem(index, item);

         // Indexer assignment means a duplicate key maps to the newer item, and removing either
         // item later drops that key for both.
         dict[item.Key] = item;
      }

      protected override void RemoveItem(int index)
      {
         TValue item = this[index];

         base.RemoveItem(index);

         dict.Remove(item.Key);

         if (item is IDisposable)
         {
            (item as IDisposable).Dispose();
         }
      }

      protected override void SetItem(int index, TValue item)
      {
         // The replaced item's key is dropped before the new item's key is mapped, and the
         // replaced item is disposed unless it is the same object as the new item.
         TValue oldItem = this[index];

         base.SetItem(index, item);

         // When the old and new items share a key, removing before mapping leaves the new item
         // indexed; the reverse order would drop it.
         dict.Remove(oldItem.Key);

         dict[item.Key] = item;

         if (!ReferenceEquals(oldItem, item) && oldItem is IDisposable)
         {
            (oldItem as IDisposable).Dispose();
         }
      }

      #region IDisposable Support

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

      #endregion
   }
}
