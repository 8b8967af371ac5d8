// What a material selector entry is made from.
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    public class MaterialSelectorViewModelInfo
    {
        /// <summary>
        /// The entry's label, e.g. "Material 3".
        /// </summary>
        public string Header { get; set; }

        public MaterialSelectorModelBase Model { get; set; }

        public RevitMProject Project { get; set; }
    }
}
