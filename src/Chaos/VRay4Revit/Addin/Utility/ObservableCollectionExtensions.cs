/*
 * Adds each item from source to destination in order, so every addition raises its own change
 * notification.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.Utility {
	public static class ObservableCollectionExtensions {
		public static void AddRange<T>(this ObservableCollection<T> destination, IEnumerable<T> source) {
			foreach (var item in source)
				destination.Add(item);
		}
	}
}
