// The view model of the default settings tab.
using System.Linq;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;

namespace Chaos.VRay4Revit.Addin.UI
{
    /// <summary>
    /// Lists the default settings that differ from the project's (current value: the project's,
    /// imported value: the default). "Save" makes the project's values of the chosen ones the
    /// defaults.
    /// </summary>
    public class DefaultProjectPropertiesViewModel : ProjectPropertiesBaseViewModel<SharingProjectPropertiesModel>
    {
        public DefaultProjectPropertiesViewModel(RenderOptions options) :
            base(new SharingProjectPropertiesModel(options.project, options), options.project)
        {
            Refresh();
        }

        /// <summary>
        /// Lists the default options again, of every scope.
        /// </summary>
        public override void Refresh()
        {
            Clear();
            foreach (var option in Project.GetDefaultImportOptions(Model.Categories.Select(c => c.Scope)))
                ImportOptions.Add(option);
        }

        protected override void ExecuteSharingAction(object parameter)
        {
            if ((parameter as string) != "Save")
                return;

            Project.SaveDefaults(ImportOptions.Where(o => o.IsSelected).ToList());
            Refresh();
        }
    }
}
