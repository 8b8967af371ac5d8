/*
 * Material that refers to a V-Ray material plugin by name and resolves that name at render time
 * against the project's material plugin wrappers. The name doubles as the plugin name and is
 * serialized as "Mode|name" text, which is also the form read back. If the name cannot be resolved
 * to a top-level plugin, rendering uses one shared fallback material instead.
 */
using System;
using Chaos.VRay4Revit.Addin.Extensions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Materials
{
    public class VRayMaterial : Material
    {
        private string name;
        private readonly RenderLog renderLog;
        /// <summary>
        /// Generated once per process, so every instance shares the same fallback plugin name and
        /// repeated renders find the existing plugin instead of creating another.
        /// </summary>
        private static string InvalidMaterialName = $"InvalidMaterial_{Guid.NewGuid().ToString()}";

        public VRayMaterial(string pluginsPrefix, string name, RenderLog renderLog)
            : base(pluginsPrefix)
        {
            this.name = name;
            this.renderLog = renderLog;
        }

        public VRayMaterial(string pluginsPrefix, RenderLog renderLog) : this(pluginsPrefix, string.Empty, renderLog) {}

        public override MappingMode Mode
        {
            get { return MappingMode.VRayMaterial; }
        }

        public override string PluginName
        {
            get { return Name; }
        }

        public string Name
        {
            get { return this.name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public override void DeserializeImportedString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            string[] values = value.Split('|');

            // Accepts only exactly two parts whose first part matches this mode. For example,
            // "VRayMaterial|Brick" sets the name to Brick, while anything else, including a name
            // that itself contains '|', leaves the name unchanged. The field is assigned directly,
            // so no change notification is raised.
            if (values.Length != 2 || !values[0].Equals(Mode.ToString()))
            {
                return;
            }

            name = values[1];
        }

        public override string ToSerializableString()
        {
            return String.Format("{1}{0}{2}", '|', Mode, PluginName);
        }

        private Plugin GetOrCreateInvalidMaterialPluginSingleton(VRayRenderer renderer, RenderOptions renderOptions)
        {
            // Looks the fallback up by name first, so it is created and given its colour BRDF only
            // once per renderer.
            var material = renderer.GetPlugin<MtlSingleBRDF>(InvalidMaterialName);
            if (material == null)
            {
                material = renderer.NewPlugin<MtlSingleBRDF>(InvalidMaterialName);
                material.Brdf = renderOptions.AssetBrowserModel.UnmappedMaterialFromVRay.ToColorBRDF(renderOptions.InteractiveUpdates);
            }
            return material;
        }

        protected override Plugin ToPlugin(VRayRenderer renderer, RenderOptions renderOptions)
        {
            // Falls back when the name is empty, is unknown to the project, or names a plugin that
            // is not top-level.
            if (string.IsNullOrEmpty(PluginName) ||
                !renderOptions.project.MaterialPluginWrappers.ContainsKey(PluginName) ||
                !renderOptions.project.MaterialPluginWrappers[PluginName].VRayPlugin.IsTopLevelPlugin())
            {
                return GetOrCreateInvalidMaterialPluginSingleton(renderer, renderOptions);
            }
            return renderOptions.project.MaterialPluginWrappers[PluginName].ToRendererPlugin(renderer, this.renderLog);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
