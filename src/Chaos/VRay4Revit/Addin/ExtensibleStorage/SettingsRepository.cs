// A named set of shared settings kept in the document.
namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// Settings saved into the document for others working on it to load; Settings is the
    /// settings-file XML (VPropsSerializer).
    /// </summary>
    public class SettingsRepository
    {
        public SettingsRepository(string guid, string name, string settings)
        {
            Guid = guid;
            Name = name;
            Settings = settings;
        }

        public string Guid { get; }

        public string Name { get; }

        public string Settings { get; set; }

        public override string ToString() => Name;
    }
}
