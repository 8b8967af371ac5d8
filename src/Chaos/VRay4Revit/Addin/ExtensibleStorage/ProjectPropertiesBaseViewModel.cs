// The base of the view model of shared settings.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models.Sharing;

namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// The view's buttons send their action name ("Save", "Load", "Import", "Clear") through
    /// SharingActionCommand to ExecuteSharingAction.
    /// </summary>
    public abstract class ProjectPropertiesBaseViewModel<T> : ViewModelBase<T> where T : SharingProjectPropertiesModel
    {
        protected ProjectPropertiesBaseViewModel(T model, RevitMProject project) : base(model)
        {
            Project = project;
            SharingActionCommand = new RelayCommand(ExecuteSharingAction);
        }

        protected RevitMProject Project { get; }

        public ICommand SharingActionCommand { get; }

        public ObservableCollection<PropertyImportOption> ImportOptions => Model.ImportOptions;

        public bool HasSelectedPropertiesCategory => Model.Categories.Any(c => c.IsSelected);

        public abstract void Refresh();

        protected abstract void ExecuteSharingAction(object parameter);

        public void LoadSettingsRepositoriesAsync()
        {
            Model.LoadSettingsRepositoriesAsync();
        }

        /// <summary>
        /// Drops the import options listed.
        /// </summary>
        public void Clear()
        {
            Model.ImportOptions.Clear();
        }

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
    }
}
