using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.DataContainers {
	/// <summary>
	/// Wraps a non-template 3D view and caches its parsed unique id. The id is parsed once, at
	/// construction, so a view whose UniqueId cannot be parsed never yields an instance.
	/// </summary>
	public class RevitMView {
		/// <summary>
		/// Constructs an instance of RevitMView with all of the specified properties extracted immediately. RevitObject remains
		/// available for deeper data retrieval outside the scope of already extracted properties. Required inputs must be present.
		/// </summary>
		private RevitMView(View3D in_vw) {
			RevitObject = in_vw;

			// ThrowUnexpectedState makes a malformed UniqueId throw here rather than leave
			// RevitViewID null.
			RevitViewID = MRevitUID.FromString(in_vw.UniqueId, FailBehavior.ThrowUnexpectedState);
		}

		/// <summary>
		/// The underlying Revit API object that makes up this one. Use cautiously.
		/// </summary>
		public View3D RevitObject { get; private set; }

		/// <summary>
		/// This MRObject's RevitUID, guaranteed non-null.
		/// </summary>
		public MRevitUID RevitViewID { get; private set; }

		/// <summary>
		/// Constructs an ObservableCollection of RevitMViews in the given document.
		/// </summary>
		public static ObservableCollection<RevitMView> GetAllViews(Document activeDocument) {
			var mViews = new ObservableCollection<RevitMView>();
			var eCollector = new FilteredElementCollector(activeDocument);

			var eClassFilter = new ElementClassFilter(typeof(View));
			eCollector.WherePasses(eClassFilter);

			// Only a List<Element> result is walked; any other collection type yields an empty
			// result rather than an error.
			if (eCollector.ToElements() is List<Element> elements) {
				foreach (var view in elements) {
					// Templates are skipped because they are not renderable views.
					if (view is View3D view3D && !view3D.IsTemplate) {
						var mView = new RevitMView(view3D);
						mViews.Add(mView);
					}
				}
			}

			return mViews;
		}

		/// <summary>
		/// Provides basic human readable output of the RevitMView's contents: the view's name, or an empty string if the view is no longer valid.
		/// </summary>
		public override string ToString() {
			// RevitObject can outlive the element it wraps, so validity is checked before Name is
			// read.
			if (!RevitObject.IsValidObject)
				return "";

			return RevitObject.Name;
		}

		public Autodesk.Revit.UI.UIView GetUIView() {
			if (AppGlobals.Instance == null || AppGlobals.Instance.Application == null ||
				AppGlobals.Instance.Application.ActiveUIDocument == null)
				return null;

			// An invalid view has no usable Id to match against the open UI views.
			if (!RevitObject.IsValidObject)
				return null;
			// Returns null when the view is not currently open in the active document's UI.
			return AppGlobals.Instance.Application.ActiveUIDocument.GetOpenUIViews()
				.FirstOrDefault(uiView => uiView.ViewId.Equals(RevitObject.Id));
		}
	}
}
