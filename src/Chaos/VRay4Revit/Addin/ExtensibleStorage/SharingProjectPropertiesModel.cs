// Saving, loading and importing shared settings.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Models.Sharing;

namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// Settings repositories are kept in the document, so everyone working on it (a shared model
    /// after synchronizing) can load them. Save writes the project's settings of the selected
    /// scopes into the selected repository (a new one when none is selected); Load lists what the
    /// selected repository would change; ImportSelected applies the chosen options.
    /// </summary>
    public class SharingProjectPropertiesModel : ModelBase
    {
        private readonly RevitMProject project;
        private readonly RenderOptions renderOptions;
        private string selectedSettingsRepositoryGuid;

        /// <summary>
        /// The render options are those of the project; importing settings updates them.
        /// </summary>
        public SharingProjectPropertiesModel(RevitMProject project, RenderOptions renderOptions)
        {
            this.project = project;
            this.renderOptions = renderOptions;
        }

        /// <summary>
        /// One category per scope; only the selected ones are saved and loaded.
        /// </summary>
        public List<SharingPropertiesCategory> Categories { get; } =
            Enum.GetValues(typeof(PropertyScope)).Cast<PropertyScope>().Select(s => new SharingPropertiesCategory(s)).ToList();

        /// <summary>
        /// What the selected repository would change, after Load.
        /// </summary>
        public ObservableCollection<PropertyImportOption> ImportOptions { get; } = new ObservableCollection<PropertyImportOption>();

        private List<PropertyScope> SelectedScopes => Categories.Where(c => c.IsSelected).Select(c => c.Scope).ToList();

        public ObservableItemsCollection<SettingsRepository> SettingsRepositories { get; } = new ObservableItemsCollection<SettingsRepository>();

        public string SelectedSettingsRepositoryGuid
        {
            get => selectedSettingsRepositoryGuid;
            set { selectedSettingsRepositoryGuid = value; OnPropertyChanged(); }
        }

        private VRayExtensibleStorage Storage => project.ExtensibleStorage;

        private SettingsRepository SelectedRepository => SettingsRepositories.FirstOrDefault(r => r.Guid == SelectedSettingsRepositoryGuid);

        /// <summary>
        /// Rereads the repositories from the document in the host's API context.
        /// </summary>
        public void LoadSettingsRepositoriesAsync()
        {
            var storage = Storage;
            if (storage == null)
            {
                SettingsRepositories.Clear();
                return;
            }

            storage.ReadAsync("SettingsRepositories", () =>
            {
                SettingsRepositories.Clear();
                foreach (var repository in storage.SettingsRepositories)
                    SettingsRepositories.Add(repository);
            });
        }

        public void Save()
        {
            var scopes = SelectedScopes;
            if (Storage == null || scopes.Count == 0)
                return;

            var file = Path.GetTempFileName();
            try
            {
                project.ExportSettings(file, scopes);
                var repository = SelectedRepository;
                if (repository == null)
                {
                    repository = new SettingsRepository(Guid.NewGuid().ToString(), $"{Environment.UserName} {DateTime.Now:yyyy-MM-dd HH:mm}", null);
                    SettingsRepositories.Add(repository);
                }

                repository.Settings = File.ReadAllText(file);
                Storage.SaveSettingsRepositoryAsync(repository);
                SelectedSettingsRepositoryGuid = repository.Guid;
                VRayForRevitLog.Log($"Saved V-Ray settings ({string.Join(", ", scopes)}) to repository {repository.Name}");
            }
            finally
            {
                File.Delete(file);
            }
        }

        public void Load()
        {
            ImportOptions.Clear();
            var repository = SelectedRepository;
            if (repository?.Settings == null)
                return;

            try
            {
                var props = VPropsSerializer.FromXml(XDocument.Parse(repository.Settings));
                foreach (var option in project.GetImportOptions(props, SelectedScopes))
                    ImportOptions.Add(option);
            }
            catch (System.Xml.XmlException ex)
            {
                VRayForRevitLog.Error($"Settings repository {repository.Name} is invalid: {ex.Message}");
            }
        }

        public void ImportSelected()
        {
            var selected = ImportOptions.Where(o => o.IsSelected).ToList();
            if (selected.Count > 0)
                project.ImportSettings(selected, renderOptions);
            ImportOptions.Clear();
        }
    }
}
