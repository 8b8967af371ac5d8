/*
 * Wraps one RPCProxyModel for binding: its properties pass through to the model, and setters write
 * only changed values that pass a check (positive scale, non-negative rotation, valid path).
 * Change events come back from the model: OnModelPropertyChanged re-raises each one under the same
 * name, adding FileName when FilePath changes. A list of material selector entries, one per model
 * material, is rebuilt whenever the model's material collection changes. The collection
 * subscription and the entries are released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    public class RPCProxyViewModel : ViewModelBase<RPCProxyModel>
    {
        public ICommand SelectFilePathCommand { get; }

        /// <summary>
        /// Created and disposed by this view model, and bound through MaterialEntries.
        /// </summary>
        private readonly ObservableDisposableCollection<MaterialSelectorViewModel> materialEntries;

        private readonly RevitMProject project;
        private readonly RenderLog renderLog;
        public RPCProxyViewModel(RPCProxyModel model, RevitMProject project, RenderLog renderLog) : base(model, true)
        {
            this.project = project;
            this.renderLog = renderLog;

            SelectFilePathCommand = new RelayCommand(ExecuteSelectFileCommand);

            // Capacity preset to the material count; each entry's header is "Material " plus the
            // proxy material id, so id 3 gives "Material 3".
            var initialEntries = new List<MaterialSelectorViewModel>(model.Materials.Count);

            foreach (var rpcMaterialModel in model.Materials)
            {
                var name = "Material " + rpcMaterialModel.VRayProxyMaterialId;
                var entry = new MaterialSelectorViewModel(new MaterialSelectorViewModelInfo
                {
                    Header = name,
                    Model = rpcMaterialModel,
                    Project = project
                });
                initialEntries.Add(entry);
            }

            materialEntries = new ObservableDisposableCollection<MaterialSelectorViewModel>(initialEntries);

            // Subscribed only after materialEntries exists, since the handler clears it; the
            // handler is removed in Dispose.
            model.Materials.CollectionChanged += OnMaterialsCollectionChanged;
        }

        private void ExecuteSelectFileCommand(object parameter)
        {
            // A null or empty result leaves FilePath unchanged.
            var path = RPCProxiesViewModel.SelectFile();

            if (!string.IsNullOrEmpty(path))
            {
                FilePath = path;
            }
        }

        public string CategoryName => Model.CategoryName;
        public string FamilySymbolName => Model.FamilySymbolName;
        public ElementId FamilySymbolId => Model.FamilySymbolId;
        public string FamilySymbolUniqueId => Model.FamilySymbolUniqueId;

        public string Header
        {
            get
            {
                return Model.ReadableName;
            }
        }

        public bool IsProxy => Model.IsProxy;

        /// <summary>
        /// None of these setters raise a notification themselves; the view hears of a change only
        /// when the model reports it and OnModelPropertyChanged passes it on.
        /// </summary>
        public bool IsMapped
        {
            get => Model.IsMapped;
            set
            {
                if (Model.IsMapped != value)
                {
                    Model.IsMapped = value;
                }
            }
        }

        public string FilePath
        {
            get => Model.FilePath;
            set
            {
                // A path rejected by IsValidPath is dropped without notice, so the old path stays
                // in place.
                if (Model.FilePath != value && RPCProxyModel.IsValidPath(value))
                {
                    Model.FilePath = value;
                }
            }
        }

        /// <summary>
        /// Gives one of three results: an empty string when no path is set, "File not found" when a
        /// path is set but ResolvedFilePath is empty, and otherwise the name part of FilePath, so
        /// "C:\\Proxies\\tree.vrmesh" gives "tree.vrmesh".
        /// </summary>
        public string FileName
        {
            get
            {
                if (string.IsNullOrEmpty(FilePath))
                {
                    return string.Empty;
                }

                if (string.IsNullOrEmpty(Model.ResolvedFilePath))
                {
                    return "File not found";
                }

                return Path.GetFileName(FilePath);
            }
        }

        public float Scale
        {
            get => Model.Scale;
            set
            {
                // Zero or negative scales are ignored, as is a value that NearEqual treats as the
                // current one.
                if (!Model.Scale.NearEqual(value) && value > 0)
                {
                    Model.Scale = value;
                }
            }

        }

        public float MaxScale
        {
            get => Model.MaxScale;
            set
            {
                if (!Model.MaxScale.NearEqual(value) && value > 0)
                {
                    Model.MaxScale = value;
                }
            }
        }

        public int Rotation
        {
            get => Model.Rotation;
            set
            {
                // Accepts zero and above; no upper bound is checked here, nor any relation to
                // MaxRotation.
                if (Model.Rotation != value && value >= 0)
                {
                    Model.Rotation = value;
                }
            }
        }

        public int MaxRotation
        {
            get => Model.MaxRotation;
            set
            {
                if (Model.MaxRotation != value && value >= 0)
                {
                    Model.MaxRotation = value;
                }
            }
        }

        public bool Randomize
        {
            get => Model.Randomize;
            set
            {
                if (Model.Randomize != value)
                {
                    Model.Randomize = value;
                }
            }
        }
        /// <summary>
        /// Any integer seed is accepted, negatives included.
        /// </summary>
        public int FamilyRandomSeed
        {
            get => Model.FamilyRandomSeed;
            set
            {
                if (Model.FamilyRandomSeed != value)
                {
                    Model.FamilyRandomSeed = value;
                }
            }
        }

        public bool FlipAxis
        {
            get => Model.FlipAxis;
            set
            {
                if (Model.FlipAxis != value)
                {
                    Model.FlipAxis = value;
                }
            }
        }

        public bool LightsEnabled
        {
            get
            {
                return Model.LightsEnabled;
            }
            set
            {
                if (Model.LightsEnabled != value)
                {
                    Model.LightsEnabled = value;
                }
            }
        }

        public ObservableCollection<MaterialSelectorViewModel> MaterialEntries => materialEntries;

        private void OnMaterialsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rebuilds every entry from scratch whatever the kind of change, so the entries always
            // follow Model.Materials in order.
            materialEntries.Clear();

            foreach (var rpcMaterialModel in Model.Materials)
            {
                var name = "Material " + rpcMaterialModel.VRayProxyMaterialId;
                var entry = new MaterialSelectorViewModel(new MaterialSelectorViewModelInfo
                {
                    Header = name,
                    Model = rpcMaterialModel,
                    Project = project,
                });
                materialEntries.Add(entry);
            }
        }

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);

            // FileName is computed from FilePath, so it needs its own notification when the path
            // changes.
            if (e.PropertyName == nameof(Model.FilePath))
            {
                OnPropertyChanged(nameof(FileName));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooked before the entries are disposed so that a later change to the model's
                // materials cannot rebuild them through a disposed view model.
                Model.Materials.CollectionChanged -= OnMaterialsCollectionChanged;
                materialEntries.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
