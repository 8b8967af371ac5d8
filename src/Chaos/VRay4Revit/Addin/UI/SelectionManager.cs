using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// A selection of the host's elements in one document.
	/// </summary>
	public class SelectionChangedEventArgs<T> : EventArgs
	{
		public SelectionChangedEventArgs(Document document, IEnumerable<T> selectedItems)
		{
			Document = document;
			SelectedItems = selectedItems;
		}

		public Document Document { get; }

		public IEnumerable<T> SelectedItems { get; }
	}

	/// <summary>
	/// Watches the host's selection, which raises no event of its own: on every Idling the active
	/// document's selection is compared with the last one seen, and SelectionChanged is raised
	/// when the document or the selected elements differ.
	/// </summary>
	public class SelectionManager
	{
		private Document lastDocument;
		private List<int> lastSelection = new List<int>();

		public event EventHandler<SelectionChangedEventArgs<ElementId>> SelectionChanged;

		public SelectionManager(UIControlledApplication application)
		{
			application.Idling += OnIdling;
		}

		private void OnIdling(object sender, IdlingEventArgs e)
		{
			// The host passes its UIApplication as the sender; the add-in's own one stands in
			// otherwise.
			UIDocument uiDocument = (sender as UIApplication ?? AppGlobals.Instance?.Application)?.ActiveUIDocument;
			if (uiDocument == null)
				return;

			ICollection<ElementId> selectedIds = uiDocument.Selection.GetElementIds();
			List<int> selection = selectedIds.Select(id => id.IntegerValue).OrderBy(id => id).ToList();
			if (uiDocument.Document == lastDocument && selection.SequenceEqual(lastSelection))
				return;

			lastDocument = uiDocument.Document;
			lastSelection = selection;
			SelectionChanged?.Invoke(this, new SelectionChangedEventArgs<ElementId>(lastDocument, selectedIds));
		}

		/// <summary>
		/// Takes lighting fixtures out of the active document's selection; called before every
		/// export so that no light is selected while the exporter walks the view. Other selected
		/// elements stay selected.
		/// </summary>
		public void EnsureNoLightsAreSelected()
		{
			UIDocument uiDocument = AppGlobals.Instance.Application?.ActiveUIDocument;
			if (uiDocument == null)
				return;

			ICollection<ElementId> selectedIds = uiDocument.Selection.GetElementIds();
			List<ElementId> withoutLights = selectedIds.Where(id => !IsLight(uiDocument.Document.GetElement(id))).ToList();
			if (withoutLights.Count != selectedIds.Count)
			{
				uiDocument.Selection.SetElementIds(withoutLights);
			}
		}

		private static bool IsLight(Element element)
		{
			return element?.Category != null
				&& element.Category.Id.IntegerValue == (int)BuiltInCategory.OST_LightingFixtures;
		}
	}
}
