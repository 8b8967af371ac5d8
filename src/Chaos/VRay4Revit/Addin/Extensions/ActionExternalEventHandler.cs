using System.Collections;
using System.Collections.Specialized;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.Extensions
{
    /// <summary>
    /// Provides the ability to execute an action on Revit's main thread.
    /// </summary>
    public class ActionExternalEventHandler : ExternalEventHandler<object>
    {
        private readonly OrderedDictionary actions = new OrderedDictionary();

        /// <summary>
        /// Actions queued under the same key before the event runs replace each other, so only the
        /// latest one runs; the key keeps its first position in the order.
        /// </summary>
        public void Raise(string key, System.Action action)
        {
            lock (actions) actions[key] = action;
            Raise(null);
        }

        public override void Execute(UIApplication app, object args)
        {
            // Actions run in insertion order. The queue is cleared before they run, so an
            // exception does not leave actions queued to run again.
            DictionaryEntry[] pending;
            lock (actions)
            {
                pending = new DictionaryEntry[actions.Count];
                actions.CopyTo(pending, 0);
                actions.Clear();
            }
            foreach (DictionaryEntry pair in pending) ((System.Action)pair.Value).Invoke();
        }
    }
}
