/*
 * Backs a WPF panel that lists the RPC proxy entries of an asset browser model, filters them, and
 * edits the settings of the selected ones as a group. Each model proxy is wrapped in an
 * RPCProxyViewModel held in rpcProxies, and the wrappers are shown through a grouped, sorted
 * CollectionViewSource. The list is rebuilt whenever the model's collection changes. The view
 * reports grid selection through OnSelectionChanged, which keeps selectedItems and their event
 * subscriptions in step. The aggregate properties read across selectedItems and return a shared
 * value, or null or empty when the items differ, while their setters write to every selected item
 * and raise notifications for the properties that depend on them.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
	public class RPCProxiesViewModel : ViewModelBase<AssetBrowserModel>
	{
		private const string DialogTitle = "Select V-Ray Proxy / V-Ray Scene";
		/// <summary>
		/// OpenFileDialog filter format: each display name is paired with semicolon-separated
		/// patterns, and the pairs are separated by '|'. The first pair covers .vrmesh and .abc,
		/// the second .vrscene.
		/// </summary>
		private const string DialogFilter = "V-Ray Proxy Files|*.vrmesh;*.abc|V-Ray Scene Files|*.vrscene;";

		private readonly Document document;
		private readonly ObservableDisposableCollection<RPCProxyViewModel> rpcProxies;
		/// <summary>
		/// Groups rows by CategoryName and sorts them by category, then by family symbol name. Its
		/// filter predicate is assigned in UpdateFilter.
		/// </summary>
		private readonly CollectionViewSource rpcProxiesView;

		public IEnumerable<RPCProxyViewModel> RPCProxies => rpcProxies;
		public ICollectionView RPCProxiesView => rpcProxiesView.View;

		/// <summary>
		/// Starts at "All". UpdateFilter compares it against the literal "Used in project", so that
		/// literal must match the second entry of DocumentFilterValues.
		/// </summary>
		private string documentFilter = All;
		public string DocumentFilter {
			get => documentFilter;
			set
			{
				if (documentFilter == value) return;
				documentFilter = value;

				OnPropertyChanged(nameof(DocumentFilter));
				UpdateFilter();
			}
		}

		public ObservableCollection<string> DocumentFilterValues { get; } = new ObservableCollection<string>()
		{
			All,
			"Used in project"
		};

		private string mapFilter = All;
		public string MapFilter {
			get => mapFilter;
			set
			{
				if (mapFilter == value) return;
				mapFilter = value;

				OnPropertyChanged(nameof(MapFilter));
				UpdateFilter();
			}
		}

		public IEnumerable<string> MapFilterValues { get; } = new string[]
		{
			All,
			Mapped,
			Unmapped,
		};

		/// <summary>
		/// Free text that UpdateFilter matches case-insensitively against family symbol names, or
		/// searches for symbol ids. OnRevitSelectionChanged writes a comma-separated id list into
		/// it.
		/// </summary>
		private string filter;
		public string Filter
		{
			get => filter;
			set
			{
				if (filter == value) return;
				filter = value;

				OnPropertyChanged(nameof(Filter));
				UpdateFilter();
			}
		}

		/// <summary>
		/// These are compile-time constants, so the field initializers above can use them even
		/// though they are declared later.
		/// </summary>
		private const string All = "All";
		private const string Mapped = "Mapped";
		private const string Unmapped = "Unmapped";

		/// <summary>
		/// Mirrors the grid selection. Every item in it has OnRPCProxyViewModelPropertyChanged
		/// attached for as long as it stays in the list.
		/// </summary>
		private readonly List<RPCProxyViewModel> selectedItems = new List<RPCProxyViewModel>();
		private readonly MaterialEntriesComparer materialEntriesComparer = new MaterialEntriesComparer();

		/// <summary>
		/// Static, so the folder of the last accepted file is shared by all instances and reused as
		/// the dialog's starting folder. It starts empty.
		/// </summary>
		private static string LastInitialDirectory = string.Empty;

		private readonly RevitMProject project;
		private readonly RenderLog renderLog;

		/// <summary>
		/// Collects the MaterialSelectorViewModel at one entry index from each selected proxy and
		/// registers itself as their parent through SetParent. Children exposes them through the
		/// IParent interface.
		/// </summary>
		class MultiRPCProxyMaterialParent : IParent<MaterialSelectorViewModel>
		{
			public MultiRPCProxyMaterialParent()
			{
			}

			public void Add(MaterialSelectorViewModel materialSelectorViewModel)
			{
				materialSelectorViewModels.Add(materialSelectorViewModel);
				materialSelectorViewModel.SetParent(this);
			}

			IEnumerable<MaterialSelectorViewModel> IParent<MaterialSelectorViewModel>.Children => materialSelectorViewModels;

			private readonly IList<MaterialSelectorViewModel> materialSelectorViewModels = new List<MaterialSelectorViewModel>();
		}

		/// <summary>
		/// Stays null unless two or more items are selected and ShowMaterialEntries is true; it is
		/// rebuilt by UpdateMultiRPCProxyMaterialParents.
		/// </summary>
		private IList<MultiRPCProxyMaterialParent> multiRPCProxyMaterialParents = null;

		/// <summary>
		/// Treats two proxies as equal when they have the same number of material entries and,
		/// index by index, the same IsEnabled and VRayMaterialName. ShowMaterialEntries uses it to
		/// check that all selected proxies share one material layout.
		/// </summary>
		class MaterialEntriesComparer : IEqualityComparer<RPCProxyViewModel>
		{
			public bool Equals(RPCProxyViewModel x, RPCProxyViewModel y)
            {
				if (x.MaterialEntries.Count != y.MaterialEntries.Count)
                {
					return false;
                }

				for (int i = 0; i < x.MaterialEntries.Count; i++)
                {
					if (x.MaterialEntries[i].IsEnabled != y.MaterialEntries[i].IsEnabled)
                    {
						return false;
                    }

					if (x.MaterialEntries[i].VRayMaterialName != y.MaterialEntries[i].VRayMaterialName)
                    {
						return false;
                    }
                }

				return true;
            }

			/// <summary>
			/// Folds the same fields in the same order as Equals, so equal proxies hash alike. With
			/// no entries the result is 17; with one entry it is (17*31 + h(IsEnabled))*31 +
			/// h(name). The products may overflow and wrap in an unchecked context.
			/// </summary>
			public int GetHashCode(RPCProxyViewModel obj)
            {
				int hashValue = 17;
				for (int i = 0; i < obj.MaterialEntries.Count; i++)
                {
					hashValue = hashValue * 31 + obj.MaterialEntries[i].IsEnabled.GetHashCode();
					hashValue = hashValue * 31 + obj.MaterialEntries[i].VRayMaterialName.GetHashCode();
                }

				return hashValue;
            }
        }

		public RPCProxiesViewModel
		(
			AssetBrowserModel model,
			Document document,
			RevitMProject project,
			RenderLog renderLog
		)
			: base(model, true)
		{
			this.project = project;
			this.renderLog = renderLog;
			// Wraps each model proxy in a view model that receives the shared project and render
			// log.
			this.rpcProxies = new ObservableDisposableCollection<RPCProxyViewModel>(model.RPCProxies.Select(proxy => new RPCProxyViewModel(proxy, project, renderLog)));
			this.document = document;
			this.rpcProxiesView = new CollectionViewSource()
			{
				Source = RPCProxies,
			};
			this.rpcProxiesView.GroupDescriptions.Add(new PropertyGroupDescription(nameof(RPCProxyViewModel.CategoryName)));
			this.rpcProxiesView.SortDescriptions.Add(new SortDescription(nameof(RPCProxyViewModel.CategoryName), ListSortDirection.Ascending));
			this.rpcProxiesView.SortDescriptions.Add(new SortDescription(nameof(RPCProxyViewModel.FamilySymbolName), ListSortDirection.Ascending));
			// Installs the initial predicate so the view is filtered before it is first shown.
			UpdateFilter();

			// Detached again in Dispose.
			model.RPCProxies.CollectionChanged += OnModelRPCProxiesCollectionChanged;

			this.SelectFilePathCommand = new RelayCommand(ExecuteSelectFileCommand);
			this.RefreshRandomValuesCommand = new RelayCommand(ExecuteRefreshRandomValuesCommand);
		}

		/// <summary>
		/// Ignores the event details and rebuilds every wrapper from the model, then reapplies the
		/// filter to the new items.
		/// </summary>
		private void OnModelRPCProxiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			rpcProxies.Clear();
			rpcProxies.AddRange(Model.RPCProxies.Select(proxy => new RPCProxyViewModel(proxy, project, renderLog)));
			UpdateFilter();
		}

		/// <summary>
		/// An empty Revit selection clears the text filter. Otherwise the method collects, without
		/// duplicates, the proxies whose FamilySymbolId matches the symbol of a selected family
		/// instance. It writes their ids joined by ", ", e.g. "12345, 67890", into Filter. If
		/// nothing matches, Filter is left unchanged.
		/// </summary>
		public void OnRevitSelectionChanged(Document document, IEnumerable<ElementId> selectedElementIds)
		{
			if (!selectedElementIds.Any())
			{
				Filter = string.Empty;
				return;
			}

			IList<RPCProxyViewModel> selectedRPCProxies = new List<RPCProxyViewModel>();
			foreach (ElementId selectedElementId in selectedElementIds)
			{
				if (document.GetElement(selectedElementId) is FamilyInstance familyInstance && familyInstance.Symbol != null)
				{
					// Expects at most one proxy per family symbol; SingleOrDefault throws if more
					// than one matches.
					RPCProxyViewModel matchingProxyVM = RPCProxies.SingleOrDefault(p => p.FamilySymbolId == familyInstance.Symbol.Id);
					if (matchingProxyVM!=null && !selectedRPCProxies.Contains(matchingProxyVM))
					{
						selectedRPCProxies.Add(matchingProxyVM);
					}
				}
			}

			if (selectedRPCProxies.Count > 0)
			{
				Filter = string.Join(", ", selectedRPCProxies.Select(p => p.FamilySymbolId.IntegerValue.ToString(CultureInfo.InvariantCulture)));
			}
		}

		public void UpdateFilter(View3D currentView)
		{
			UpdateFilter(currentView.Id);
		}

		/// <summary>
		/// Takes one snapshot of the project's RPC symbol ids per call, so "Used in project"
		/// reflects the document as it was at that moment. The predicate reads Filter,
		/// documentFilter and MapFilter when it runs. Assigning ICollectionView.Filter refreshes
		/// the view.
		/// </summary>
		private void UpdateFilter(ElementId currentViewId = null)
		{
			// A null document filter leaves the previous predicate in place.
			if (documentFilter == null) return;
			List<ElementId> projectRPCFamilySymbolIds = document.GetProjectRPCFamilySymbolIds().ToList();

			RPCProxiesView.Filter = item => {
				RPCProxyViewModel proxy = (RPCProxyViewModel)item;

				// An item passes the text test if its name contains the text, ignoring case, or if
				// the text contains the item's symbol id as a string. This lets the id list
				// written by OnRevitSelectionChanged select rows whose names do not match.
				if(!string.IsNullOrEmpty(Filter) && !proxy.FamilySymbolName.ToUpperInvariant().Contains(Filter.ToUpperInvariant()))
				{
					if(!Filter.Contains(proxy.FamilySymbolId.IntegerValue.ToString(CultureInfo.InvariantCulture)))
					{
						return false;
					}
				}

				if (documentFilter == "Used in project" && !projectRPCFamilySymbolIds.Contains(proxy.FamilySymbolId))
				{
					return false;
				}

				// "All", or any other value, keeps the item.
				switch (MapFilter)
				{
					case Mapped:
						return proxy.IsMapped;

					case Unmapped:
						return !proxy.IsMapped;

					default:
						return true;
				}
			};
		}

		/// <summary>
		/// Receives the grid's removed and added items. Cast throws if any of them is not an
		/// RPCProxyViewModel. Removed items are unsubscribed before leaving the list and added
		/// items are subscribed as they enter. Every aggregate property derives from selectedItems,
		/// so all of them are then re-announced.
		/// </summary>
		public void OnSelectionChanged(IList removedItems, IList addedItems)
		{
			IList<RPCProxyViewModel> removedRPCProxyModelViewModels = removedItems.Cast<RPCProxyViewModel>().ToList();
			IList<RPCProxyViewModel> addedRPCProxyModelViewModels = addedItems.Cast<RPCProxyViewModel>().ToList();

			foreach (RPCProxyViewModel removedRPCProxyModelViewModel in removedRPCProxyModelViewModels)
			{
				removedRPCProxyModelViewModel.PropertyChanged -= OnRPCProxyViewModelPropertyChanged;
				selectedItems.Remove(removedRPCProxyModelViewModel);
			}

			foreach (RPCProxyViewModel addedRPCProxyModelViewModel in addedRPCProxyModelViewModels)
			{
				addedRPCProxyModelViewModel.PropertyChanged += OnRPCProxyViewModelPropertyChanged;
				selectedItems.Add(addedRPCProxyModelViewModel);
			}

			// Must run after selectedItems is updated, because it reads ShowMaterialEntries over
			// the new selection.
			this.UpdateMultiRPCProxyMaterialParents();

			OnPropertyChanged(nameof(HasSelectedItems));
			OnPropertyChanged(nameof(AreMapped));
			OnPropertyChanged(nameof(CommonFilePath));
			OnPropertyChanged(nameof(CommonFileName));
			OnPropertyChanged(nameof(FlipAxis));
			OnPropertyChanged(nameof(ScaleSlider));
			OnPropertyChanged(nameof(ScaleNumericUpDown));
			OnPropertyChanged(nameof(ScaleSliderMaximum));
			OnPropertyChanged(nameof(ScaleSliderSmallChange));
			OnPropertyChanged(nameof(ScaleSliderLargeChange));
			OnPropertyChanged(nameof(MaxScale));
			OnPropertyChanged(nameof(Rotation));
			OnPropertyChanged(nameof(MaxRotation));
			OnPropertyChanged(nameof(Randomize));

			OnPropertyChanged(nameof(ShowMaterialEntries));
			OnPropertyChanged(nameof(MaterialEntries));

			OnPropertyChanged(nameof(ShowLightsEnabled));
			OnPropertyChanged(nameof(LightsEnabled));
		}

		/// <summary>
		/// Only FilePath changes on a selected proxy are handled here, because the common path and
		/// the material and lights panels depend on it.
		/// </summary>
		private void OnRPCProxyViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(RPCProxyViewModel.FilePath))
			{
				UpdateMultiRPCProxyMaterialParents();

				OnPropertyChanged(nameof(CommonFilePath));
				OnPropertyChanged(nameof(CommonFileName));

				OnPropertyChanged(nameof(ShowMaterialEntries));
				OnPropertyChanged(nameof(MaterialEntries));

				OnPropertyChanged(nameof(ShowLightsEnabled));
			}
		}

		public bool HasSelectedItems => (selectedItems.Count > 0);

		/// <summary>
		/// Tri-state for a checkbox: an empty selection gives false, all mapped gives true, none
		/// mapped gives false, and a mix gives null.
		/// </summary>
		public bool? AreMapped
		{
			get
			{
				if (selectedItems.Count == 0)
				{
					return false;
				}

				if (selectedItems.All(vm => vm.IsMapped))
				{
					return true;
				}
				else if (selectedItems.All(vm => !vm.IsMapped))
				{
					return false;
				}
				else
				{
					return null;
				}
			}

			set
			{
				// Only true maps the items; false and null both unmap all selected items.
				if (value == true)
				{
					// With a shared path the items are simply marked mapped. Otherwise the user
					// picks a file first; if the dialog is cancelled or the file is rejected, the
					// items stay as they were, but the notifications below still fire.
					if (!string.IsNullOrEmpty(CommonFilePath))
					{
						// Simply flip the value.
						selectedItems.ForEach(vm => vm.IsMapped = true);
					}
					else
					{
						// File dialog, then set the file path to all and flip the value when the file has been chosen.
						string selectedFile = SelectFile();
						if (!string.IsNullOrEmpty(selectedFile))
						{
							selectedItems.ForEach(vm =>
							{
								vm.FilePath = selectedFile;
								vm.IsMapped = true;
							});
						}
					}
				}
				else
				{
					// Set all items the unmapped.
					selectedItems.ForEach(vm => vm.IsMapped = false);
				}

				UpdateMultiRPCProxyMaterialParents();

				OnPropertyChanged(nameof(AreMapped));
				OnPropertyChanged(nameof(CommonFilePath));
				OnPropertyChanged(nameof(CommonFileName));
				OnPropertyChanged(nameof(FlipAxis));
				OnPropertyChanged(nameof(ScaleSlider));
				OnPropertyChanged(nameof(ScaleNumericUpDown));
				OnPropertyChanged(nameof(ScaleSliderMaximum));
				OnPropertyChanged(nameof(ScaleSliderSmallChange));
				OnPropertyChanged(nameof(ScaleSliderLargeChange));
				OnPropertyChanged(nameof(MaxScale));
				OnPropertyChanged(nameof(Rotation));
				OnPropertyChanged(nameof(MaxRotation));
				OnPropertyChanged(nameof(Randomize));

				OnPropertyChanged(nameof(ShowMaterialEntries));
				OnPropertyChanged(nameof(MaterialEntries));

				OnPropertyChanged(nameof(ShowLightsEnabled));
			}
		}

		/// <summary>
		/// Returns the path when all selected items have the same one, even if it is null or empty.
		/// Returns an empty string when nothing is selected or the paths differ, e.g. "a.vrmesh"
		/// and "b.vrscene" give "".
		/// </summary>
		public string CommonFilePath
		{
			get
			{
				string[] distinctValues = selectedItems.Select(vm => vm.FilePath).Distinct().ToArray();
				if (distinctValues.Length == 1)
				{
					return distinctValues[0];
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public string CommonFileName
		{
			get
			{
				if (!string.IsNullOrEmpty(CommonFilePath))
				{
					return Path.GetFileName(CommonFilePath);
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public bool? FlipAxis
		{
			get
			{
				// The empty check comes first, because All over an empty list is true and would
				// otherwise fall through to the true branch.
				if (selectedItems.Count == 0 || selectedItems.All(vm => !vm.FlipAxis))
				{
					return false;
				}
				else if (selectedItems.All(vm => vm.FlipAxis))
				{
					return true;
				}
				else
				{
					return null;
				}
			}

			set
			{
				// Null, the indeterminate state, is written as false.
				selectedItems.ForEach(vm => vm.FlipAxis = value.GetValueOrDefault());
				OnPropertyChanged(nameof(FlipAxis));
			}
		}

		/// <summary>
		/// Shared value behind both scale bindings; differing scales give null. The setter writes
		/// the value to every item, with null written as 0. It raises MaxScale when the new scale
		/// exceeds a shared maximum, e.g. scale 3 with MaxScale 2 sets MaxScale to 3. Mixed
		/// maximums are left alone.
		/// </summary>
		private float? Scale
		{
			get
			{
				float[] distinctValues = selectedItems.Select(vm => vm.Scale).Distinct().ToArray();
				if (distinctValues.Length == 1)
				{
					return distinctValues[0];
				}
				else
				{
					return null;
				}
			}

			set
			{
				selectedItems.ForEach(vm => vm.Scale = value.GetValueOrDefault());
				if (MaxScale != null && value != null && MaxScale < value)
				{
					MaxScale = value.Value;
				}
			}
		}

		public float? ScaleSlider
		{
			get => Scale;

			set
			{
				Scale = value;

				OnPropertyChanged(nameof(ScaleSlider));
				OnPropertyChanged(nameof(ScaleNumericUpDown));
			}
		}

		public float? ScaleNumericUpDown
		{
			get => Scale;

			// Besides the slider, this also notifies the slider range properties, because they are
			// derived from this value.
			set
			{
				Scale = value;

				OnPropertyChanged(nameof(ScaleNumericUpDown));
				OnPropertyChanged(nameof(ScaleSliderMaximum));
				OnPropertyChanged(nameof(ScaleSliderSmallChange));
				OnPropertyChanged(nameof(ScaleSliderLargeChange));
				OnPropertyChanged(nameof(ScaleSlider));
			}
		}

		/// <summary>
		/// Slider range tracks the current scale, e.g. 1.5 gives a maximum of 3, a small change of
		/// 0.15 and a large change of 0.3. Mixed scales yield 0 for all three.
		/// </summary>
		public float ScaleSliderMaximum => ScaleNumericUpDown.GetValueOrDefault() * 2.0f;

		public float ScaleSliderSmallChange => (ScaleSliderMaximum / 20.0f);

		public float ScaleSliderLargeChange => (ScaleSliderMaximum / 10.0f);

		public float? MaxScale
		{
			get
			{
				float[] distinctValues = selectedItems.Select(vm => vm.MaxScale).Distinct().ToArray();
				if (distinctValues.Length == 1)
				{
					return distinctValues[0];
				}
				else
				{
					return null;
				}
			}

			set
			{
				// Null is written as 0. A shared Scale above the new maximum is then lowered to
				// match.
				selectedItems.ForEach(vm => vm.MaxScale = value.GetValueOrDefault());
				OnPropertyChanged(nameof(MaxScale));

				if (Scale != null && value != null && Scale > value)
				{
					Scale = value.Value;
				}
			}
		}

		/// <summary>
		/// Items store rotation as an int, so the setter truncates toward zero, e.g. 45.7 becomes
		/// 45, and null becomes 0. A shared MaxRotation below the new value is raised to it.
		/// </summary>
		public float? Rotation
		{
			get
			{
				int[] distinctValues = selectedItems.Select(vm => vm.Rotation).Distinct().ToArray();
				if (distinctValues.Length == 1)
				{
					return distinctValues[0];
				}
				else
				{
					return null;
				}
			}

			set
			{
				selectedItems.ForEach(vm => vm.Rotation = value.HasValue ? (int)value : 0);
				OnPropertyChanged(nameof(Rotation));

				if (MaxRotation != null && value != null && MaxRotation < value)
				{
					MaxRotation = value.Value;
				}
			}
		}

		public float? MaxRotation
		{
			get
			{
				int[] distinctValues = selectedItems.Select(vm => vm.MaxRotation).Distinct().ToArray();
				if (distinctValues.Length == 1)
				{
					return distinctValues[0];
				}
				else
				{
					return null;
				}
			}

			set
			{
				// Same truncation as Rotation. A shared Rotation above the new maximum is then
				// lowered to match.
				selectedItems.ForEach(vm => vm.MaxRotation = value.HasValue ? (int)value : 0);
				OnPropertyChanged(nameof(MaxRotation));

				if (Rotation != null && value != null && Rotation > value)
				{
					Rotation = value.Value;
				}
			}
		}

		public bool? Randomize
		{
			get
			{
				// Empty or all-false gives false before the all-true test, as in FlipAxis.
				if (selectedItems.Count == 0 || selectedItems.All(vm => !vm.Randomize))
				{
					return false;
				}
				else if (selectedItems.All(vm => vm.Randomize))
				{
					return true;
				}
				else
				{
					return null;
				}
			}

			set
			{
				selectedItems.ForEach(vm => vm.Randomize = value.GetValueOrDefault());
				OnPropertyChanged(nameof(Randomize));
			}
		}

		public ICommand RefreshRandomValuesCommand { get; }

		/// <summary>
		/// One Random per run, so each selected item gets its own non-negative seed from the same
		/// sequence.
		/// </summary>
		private void ExecuteRefreshRandomValuesCommand(object parameter)
		{
			Random random = new Random();
			selectedItems.ForEach(vm => vm.FamilyRandomSeed = random.Next());
		}

		/// <summary>
		/// Requires every selected item to be mapped, one shared file path, every item to be a
		/// proxy rather than a scene, and every item to have the same material layout under
		/// materialEntriesComparer. An empty selection fails at AreMapped.
		/// </summary>
		public bool ShowMaterialEntries
		{
			get
			{
				if ((AreMapped == true) &&
					!string.IsNullOrEmpty(CommonFilePath))
				{
					if (selectedItems.All(vm => vm.IsProxy))
					{
						return selectedItems.Distinct(materialEntriesComparer).Count() == 1;
					}
				}

				return false;
			}
		}

		public IEnumerable<MaterialSelectorViewModel> MaterialEntries
		{
			get
			{
				if (ShowMaterialEntries)
				{
					// Layouts are identical at this point, so the first item's entries stand for
					// the whole selection.
					return selectedItems.First().MaterialEntries;
				}
				else
				{
					return Enumerable.Empty<MaterialSelectorViewModel>();
				}
			}
		}

		public bool ShowLightsEnabled
		{
			get
			{
				if (!string.IsNullOrEmpty(CommonFilePath))
				{
					// Shown only when all items share one path and none of them is a proxy.
					if (selectedItems.All(vm => !vm.IsProxy))
					{
						// We're dealing with a scene, always show Lights Enabled.
						return true;
					}
				}

				return false;
			}
		}

		public bool? LightsEnabled
		{
			get
			{
				// Same tri-state rule as FlipAxis: an empty selection gives false.
				if (selectedItems.Count == 0 || selectedItems.All(vm => !vm.LightsEnabled))
				{
					return false;
				}
				else if (selectedItems.All(vm => vm.LightsEnabled))
				{
					return true;
				}
				else
				{
					return null;
				}
			}

			set
			{
				selectedItems.ForEach(vm => vm.LightsEnabled = value.GetValueOrDefault());
				OnPropertyChanged(nameof(LightsEnabled));
			}
		}

		private void ExecuteSelectFileCommand(object parameter)
		{
			string selectedFile = SelectFile();
			// A cancelled or rejected dialog returns null, and nothing changes.
			if (!string.IsNullOrEmpty(selectedFile))
			{
				selectedItems.ForEach(vm => vm.FilePath = selectedFile);

				UpdateMultiRPCProxyMaterialParents();

				OnPropertyChanged(nameof(CommonFilePath));
				OnPropertyChanged(nameof(CommonFileName));

				OnPropertyChanged(nameof(ShowMaterialEntries));
				OnPropertyChanged(nameof(MaterialEntries));

				OnPropertyChanged(nameof(ShowLightsEnabled));
			}
		}

		public ICommand SelectFilePathCommand { get; }

		/// <summary>
		/// Shows a modal dialog owned by the Revit main window. It accepts only existing files that
		/// pass RPCProxyModel.IsValidPath and remembers their folder for the next call. It returns
		/// null otherwise.
		/// </summary>
		public static string SelectFile()
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Title = DialogTitle;
				openFileDialog.Filter = DialogFilter;
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				openFileDialog.InitialDirectory = LastInitialDirectory;
				if (openFileDialog.ShowDialog(new WindowWrapper(AppGlobals.MainWindowHandle)) == DialogResult.OK &&
					RPCProxyModel.IsValidPath(openFileDialog.FileName))
				{
					LastInitialDirectory = Path.GetDirectoryName(openFileDialog.FileName);
					return openFileDialog.FileName;
				}

				return null;
			}
		}

		/// <summary>
		/// Discards the previous groups. A single selection needs none. When several items share a
		/// layout, one parent is built per entry index and given the i-th entry of every selected
		/// item. For example, three proxies with two entries each give two parents holding three
		/// selectors each. Equal counts are guaranteed by the comparer check in
		/// ShowMaterialEntries.
		/// </summary>
		private void UpdateMultiRPCProxyMaterialParents()
        {
			if (multiRPCProxyMaterialParents != null)
			{
				multiRPCProxyMaterialParents.Clear();
				multiRPCProxyMaterialParents = null;
			}

			if (selectedItems.Count == 1)
			{
				return;
			}

			if (ShowMaterialEntries)
			{
				var materialEntriesCount = selectedItems.First().MaterialEntries.Count;
				multiRPCProxyMaterialParents = new List<MultiRPCProxyMaterialParent>();
				for (int i = 0; i < materialEntriesCount; i++)
                {
					multiRPCProxyMaterialParents.Add(new MultiRPCProxyMaterialParent());
				}

				foreach (var selectedItem in selectedItems)
                {
					for (int i = 0; i < selectedItem.MaterialEntries.Count; i++)
                    {
						multiRPCProxyMaterialParents[i].Add(selectedItem.MaterialEntries[i]);
                    }
				}
			}
		}

		/// <summary>
		/// Re-raises each model property change under the same name on this view model.
		/// </summary>
		protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Detaches the handlers from the selected proxies and from the model collection so those
		/// publishers no longer reference this view model. It then disposes the owned wrapper
		/// collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (RPCProxyViewModel selectedItem in selectedItems)
				{
					selectedItem.PropertyChanged -= OnRPCProxyViewModelPropertyChanged;
				}
				selectedItems.Clear();

				Model.RPCProxies.CollectionChanged -= OnModelRPCProxiesCollectionChanged;

				rpcProxies.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
