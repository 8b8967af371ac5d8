// Stand-in for the host's API (not the real product): arguments of the document events.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Events
{
  public class DocumentOpenedEventArgs : EventArgs
  {
    public DocumentOpenedEventArgs(Document document) { Document = document; }
    public Document Document { get; }
  }

  public class DocumentClosingEventArgs : EventArgs
  {
    private bool cancelled;

    public DocumentClosingEventArgs(Document document, bool cancellable) { Document = document; Cancellable = cancellable; }
    public Document Document { get; }
    public bool Cancellable { get; }
    public bool IsCancelled() => cancelled;

    /// <summary>Stops the document from closing; allowed only when the event is cancellable.</summary>
    public void Cancel()
    {
      if (!Cancellable)
        throw new Autodesk.Revit.Exceptions.InvalidOperationException("This event cannot be cancelled.");
      cancelled = true;
    }
  }

  public class DocumentChangedEventArgs : EventArgs
  {
    private readonly Document document;
    private readonly List<ElementId> added, modified, deleted;
    private readonly List<string> transactionNames;

    public DocumentChangedEventArgs(Document document, IEnumerable<ElementId> added, IEnumerable<ElementId> modified,
      IEnumerable<ElementId> deleted, IEnumerable<string> transactionNames)
    {
      this.document = document;
      this.added = new List<ElementId>(added ?? new ElementId[0]);
      this.modified = new List<ElementId>(modified ?? new ElementId[0]);
      this.deleted = new List<ElementId>(deleted ?? new ElementId[0]);
      this.transactionNames = new List<string>(transactionNames ?? new string[0]);
    }

    public Document GetDocument() => document;
    public ICollection<ElementId> GetAddedElementIds() => new List<ElementId>(added);
    public ICollection<ElementId> GetModifiedElementIds() => new List<ElementId>(modified);
    public ICollection<ElementId> GetDeletedElementIds() => new List<ElementId>(deleted);
    public IList<string> GetTransactionNames() => new List<string>(transactionNames);
  }

  /// <summary>
  /// This stub offers no way to cancel a save, unlike the host's DocumentSavingEventArgs, which has
  /// Cancellable and Cancel like the closing event.
  /// </summary>
  public class DocumentSavingEventArgs : EventArgs
  {
    public DocumentSavingEventArgs(Document document) { Document = document; }
    public Document Document { get; }
  }

  public class DocumentSavedAsEventArgs : EventArgs
  {
    public DocumentSavedAsEventArgs(Document document) { Document = document; }
    public Document Document { get; }
  }

  public class DocumentSynchronizedWithCentralEventArgs : EventArgs
  {
    public DocumentSynchronizedWithCentralEventArgs(Document document) { Document = document; }
    public Document Document { get; }
  }
}
