// One setting offered for import.
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.Models.Sharing
{
    /// <summary>
    /// A stored or imported value of one setting, paired with the project's property of the same
    /// name (null when the project has none). Import writes the imported value into the property.
    /// </summary>
    public class PropertyImportOption : BaseNotifyPropertyChanged
    {
        private string displayValue;
        private bool isSelected = true;

        public PropertyImportOption(string uniqueName, string readableName, PropertyScope scope, string importedValue, IMProp property)
        {
            UniqueName = uniqueName;
            ReadableName = readableName;
            Scope = scope;
            ImportedValue = importedValue;
            Property = property;
        }

        public string UniqueName { get; }

        public string ReadableName { get; }

        public PropertyScope Scope { get; }

        public string ImportedValue { get; }

        public IMProp Property { get; }

        /// <summary>
        /// The project's value now, as it would be written to a settings file.
        /// </summary>
        public virtual string CurrentValue => Property?.ToSerializableString();

        /// <summary>
        /// What the lists show as the current value; the current value unless set.
        /// </summary>
        public string DisplayValue
        {
            get => displayValue ?? CurrentValue;
            set { displayValue = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The factory of the project's property; null when the option has no property.
        /// </summary>
        public PropertyFactoryType? PropertyFactoryType => Property?.Factory;

        /// <summary>
        /// Whether the user chose this option for import.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set { isSelected = value; OnPropertyChanged(); }
        }

        public virtual void Import()
        {
            Property?.DeserializeImportedProperty(ImportedValue);
        }

        public override string ToString() => $"{UniqueName}: {CurrentValue} -> {ImportedValue}";
    }
}
