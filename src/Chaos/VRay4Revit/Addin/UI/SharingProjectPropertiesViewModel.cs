/*
 * View model for the sharing project properties, exposing the model's categories and settings
 * repositories and turning string command parameters into model actions. The constructor
 * subscribes to every category's PropertyChanged so any category change raises a
 * HasSelectedPropertiesCategory notification for bindings, and Dispose removes those subscriptions
 * before the base class is disposed. The selected repository id is read from and written to the
 * model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xceed.Wpf.Toolkit.PropertyGrid;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.Models.Sharing;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.UI
{
    public class SharingProjectPropertiesViewModel : ProjectPropertiesBaseViewModel<
        SharingProjectPropertiesModel>
    {
        #region Constructors

        public SharingProjectPropertiesViewModel(SharingProjectPropertiesModel model, RevitMProject project) :
            base(model, project)
        {
            foreach (var category in model.Categories)
            {
                category.PropertyChanged += OnCategoryPropertyChanged;
            }

            // The repositories saved in the document are listed from the start, not only after a sync.
            LoadSettingsRepositoriesAsync();
        }

        #endregion Constructors

        #region Public

        public List<SharingPropertiesCategory> Categories { get { return Model.Categories; } }
        /// <summary>
        /// Refreshing resets the view model through Clear, the same as the Clear command.
        /// </summary>
        public override void Refresh() { Clear(); }

        #endregion Public

        void OnCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property of any category may alter whether one is selected, so the notification
            // is raised regardless of which property changed.
            OnPropertyChanged("HasSelectedPropertiesCategory");
        }

        public ObservableItemsCollection<SettingsRepository> SettingsRepositories
        {
            get { return Model.SettingsRepositories; }
        }

        public string SelectedSettingsRepositoryGuid
        {
            get { return Model.SelectedSettingsRepositoryGuid; }
            set { Model.SelectedSettingsRepositoryGuid = value; }
        }

        protected override void ExecuteSharingAction(object parameter)
        {
            // Parameters other than these four strings, including null, do nothing.
            switch (parameter as string)
            {
                case "Save":
                    Model.Save();
                    break;
                case "Load":
                    Model.Load();
                    break;
                case "Import":
                    Model.ImportSelected();
                    break;
                case "Clear":
                    Clear();
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Walks the model's categories again, as the constructor did, so the categories no
                // longer hold a reference to this view model through the handler.
                foreach (var category in Model.Categories)
                {
                    category.PropertyChanged -= OnCategoryPropertyChanged;
                }
            }

            base.Dispose(disposing);
        }
    }
}
