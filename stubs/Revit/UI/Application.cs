// Stand-in for the host's API (not the real product): the UI application objects; the host example drives them through the Raise… methods.
using System;
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
  public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

  public interface IExternalApplication
  {
    Result OnStartup(UIControlledApplication application);
    Result OnShutdown(UIControlledApplication application);
  }

  public interface IExternalCommand
  {
    Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
  }

  public interface IExternalCommandAvailability
  {
    bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
  }

  public class ExternalCommandData
  {
    public ExternalCommandData(UIApplication application) { Application = application; }
    public UIApplication Application { get; }
  }

  /// <summary>The external applications the host has loaded (the host example adds them).</summary>
  public class LoadedApplications : List<IExternalApplication> { }

  public class Rectangle
  {
    public Rectangle(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    public int Left { get; }
    public int Top { get; }
    public int Right { get; }
    public int Bottom { get; }
  }

  /// <summary>
  /// What an external application gets at startup. It keeps the ribbon in memory (Tabs) and
  /// has host-side Raise… methods with which the host example opens documents, activates views,
  /// idles (running raised external events first) and raises the document events.
  /// </summary>
  public class UIControlledApplication
  {
    public UIControlledApplication() : this(new ControlledApplication(new Autodesk.Revit.ApplicationServices.Application())) { }

    public UIControlledApplication(ControlledApplication controlledApplication)
    {
      ControlledApplication = controlledApplication;
      UIApplication = new UIApplication(controlledApplication.Application);
    }

    public ControlledApplication ControlledApplication { get; }
    public LoadedApplications LoadedApplications { get; } = new LoadedApplications();

    /// <summary>Host side: the running application, as commands and external events receive it.</summary>
    public UIApplication UIApplication { get; }

    /// <summary>Host side: the ribbon tabs created so far, in creation order.</summary>
    public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

    public event EventHandler<ViewActivatedEventArgs> ViewActivated;
    public event EventHandler<IdlingEventArgs> Idling;

    public void CreateRibbonTab(string tabName)
    {
      if (string.IsNullOrEmpty(tabName) || Tabs.Exists(t => t.Name == tabName))
        throw new ArgumentException("A tab with this name exists already or the name is empty.", nameof(tabName));
      Tabs.Add(new RibbonTab(tabName));
    }

    public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
    {
      var tab = Tabs.Find(t => t.Name == tabName) ?? throw new ArgumentException("No tab named " + tabName, nameof(tabName));
      if (tab.Panels.Exists(p => p.Name == panelName))
        throw new ArgumentException("A panel with this name exists already: " + panelName, nameof(panelName));
      var panel = new RibbonPanel(panelName);
      tab.Panels.Add(panel);
      return panel;
    }

    #region Host side
    private Autodesk.Revit.ApplicationServices.Application App => ControlledApplication.Application;

    /// <summary>Makes the document the active one in the UI and raises DocumentOpened. Returns its UIDocument.</summary>
    public UIDocument RaiseDocumentOpened(Document document)
    {
      var uiDocument = App.GetUIDocument(document);
      App.ActiveUIDocument = uiDocument;
      ControlledApplication.OnDocumentOpened(new DocumentOpenedEventArgs(document));
      return uiDocument;
    }

    /// <summary>Activates the view (opening a UIView for it) in the document and raises ViewActivated.</summary>
    public void RaiseViewActivated(Document document, ElementId viewId)
    {
      var uiDocument = App.GetUIDocument(document);
      App.ActiveUIDocument = uiDocument;
      if (viewId != null && !uiDocument.OpenUIViews.Exists(v => v.ViewId.Equals(viewId)))
        uiDocument.OpenUIViews.Add(new UIView(viewId));
      ViewActivated?.Invoke(this, new ViewActivatedEventArgs(document));
    }

    /// <summary>Runs the external events raised since the last call, then raises Idling.</summary>
    public void RaiseIdling()
    {
      ExternalEvent.RunPending(UIApplication);
      Idling?.Invoke(UIApplication, new IdlingEventArgs());
    }

    /// <summary>Raises DocumentClosing; unless a handler cancels, the document is closed in the UI. Returns whether it closed.</summary>
    public bool RaiseDocumentClosing(Document document, bool cancellable = true)
    {
      var args = new DocumentClosingEventArgs(document, cancellable);
      ControlledApplication.OnDocumentClosing(args);
      if (args.IsCancelled())
        return false;
      App.OpenUIDocuments.RemoveAll(d => d.Document == document);
      if (App.ActiveUIDocument?.Document == document)
        App.ActiveUIDocument = App.OpenUIDocuments.Count > 0 ? App.OpenUIDocuments[App.OpenUIDocuments.Count - 1] : null;
      return true;
    }

    public void RaiseDocumentChanged(Document document, IEnumerable<ElementId> added, IEnumerable<ElementId> modified,
      IEnumerable<ElementId> deleted, params string[] transactionNames) =>
      ControlledApplication.OnDocumentChanged(new DocumentChangedEventArgs(document, added, modified, deleted, transactionNames));

    public void RaiseDocumentSaving(Document document) =>
      ControlledApplication.OnDocumentSaving(new DocumentSavingEventArgs(document));

    public void RaiseDocumentSavedAs(Document document) =>
      ControlledApplication.OnDocumentSavedAs(new DocumentSavedAsEventArgs(document));

    public void RaiseDocumentSynchronizedWithCentral(Document document) =>
      ControlledApplication.OnDocumentSynchronizedWithCentral(new DocumentSynchronizedWithCentralEventArgs(document));
    #endregion
  }

  /// <summary>The running application; its state (active document) lives in the Application it wraps.</summary>
  public class UIApplication
  {
    public UIApplication(Autodesk.Revit.ApplicationServices.Application application) { Application = application; }

    public Autodesk.Revit.ApplicationServices.Application Application { get; }

    /// <summary>The document active in the UI, or null when none is open.</summary>
    public UIDocument ActiveUIDocument => Application.ActiveUIDocument;

    public Rectangle MainWindowExtents => Application.MainWindowExtents;
  }

  public class UIDocument
  {
    public UIDocument(Document document) { Document = document; }

    public Document Document { get; }

    /// <summary>The selection; the host example may preset the points a pick returns.</summary>
    public Selection.Selection Selection { get; } = new Selection.Selection();

    internal List<UIView> OpenUIViews { get; } = new List<UIView>();

    public IList<UIView> GetOpenUIViews() => new List<UIView>(OpenUIViews);
  }

  /// <summary>An open view window. Its zoom corners start at the origin until something zooms it.</summary>
  public class UIView
  {
    private XYZ corner1 = XYZ.Zero, corner2 = XYZ.Zero;

    public UIView(ElementId viewId) { ViewId = viewId; }

    public ElementId ViewId { get; }

    /// <summary>The view's window inside the host's main window.</summary>
    public Rectangle GetWindowRectangle() => new Rectangle(0, 0, 1280, 720);

    public IList<XYZ> GetZoomCorners() => new List<XYZ> { corner1, corner2 };

    public void ZoomAndCenterRectangle(XYZ viewCorner1, XYZ viewCorner2)
    {
      corner1 = viewCorner1;
      corner2 = viewCorner2;
    }
  }
}

namespace Autodesk.Revit.UI.Events
{
  public class ViewActivatedEventArgs : EventArgs
  {
    public ViewActivatedEventArgs(Document document) { Document = document; }
    public Document Document { get; }
  }

  public class IdlingEventArgs : EventArgs { }
}
