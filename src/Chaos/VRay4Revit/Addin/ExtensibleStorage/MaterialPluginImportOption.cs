// A material from a settings file offered for import.
using System.Linq;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models.Sharing;

namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// Its imported value is the XML text of a top-level material plugin and its children. Import
    /// adds them to the project's material plugins; a material that has to take another name
    /// (because the project already has one of that name) is reported to the project, so the
    /// mappings that name it can follow.
    /// </summary>
    public class MaterialPluginImportOption : PropertyImportOption
    {
        private readonly RevitMProject project;

        public MaterialPluginImportOption(RevitMProject project, string name, string value)
            : base(name, name, PropertyScope.VRayMaterial, value, null)
        {
            this.project = project;
        }

        public override void Import()
        {
            if (project.MaterialPluginWrappers == null)
                return;

            var plugins = VPropsSerializer.PluginsFromXml(ImportedValue);
            var topLevelPlugins = plugins.Where(p => p.IsTopLevelPlugin()).Select(p => new { Plugin = p, OriginalName = p.Name }).ToList();

            project.LoadVRMat(plugins, UniqueName);

            foreach (var topLevel in topLevelPlugins.Where(t => t.Plugin.Name != t.OriginalName))
            {
                project.AddMaterialNameChangedDuringImport(topLevel.OriginalName, topLevel.Plugin.Name);
            }
        }
    }
}
