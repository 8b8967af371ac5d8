/*
 * Holds a tag's name, an enabled switch that notifies listeners, and aggregate node, CPU, GPU and
 * utilisation figures.
 */
using System;

namespace Chaos.VRay4Revit.Addin.Swarm
{
    public class SwarmTag
    {
        public string Tag { get; set; }

        private bool isEnabled;
        public bool Enabled
        {
            get { return isEnabled; }
            // Raises EnabledChanged on every assignment, even when the value does not change.
            set { isEnabled = value;
                OnEnabledChanged();
            }
        }

        protected virtual void OnEnabledChanged()
        {
            EnabledChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler EnabledChanged;

        public long TotalNodeCount { get; set; }
        public long TotalCpuCount { get; set; }
        public long TotalGpuCount { get; set; }
        public double AverageCpuUtilization { get; set; }
        public double AverageMemoryUtilization { get; set; }
    }
}
