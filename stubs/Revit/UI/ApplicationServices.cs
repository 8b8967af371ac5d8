// Stand-in for the host's API (not the real product): the application objects, with the document events the host example raises.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.ApplicationServices
{
  public enum ProductType { Unknown, Revit }

  /// <summary>
  /// The session's application. Documents opened by the host example point at it
  /// (Document.Application), and it remembers which document is active in the UI, so that
  /// <c>new UIApplication(document.Application).ActiveUIDocument</c> finds it.
  /// </summary>
  public class Application
  {
    /// <summary>The appearance assets of the host's material library (filled by the scene loader).</summary>
    public List<Asset> AppearanceAssets { get; } = new List<Asset>();

    public AssetSet get_Assets(AssetType assetType) =>
      new AssetSet(assetType == AssetType.Appearance ? AppearanceAssets : new List<Asset>());

    /// <summary>The host's main window in screen pixels; empty, as the host example has no window.</summary>
    public Rectangle MainWindowExtents { get; set; } = new Rectangle(0, 0, 0, 0);

    internal List<UIDocument> OpenUIDocuments { get; } = new List<UIDocument>();
    internal UIDocument ActiveUIDocument { get; set; }

    internal UIDocument GetUIDocument(Document document)
    {
      var uiDocument = OpenUIDocuments.Find(d => d.Document == document);
      if (uiDocument == null)
      {
        uiDocument = new UIDocument(document);
        OpenUIDocuments.Add(uiDocument);
      }
      return uiDocument;
    }
  }

  /// <summary>The application as an external application sees it during startup: version and document events.</summary>
  public class ControlledApplication
  {
    public ControlledApplication(Application application) { Application = application; }

    /// <summary>The application behind it (host side: documents are opened with it).</summary>
    public Application Application { get; }

    public string VersionNumber { get; set; } = "2020";
    public string VersionName { get; set; } = "Host 2020";
    public string VersionBuild { get; set; } = "20200101_0000(x64)";
    public ProductType Product { get; set; } = ProductType.Revit;

    public event EventHandler<DocumentOpenedEventArgs> DocumentOpened;
    public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
    public event EventHandler<DocumentChangedEventArgs> DocumentChanged;
    public event EventHandler<DocumentSavingEventArgs> DocumentSaving;
    public event EventHandler<DocumentSavedAsEventArgs> DocumentSavedAs;
    public event EventHandler<DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral;

    internal void OnDocumentOpened(DocumentOpenedEventArgs e) => DocumentOpened?.Invoke(this, e);
    internal void OnDocumentClosing(DocumentClosingEventArgs e) => DocumentClosing?.Invoke(this, e);
    internal void OnDocumentChanged(DocumentChangedEventArgs e) => DocumentChanged?.Invoke(this, e);
    internal void OnDocumentSaving(DocumentSavingEventArgs e) => DocumentSaving?.Invoke(this, e);
    internal void OnDocumentSavedAs(DocumentSavedAsEventArgs e) => DocumentSavedAs?.Invoke(this, e);
    internal void OnDocumentSynchronizedWithCentral(DocumentSynchronizedWithCentralEventArgs e) =>
      DocumentSynchronizedWithCentral?.Invoke(this, e);
  }
}
