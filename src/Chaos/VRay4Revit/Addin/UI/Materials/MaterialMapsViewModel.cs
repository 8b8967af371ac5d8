// The asset browser's material map tab.
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    /// <summary>
    /// One selector per material map of the documents, rebuilt whenever the maps change (links
    /// loaded or unloaded).
    /// </summary>
    public class MaterialMapsViewModel : ViewModelBase<AssetBrowserModel>
    {
        /// <summary>
        /// Kept so that entries rebuilt later, when the maps change, are bound to the same project
        /// as those built here.
        /// </summary>
        private readonly RevitMProject project;

        public MaterialMapsViewModel(AssetBrowserModel model, RevitMProject project, RenderLog renderLog)
            : base(model, true)
        {
            // Messages of the entries go to the project's render log.
            this.project = project;
            MaterialEntries = new ObservableDisposableCollection<MaterialSelectorViewModel>(model.MaterialMaps.Select(CreateEntry));
            // This subscription keeps the view model reachable from the model's collection until
            // Dispose removes it, so each instance must be disposed.
            model.MaterialMaps.CollectionChanged += OnMaterialMapsCollectionChanged;
        }

        public ObservableDisposableCollection<MaterialSelectorViewModel> MaterialEntries { get; }

        private MaterialSelectorViewModel CreateEntry(MaterialMapModel map)
        {
            return new MaterialSelectorViewModel(new MaterialSelectorViewModelInfo
            {
                Header = map.ReadableName,
                Model = map,
                Project = project,
            });
        }

        private void OnMaterialMapsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Whatever the kind of change, every entry is dropped and one is built per current
            // map, which keeps the entries in the maps' order; e is not read.
            MaterialEntries.Clear();
            MaterialEntries.AddRange(Model.MaterialMaps.Select(CreateEntry));
        }

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing first means no collection change can add entries to the collection
                // after it has been disposed.
                Model.MaterialMaps.CollectionChanged -= OnMaterialMapsCollectionChanged;
                MaterialEntries.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
