// The asset browser's global override tab.
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    /// <summary>
    /// The override materials for opaque, transparent, RPC and scene geometry.
    /// </summary>
    public class GlobalOverridesViewModel : ViewModelBase<AssetBrowserModel>
    {
        public GlobalOverridesViewModel(AssetBrowserModel model, RevitMProject project)
            : base(model, true)
        {
            // Each of the four override models gets its own selector, labelled with the model's
            // ReadableName and sharing the one project, so a file dropped on any of them is loaded
            // into that project.
            OpaqueOverride = CreateEntry(model.OpaqueMaterialOverride, project);
            TransparentOverride = CreateEntry(model.TransparentMaterialOverride, project);
            RPCOverride = CreateEntry(model.RPCMaterialOverride, project);
            VRaySceneOverride = CreateEntry(model.VRaySceneMaterialOverride, project);
        }

        public MaterialSelectorViewModel OpaqueOverride { get; }
        public MaterialSelectorViewModel TransparentOverride { get; }
        public MaterialSelectorViewModel RPCOverride { get; }
        public MaterialSelectorViewModel VRaySceneOverride { get; }

        /// <summary>
        /// Static because it needs nothing but its arguments; reading ReadableName throws when
        /// model is null.
        /// </summary>
        private static MaterialSelectorViewModel CreateEntry(MaterialOverrideModel model, RevitMProject project)
        {
            return new MaterialSelectorViewModel(new MaterialSelectorViewModelInfo
            {
                Header = model.ReadableName,
                Model = model,
                Project = project,
            });
        }

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The four selectors are disposed only when disposing is true, because they are managed
        /// objects owned by this view model; base.Dispose runs last in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OpaqueOverride.Dispose();
                TransparentOverride.Dispose();
                RPCOverride.Dispose();
                VRaySceneOverride.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
