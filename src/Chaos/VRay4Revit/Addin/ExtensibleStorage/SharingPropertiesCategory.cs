// A settings scope chosen for sharing.
using System.ComponentModel;
using System.Reflection;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// One property scope; only selected scopes are saved and loaded.
    /// </summary>
    public class SharingPropertiesCategory : BaseNotifyPropertyChanged
    {
        private bool isSelected;

        public SharingPropertiesCategory(PropertyScope scope)
        {
            Scope = scope;
            Name = typeof(PropertyScope).GetField(scope.ToString()).GetCustomAttribute<DescriptionAttribute>()?.Description ?? scope.ToString();
        }

        public PropertyScope Scope { get; }

        public string Name { get; }

        public bool IsSelected
        {
            get => isSelected;
            set { isSelected = value; OnPropertyChanged(); }
        }
    }
}
