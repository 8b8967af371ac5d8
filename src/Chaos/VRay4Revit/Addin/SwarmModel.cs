/*
 * Keeps the project's distributed-rendering settings and follows a swarm render. Each setting
 * reads or writes a swarm-scoped document property of the project, and the getter supplies a
 * default taken from the configuration. Setters raise a change notification named after the
 * calling property. Apply binds the model to a render's InteractiveUpdates and listens for its
 * state changes. StartSwarmTracker then starts a one-second timer that asks the swarm server for
 * node status, keeps the nodes matching the tags and turns their average CPU use into ResourceUse,
 * pausing for a few ticks after a failed request. StopSwarmTracker or Dispose ends the timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Swarm;
using VRay;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Distributed rendering through a swarm of render nodes: the project's swarm settings (kept
    /// as swarm-scoped document properties, defaulting to the configuration), the nodes the swarm
    /// server reports, and the state of the current render.
    /// </summary>
    public class SwarmModel : ModelBase
    {
        // The swarm server is polled this often while a distributed render runs.
        private const int TrackerIntervalMs = 1000;
        // After a failed poll the tracker waits this many ticks before asking again.
        private const int RetrySeconds = 5;

        /// <summary>
        /// Required, because the constructor throws on null; every setting is read and written
        /// through it.
        /// </summary>
        private readonly RevitMProject project;
        /// <summary>
        /// Set by Apply and cleared by Dispose. While it is null, Pause, Resume and Stop do nothing
        /// and the renderer state properties report false.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;
        /// <summary>
        /// Null whenever no tracking runs; StopTracker disposes it and clears it.
        /// </summary>
        private Timer tracker;
        private bool inProcess;
        private bool renderNotStarted = true;
        private float resourceUse;
        /// <summary>
        /// Countdown in tracker ticks; while it is positive, a tick only counts it down and does
        /// not poll.
        /// </summary>
        private int swarmWarningTimeLeft;

        public SwarmModel(RevitMProject project)
        {
            this.project = project ?? throw new ArgumentNullException(nameof(project));
            // The command opens the swarm server's page; failures are logged, not thrown.
            ShowDistributedRenderingManagerCommand = new RelayCommand(obj => ShowDistributedRenderingManager());
        }

        /// <summary>
        /// One tag of the swarm with the totals of the nodes carrying it; utilizations are fractions.
        /// </summary>
        public class NodeTag
        {
            public string TagName { get; set; }
            public long TotalNodeCount { get; set; }
            public long TotalCpuCount { get; set; }
            public long TotalGpuCount { get; set; }
            /// <summary>
            /// A plain mean over the nodes carrying the tag, not weighted by CPU count.
            /// </summary>
            public double AverageCpuUtilization { get; set; }
            public double AverageMemoryUtilization { get; set; }
        }

        public bool SwarmEnabled
        {
            get => GetBool("swarmEnabled", "Swarm Enabled", Config.Get<bool>(Config.SwarmIsEnabled));
            // Stored as "True" or "False" in the invariant culture.
            set => SetProperty("swarmEnabled", "Swarm Enabled", value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// With auto-discovery the swarm server of this machine is asked; otherwise the master node.
        /// </summary>
        public bool UseAutoDiscovery
        {
            get => GetBool("swarmUseAutoDiscovery", "Swarm Use Auto Discovery", Config.Get<bool>(Config.SwarmUseAutoDiscovery));
            set => SetProperty("swarmUseAutoDiscovery", "Swarm Use Auto Discovery", value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The master node as "host[:port]".
        /// </summary>
        public string MasterNodeIPAddress
        {
            // A configuration value of null becomes the empty string, which SwarmAddress treats as
            // "use localhost".
            get => GetProperty("swarmMasterNodeIP", "Swarm Master Node IP", Config.Get<string>(Config.SwarmMasterNodeIP) ?? string.Empty).Value;
            set => SetProperty("swarmMasterNodeIP", "Swarm Master Node IP", value ?? string.Empty);
        }

        /// <summary>
        /// The share of the swarm to use, in percent (0..100).
        /// </summary>
        public int ResourceGoal
        {
            // A stored value that does not parse, such as "abc", reads as 100.
            get => int.TryParse(GetProperty("swarmResourceGoal", "Swarm Resource Goal", DefaultResourceGoal).Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 100;
            // Clamped before storing: 150 is stored as "100" and -5 as "0".
            set => SetProperty("swarmResourceGoal", "Swarm Resource Goal", Math.Max(0, Math.Min(100, value)).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Only nodes with one of these tags take part; none means all nodes.
        /// </summary>
        public string[] Tags
        {
            // Splits the stored text on commas, trims each piece and drops empty ones, so " a, ,b"
            // reads as ["a", "b"].
            get => GetProperty("swarmTags", "Swarm Tags", string.Join(",", Config.Get<string[]>(Config.SwarmTags) ?? Array.Empty<string>()))
                .Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => t.Length > 0).ToArray();
            // Null is stored as an empty string, which reads back as no tags, meaning all nodes.
            set => SetProperty("swarmTags", "Swarm Tags", string.Join(",", value ?? Array.Empty<string>()));
        }

        public bool InProcess
        {
            get => inProcess;
            set
            {
                // Setting the same value again raises no notification; RenderNotStarted below
                // works the same way.
                if (inProcess == value)
                    return;
                inProcess = value;
                OnPropertyChanged(nameof(InProcess));
            }
        }

        public bool RenderNotStarted
        {
            get => renderNotStarted;
            set
            {
                if (renderNotStarted == value)
                    return;
                renderNotStarted = value;
                OnPropertyChanged(nameof(RenderNotStarted));
            }
        }

        /// <summary>
        /// The average CPU use of the swarm's nodes taking part, in percent.
        /// </summary>
        public float ResourceUse => resourceUse;

        /// <summary>
        /// With resourceUse 42.6 and goal 80 this gives "43% / 80%", because the format rounds to a
        /// whole number.
        /// </summary>
        public string ResourceUseString => string.Format(CultureInfo.InvariantCulture, "{0:0}% / {1}%", resourceUse, ResourceGoal);

        /// <summary>
        /// The part of the goal the swarm cannot give at the moment, in percent.
        /// </summary>
        public float UnavailableResourceUseInPercent => Math.Max(0f, ResourceGoal - resourceUse);

        /// <summary>
        /// Seconds until the unreachable swarm server is asked again; 0 when it answers.
        /// </summary>
        public int SwarmWarningTimeLeft => swarmWarningTimeLeft;

        public ICommand ShowDistributedRenderingManagerCommand { get; }

        /// <summary>
        /// Compares with true so that a missing InteractiveUpdates counts as not running.
        /// </summary>
        public bool IsRendererRunning => interactiveUpdates?.IsRendererRunning == true;

        public bool IsRendererPausable => interactiveUpdates?.Renderer.GetState() == VRayRenderer.RendererState.RENDERING;

        public bool IsRendererPaused => interactiveUpdates?.Renderer.GetState() == VRayRenderer.RendererState.RENDERING_PAUSED;

        private static string DefaultResourceGoal
        {
            get
            {
                // A configured goal of zero or less falls back to 100.
                var configured = Config.Get<int>(Config.SwarmResourceUsageGoal);
                return (configured > 0 ? configured : 100).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Uses localhost when auto-discovery is on or no master is set; otherwise it uses the
        /// trimmed master text, whose optional ":port" SwarmProxy parses.
        /// </summary>
        private string SwarmAddress => UseAutoDiscovery || string.IsNullOrWhiteSpace(MasterNodeIPAddress) ? "localhost" : MasterNodeIPAddress.Trim();

        /// <summary>
        /// Announces the settings again after the project's properties were loaded or imported.
        /// </summary>
        public void Init()
        {
            // ResourceUseString is announced too, because it shows ResourceGoal.
            foreach (var name in new[] { nameof(SwarmEnabled), nameof(UseAutoDiscovery), nameof(MasterNodeIPAddress), nameof(ResourceGoal), nameof(Tags), nameof(ResourceUseString) })
                OnPropertyChanged(name);
        }

        /// <summary>
        /// Binds the model to the render about to start.
        /// </summary>
        public void Apply(InteractiveUpdates interactiveUpdates)
        {
            // Detaches from the previous render first, so repeated Apply calls leave one
            // subscription.
            if (this.interactiveUpdates != null)
                this.interactiveUpdates.RendererStateChangedInternal -= OnRendererStateChanged;
            this.interactiveUpdates = interactiveUpdates;
            // Null only detaches; InProcess and RenderNotStarted keep their values.
            if (interactiveUpdates == null)
                return;

            interactiveUpdates.RendererStateChangedInternal += OnRendererStateChanged;
            RenderNotStarted = false;
            InProcess = true;
            // Logs only when the swarm is enabled; an empty tag list is written as "all".
            if (SwarmEnabled)
            {
                var tags = Tags;
                interactiveUpdates.Options.RenderLog.Log(string.Format(CultureInfo.InvariantCulture,
                    "Distributed rendering through the swarm at {0}, goal {1}%, tags: {2}",
                    SwarmAddress, ResourceGoal, tags.Length == 0 ? "all" : string.Join(", ", tags)));
            }
        }

        public async Task<IEnumerable<NodeTag>> GetAllNodeTags()
        {
            try
            {
                // A new proxy on each call, so a changed address or auto-discovery setting takes
                // effect at once.
                var nodes = await new SwarmProxy(SwarmAddress).GetNodesAsync().ConfigureAwait(false);
                // A node is counted once in each of its tags' groups, and untagged nodes appear in
                // none. For example, node A tagged [x, y] with 8 CPUs and node B tagged [x] with 4
                // give x two nodes and 12 CPUs, and y one node and 8 CPUs.
                return nodes
                    .SelectMany(node => (node.tags ?? Array.Empty<string>()).Select(tag => new { tag, node }))
                    .GroupBy(x => x.tag)
                    .Select(g => new NodeTag
                    {
                        TagName = g.Key,
                        TotalNodeCount = g.Count(),
                        TotalCpuCount = g.Sum(x => (long)x.node.cpuCount),
                        TotalGpuCount = g.Sum(x => (long)x.node.gpuCount),
                        AverageCpuUtilization = g.Average(x => x.node.cpuUtilization),
                        AverageMemoryUtilization = g.Average(x => x.node.memoryUtilization),
                    })
                    .ToList();
            }
            catch (Exception e)
            {
                VRayForRevitLog.Warning("Swarm: unable to read the nodes at " + SwarmAddress + ": " + e.Message);
                // Null, unlike an empty list, means the server gave no answer; an empty list means
                // no node has a tag.
                return null;
            }
        }

        /// <summary>
        /// Follows the swarm's resource use while the distributed render runs.
        /// </summary>
        public void StartSwarmTracker()
        {
            // Stopping first means a second start does not leave two timers running.
            StopTracker();
            swarmWarningTimeLeft = 0;
            // A due time of 0 makes the first poll run at once on a thread-pool thread, so
            // notifications from TrackSwarm come from that thread.
            tracker = new Timer(_ => TrackSwarm(), null, 0, TrackerIntervalMs);
        }

        public void StopSwarmTracker(VRayRenderer renderer)
        {
            // Resets the displayed use and countdown, then announces every value that depends on
            // them.
            StopTracker();
            InProcess = false;
            resourceUse = 0f;
            swarmWarningTimeLeft = 0;
            OnPropertyChanged(nameof(ResourceUse));
            OnPropertyChanged(nameof(ResourceUseString));
            OnPropertyChanged(nameof(UnavailableResourceUseInPercent));
            OnPropertyChanged(nameof(SwarmWarningTimeLeft));
            // The renderer is only passed as the event sender; the handler re-reads the state from
            // interactiveUpdates.
            if (renderer != null)
                OnRendererStateChanged(renderer, EventArgs.Empty);
        }

        public void Pause() => interactiveUpdates?.Pause();

        public void Resume() => interactiveUpdates?.Resume();

        public void Stop() => interactiveUpdates?.Stop();

        private void TrackSwarm()
        {
            // With RetrySeconds 5, a failure at tick t sets 5. Ticks t+1 to t+5 count it down to
            // 0, and tick t+6 polls again.
            if (swarmWarningTimeLeft > 0)
            {
                swarmWarningTimeLeft--;
                OnPropertyChanged(nameof(SwarmWarningTimeLeft));
                return;
            }

            try
            {
                var tags = Tags;
                // With no tags set every node counts; otherwise a node needs at least one tag
                // equal (case-sensitive) to a chosen one.
                var nodes = new SwarmProxy(SwarmAddress).GetNodesAsync().GetAwaiter().GetResult()
                    .Where(n => tags.Length == 0 || (n.tags ?? Array.Empty<string>()).Intersect(tags).Any())
                    .ToList();
                // Utilizations are fractions, so nodes at 0.2 and 0.6 give 40; no matching nodes
                // give 0.
                resourceUse = nodes.Count == 0 ? 0f : (float)(nodes.Average(n => n.cpuUtilization) * 100.0);
            }
            catch (Exception e)
            {
                VRayForRevitLog.Warning("Swarm: the server at " + SwarmAddress + " does not answer: " + e.Message);
                // On failure resourceUse keeps its last value while the countdown runs.
                swarmWarningTimeLeft = RetrySeconds;
                OnPropertyChanged(nameof(SwarmWarningTimeLeft));
            }

            // Raised after both success and failure so bound views refresh each polling tick.
            OnPropertyChanged(nameof(ResourceUse));
            OnPropertyChanged(nameof(ResourceUseString));
            OnPropertyChanged(nameof(UnavailableResourceUseInPercent));
        }

        private void StopTracker()
        {
            tracker?.Dispose();
            tracker = null;
        }

        private void ShowDistributedRenderingManager()
        {
            try
            {
                // Builds the proxy inside the try, so a malformed port in the address is logged
                // like a failure to open the page.
                Process.Start(new SwarmProxy(SwarmAddress).BaseUri.ToString());
            }
            catch (Exception e)
            {
                VRayForRevitLog.Warning("Swarm: unable to open the manager: " + e.Message);
            }
        }

        /// <summary>
        /// Only raises notifications; the three properties query the renderer again when they are
        /// read.
        /// </summary>
        private void OnRendererStateChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(IsRendererRunning));
            OnPropertyChanged(nameof(IsRendererPausable));
            OnPropertyChanged(nameof(IsRendererPaused));
        }

        private MProp GetProperty(string name, string readableName, string defaultValue)
        {
            // All of the model's settings live in the swarm scope of the document's properties.
            return project.GetDocProperty(name, readableName, defaultValue, PropertyScope.Swarm);
        }

        private bool GetBool(string name, string readableName, bool defaultValue)
        {
            return project.GetDocValue(name, readableName, defaultValue, PropertyScope.Swarm);
        }

        private void SetProperty(string name, string readableName, string value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The new value is passed as the default and then assigned to the returned property,
            // so the property holds it either way.
            GetProperty(name, readableName, value).Value = value;
            // propertyName is filled with the calling property's name, so setting SwarmEnabled
            // notifies "SwarmEnabled".
            OnPropertyChanged(propertyName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops polling and detaches from the render, so the model raises no more
                // notifications from either source.
                StopTracker();
                if (interactiveUpdates != null)
                    interactiveUpdates.RendererStateChangedInternal -= OnRendererStateChanged;
                interactiveUpdates = null;
            }

            base.Dispose(disposing);
        }
    }
}
