/*
 * Wraps a swarm model for the render progress UI. Most properties read from or write to the model
 * directly. The four commands turn swarm off or pause, resume or stop the renderer through the
 * model. Every model property change is forwarded under the same name, plus the derived
 * SwarmWarningEnabled. The view model also creates and owns a RenderLogViewModel for the render
 * log, and disposes it with itself.
 */
using System.ComponentModel;
using System.Windows.Input;

using Chaos.VRay4Revit.Addin.Swarm;
using Chaos.VRay4Revit.Addin.Utility;


namespace Chaos.VRay4Revit.Addin.UI.Render
{
	public class RenderProgressViewModel : ViewModelBase<SwarmModel>
	{
		public SwarmUIState SwarmUIState { get; private set; }
		/// <summary>
		/// These setters write to the model only when the value actually differs, so a binding that
		/// echoes the current value back does not reassign the model.
		/// </summary>
		public bool SwarmEnabled { get => Model.SwarmEnabled; set { if (value != Model.SwarmEnabled) Model.SwarmEnabled = value; } }
		public int ResourceGoal { get => Model.ResourceGoal; set { if (value != Model.ResourceGoal) Model.ResourceGoal = value; } }
		public bool InProcess { get => Model.InProcess; set { if (Model.InProcess != value) Model.InProcess = value; } }
		public bool RenderNotStarted { get => Model.RenderNotStarted; set { if (value != Model.RenderNotStarted) Model.RenderNotStarted = value; } }
		public float ResourceUse => Model.ResourceUse;
		public string ResourceUseString => Model.ResourceUseString;
		public float UnavailableResourceUseInPercent => Model.UnavailableResourceUseInPercent;

		public bool SwarmWarningEnabled => SwarmWarningTimeLeft > 0;

		public int SwarmWarningTimeLeft => Model.SwarmWarningTimeLeft;

		public ICommand ShowDistributedRenderingManagerCommand => Model.ShowDistributedRenderingManagerCommand;

		public ICommand CancelDistributedRenderingCommand { get; }

		public ICommand PauseRendererCommand { get; }

		public ICommand ResumeRendererCommand { get; }

		public ICommand StopRendererCommand { get; }

		public bool IsRendererRunning => Model.IsRendererRunning;

		public bool IsRendererPausable => Model.IsRendererPausable;

		public bool IsRendererPaused => Model.IsRendererPaused;

		public RenderLogViewModel RenderLogViewModel { get; set; }

		public RenderProgressViewModel(SwarmModel swarmModel, RenderLog renderLog)
			: base(swarmModel, throwIfNull: true)
		{
			// Reads the swarmUIState config setting as a SwarmUIState, passing
			// SwarmUIState.Enabled as the fallback.
			SwarmUIState = EnumUtilities.ParseEnum(Config.Get<string>("swarmUIState"), true, SwarmUIState.Enabled);

			RenderLogViewModel = new RenderLogViewModel(renderLog);

			// Cancelling goes through the SwarmEnabled property, so the same compare-before-write
			// rule applies.
			CancelDistributedRenderingCommand = new RelayCommand(obj => SwarmEnabled = false);
			PauseRendererCommand = new RelayCommand(obj => Model.Pause());
			ResumeRendererCommand = new RelayCommand(obj => Model.Resume());
			StopRendererCommand = new RelayCommand(obj => Model.Stop());
		}

		protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Forwarding the name unchanged only works because the view model properties share the
			// model's property names.
			OnPropertyChanged(e.PropertyName);

			// SwarmWarningEnabled has no model counterpart, so it needs its own notification. For
			// example, when the time left drops from 1 to 0, both properties are raised and the
			// warning hides.
			if (e.PropertyName == nameof(Model.SwarmWarningTimeLeft))
				OnPropertyChanged(nameof(SwarmWarningEnabled));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The child view model was created here, so it is disposed here, which also
				// detaches it from the render log.
				RenderLogViewModel.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
