// One material slot of the asset browser.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    /// <summary>
    /// A slot that either uses its renderer material (enabled) or falls back to the generated
    /// material or nothing (disabled). A material file dropped on it is loaded into the project and
    /// becomes the slot's renderer material. Changes are copied to the siblings under a shared
    /// parent, so several selected proxies can be edited at once.
    /// </summary>
    public class MaterialSelectorViewModel : UpdateSiblingsViewModelBase<MaterialSelectorViewModel, MaterialSelectorModelBase>
    {
        private static readonly string[] DragDropExtensions = { ".vrmat", ".vrscan" };

        private readonly RevitMProject project;

        public MaterialSelectorViewModel(MaterialSelectorViewModelInfo info)
            : base(info.Model, EmptyParent<MaterialSelectorViewModel>.Instance)
        {
            Header = info.Header;
            project = info.Project;
        }

        public string Header { get; }

        public bool IsEnabled
        {
            get => Model.IsEnabled;
            set
            {
                if (Model.IsEnabled != value && (value || Model.CanBeDisabled))
                {
                    Model.CurrentMaterial = value ? Model.VRayMaterial : (Material)Model.AutoGenMaterial;
                }

                UpdateSiblings(() => IsEnabled);
            }
        }

        /// <summary>
        /// Name of the renderer material in the project's material plugins.
        /// </summary>
        public string VRayMaterialName
        {
            get => Model.VRayMaterial?.Name ?? string.Empty;
            set
            {
                if (Model.VRayMaterial != null && Model.VRayMaterial.Name != value)
                {
                    Model.VRayMaterial.Name = value;
                }

                UpdateSiblings(() => VRayMaterialName);
            }
        }

        /// <summary>
        /// Material files (.vrmat, .vrscan) may be dropped.
        /// </summary>
        public static bool IsDragDropFileAllowed(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath)) return false;
            try
            {
                return DragDropExtensions.Contains(Path.GetExtension(filePath).ToLowerInvariant());
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the file's top material into the project and selects it for this slot.
        /// </summary>
        public void DropFile(string filePath)
        {
            if (!IsDragDropFileAllowed(filePath)) return;

            string materialName = Model.LoadVRMat(filePath);
            if (string.IsNullOrEmpty(materialName))
            {
                project?.RenderLog?.Error($"Could not load a material from {filePath}");
                return;
            }

            VRayMaterialName = materialName;
            IsEnabled = true;
        }

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
            if (e.PropertyName == nameof(MaterialSelectorModelBase.CurrentMaterial))
            {
                OnPropertyChanged(nameof(IsEnabled));
                OnPropertyChanged(nameof(VRayMaterialName));
            }
        }
    }
}
