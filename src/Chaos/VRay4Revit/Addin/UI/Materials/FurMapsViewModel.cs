// The asset browser's fur tab.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    /// <summary>
    /// The material maps that carry fur.
    /// </summary>
    public class FurMapsViewModel : ViewModelBase<AssetBrowserModel>
    {
        public FurMapsViewModel(AssetBrowserModel model)
            : base(model, true)
        {
        }

        /// <summary>
        /// Recomputed from Model.MaterialMaps on every read, keeping only maps whose FurMapModel is
        /// non-null and reports HasFur, so a map without a fur model is skipped rather than
        /// dereferenced.
        /// </summary>
        public IEnumerable<MaterialMapModel> FurMaps => Model.MaterialMaps.Where(map => map.FurMapModel != null && map.FurMapModel.HasFur);

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each model change is raised again under the same property name, so bindings to a
            // like-named property here refresh.
            OnPropertyChanged(e.PropertyName);
        }
    }
}
