namespace Chaos.VRay4Revit.Addin
{
	using System;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Data;
	using System.Windows.Input;
	using Swarm;
	using Utility;

	/// <summary>
	/// Represents <see cref="SwarmModel"/> depended view model.
	/// </summary>
	public class SwarmViewModel : ViewModelBase<SwarmModel>
	{
		private readonly CollectionViewSource tagsView;
		private readonly ObservableCollection<SwarmTag> tags = new ObservableCollection<SwarmTag>();
		private int refreshVersion;

		/// <summary>
		/// Initializes a new instance of the <see cref="SwarmViewModel"/> class.
		/// </summary>
		/// <param name="model">Provided model.</param>
		public SwarmViewModel(SwarmModel model) : base(model)
		{
			// ParseEnum is given Enabled as the fallback.
			SwarmUIState = Config.Get<string>("swarmUIState").ParseEnum(SwarmUIState.Enabled);

			// AsEnumerable returns the same ObservableCollection, so the view tracks later adds
			// and clears.
			tagsView = new CollectionViewSource
			{
				Source = Tags,
			};

			RefreshTagsListCommand = new RelayCommand(RefreshTagsList);
			ChangeAllTagsStateCommand = new RelayCommand(ChangeAllTagsState);
		}

		/// <summary>
		/// Gets <see cref="SwarmModel.SwarmUIState"/>.
		/// </summary>
		public SwarmUIState SwarmUIState { get; private set; }

		/// <summary>
		/// Sets or gets a flag indicating whether a distributed rendering is enabled or not.
		/// </summary>
		public bool SwarmEnabled
		{
			get => Model.SwarmEnabled;
			set
			{
				// Unchanged values are not written back; the other setters follow the same rule.
				if (value == Model.SwarmEnabled)
				{
					return;
				}

				Model.SwarmEnabled = value;
			}
		}

		/// <summary>
		/// Gets or sets a flag to use automatic discovery of master node.
		/// </summary>
		public bool UseAutoDiscovery
		{
			get => Model.UseAutoDiscovery;
			set
			{
				if (value == Model.UseAutoDiscovery)
				{
					return;
				}

				Model.UseAutoDiscovery = value;
			}
		}

		/// <summary>
		/// Gets or sets the master node IP address or other unique id.
		/// </summary>
		public string MasterNodeIPAddress
		{
			get => Model.MasterNodeIPAddress;
			set
			{
				if (value == Model.MasterNodeIPAddress)
				{
					return;
				}

				Model.MasterNodeIPAddress = value;
			}
		}

		/// <summary>
		/// The resource level to allocate when rendering. Values are 0..100.
		/// </summary>
		public int ResourceGoal
		{
			get => Model.ResourceGoal;
			set
			{
				if (value == Model.ResourceGoal)
				{
					return;
				}

				Model.ResourceGoal = value;
			}
		}

		private System.Collections.Generic.IEnumerable<SwarmTag> Tags => tags.AsEnumerable();

		/// <summary>
		/// Gets a collection view for all necessary nodes.
		/// </summary>
		public ICollectionView TagsView => tagsView.View;

		/// <summary>
		/// Gets a flag indicating whether a collection of <see cref="Swarm.SwarmTag"/> is empty or not.
		/// </summary>
		public bool HasTags => tags.Any();

		/// <summary>
		/// Gets or sets a flag indicating whether rendering in process or not.
		/// </summary>
		public bool InProcess
		{
			get => Model.InProcess;

			set
			{
				if (Model.InProcess == value)
				{
					return;
				}

				Model.InProcess = value;
			}
		}

		/// <summary>
		/// Gets or sets a flag indicating whether rendering has not been started or not.
		/// </summary>
		public bool RenderNotStarted
		{
			get => Model.RenderNotStarted;
			set
			{
				if (value == Model.RenderNotStarted)
				{
					return;
				}

				Model.RenderNotStarted = value;
			}
		}

		/// <summary>
		/// Gets a displayer of distributed rendering manager.
		/// </summary>
		public ICommand ShowDistributedRenderingManagerCommand => Model.ShowDistributedRenderingManagerCommand;

		/// <summary>
		/// Gets a command used to trigger update the <see cref="Swarm.SwarmTag"/>.
		/// </summary>
		public ICommand RefreshTagsListCommand { get; }

		/// <summary>
		/// Gets a command used to enable or disable all <see cref="Swarm.SwarmTag"/> items.
		/// </summary>
		public ICommand ChangeAllTagsStateCommand { get; }

		/// <summary>
		/// This is async void, so callers continue before the list is refilled.
		/// </summary>
		private async void RefreshTagsList(object parameter = null)
		{
			var version = ++refreshVersion;
			// Detach first so dropped items cannot rewrite Model.Tags.
			foreach (var tag in tags)
			{
				tag.EnabledChanged -= TagStateItemOnEnabledChanged;
			}

			tags.Clear();

			// Resume on the captured UI context, since the collection is bound to a view.
			var swarmTags = await Model.GetAllNodeTags().ConfigureAwait(true);

			// A newer refresh has started meanwhile; it fills the list instead.
			if (version != refreshVersion)
			{
				return;
			}

			// A null result leaves the list empty.
			if (swarmTags != null)
			{
				foreach (var item in swarmTags)
				{
					// Utilization fractions become percentages, e.g. 0.25 shows as 25.
					var tagItem = new SwarmTag
					{
						Enabled = Model.Tags.Contains(item.TagName),
						Tag = item.TagName,
						TotalNodeCount = item.TotalNodeCount,
						TotalCpuCount = item.TotalCpuCount,
						TotalGpuCount = item.TotalGpuCount,
						AverageCpuUtilization = item.AverageCpuUtilization * 100,
						AverageMemoryUtilization = item.AverageMemoryUtilization * 100,
						};

					// Subscribing after Enabled is set keeps the initial value from writing to the
					// model.
					tagItem.EnabledChanged += TagStateItemOnEnabledChanged;

					tags.Add(tagItem);
				}
			}

			OnPropertyChanged(nameof(HasTags));
		}

		/// <summary>
		/// Each toggle rewrites Model.Tags with all enabled names; a reported Tags change then
		/// rebuilds this list.
		/// </summary>
		private void TagStateItemOnEnabledChanged(object sender, EventArgs e) => Model.Tags = tags.Where(t => t.Enabled).Select(t => t.Tag).ToArray();

		/// <summary>
		/// Any disabled tag means enable all; if all are enabled, or the list is empty, the
		/// selection is cleared.
		/// </summary>
		private void ChangeAllTagsState(object parameter) =>
			Model.Tags = tags.Any(t => !t.Enabled) ? tags.Select(t => t.Tag).ToArray() : Array.Empty<string>();

		/// <inheritdoc />
		protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Tags changes reload the list; other names are re-raised unchanged for the
			// pass-through properties.
			if (e.PropertyName == nameof(SwarmModel.Tags))
			{
				RefreshTagsList();
			}

			else
			{
				OnPropertyChanged(e.PropertyName);
			}
		}

		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (var tag in tags)
				{
					tag.EnabledChanged -= TagStateItemOnEnabledChanged;
				}

				tags.Clear();
			}

			base.Dispose(disposing);
		}
	}
}
