// Stand-in for the host's API (not the real product): external events, run on the host's next Idling.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
  public interface IExternalEventHandler
  {
    void Execute(UIApplication app);
    string GetName();
  }

  public enum ExternalEventRequest { Accepted, Pending, Denied, TimedOut }

  /// <summary>
  /// Raise only queues the event, as the host does: the handler runs when the host example next
  /// calls UIControlledApplication.RaiseIdling (before the Idling handlers), once per raise
  /// batch. Raise may be called from any thread.
  /// </summary>
  public class ExternalEvent : IDisposable
  {
    private static readonly List<ExternalEvent> pending = new List<ExternalEvent>();
    private readonly IExternalEventHandler handler;
    private bool disposed;

    private ExternalEvent(IExternalEventHandler handler) { this.handler = handler; }

    public static ExternalEvent Create(IExternalEventHandler handler) =>
      new ExternalEvent(handler ?? throw new ArgumentNullException(nameof(handler)));

    public ExternalEventRequest Raise()
    {
      lock (pending)
      {
        if (disposed) return ExternalEventRequest.Denied;
        if (pending.Contains(this)) return ExternalEventRequest.Pending;
        pending.Add(this);
        return ExternalEventRequest.Accepted;
      }
    }

    public void Dispose()
    {
      lock (pending)
      {
        disposed = true;
        pending.Remove(this);
      }
    }

    /// <summary>Runs and clears the events raised so far, in the order they were raised.</summary>
    internal static void RunPending(UIApplication app)
    {
      ExternalEvent[] toRun;
      lock (pending)
      {
        toRun = pending.ToArray();
        pending.Clear();
      }
      foreach (var e in toRun)
        e.handler.Execute(app);
    }
  }
}
