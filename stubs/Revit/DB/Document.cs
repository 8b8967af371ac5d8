// Stand-in for the host's API (not the real product): the in-memory document (see SceneLoader.cs for how it is opened).
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB
{
  public class Document
  {
    internal readonly SortedDictionary<int, Element> elements = new SortedDictionary<int, Element>();
    internal readonly List<string> committedTransactions = new List<string>();
    internal bool transactionOpen;
    int nextId = 1;

    public string Title { get; internal set; } = "Untitled";
    public string PathName { get; internal set; } = "";
    public bool IsFamilyDocument { get; internal set; }
    public bool IsLinked { get; internal set; }
    public bool IsModifiable => transactionOpen;
    public Application Application { get; set; }
    public Settings Settings { get; } = new Settings();
    public ProjectLocation ActiveProjectLocation { get; internal set; }
    internal Units units = new Units(UnitSystem.Imperial);
    internal readonly Lighting.LightGroupManager lightGroupManager = new Lighting.LightGroupManager();

    /// <summary>Opens a document from a JSON scene file (format in SceneLoader.cs).</summary>
    public static Document Open(string scenePath, Application application = null) => SceneLoader.Load(scenePath, application);

    public Units GetUnits() => units;
    public Element GetElement(ElementId id) => id != null && elements.TryGetValue(id.IntegerValue, out var e) ? e : null;
    public Element GetElement(string uniqueId) => elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);
    internal IEnumerable<Element> Elements => elements.Values;

    /// <summary>Adds an element under a new id (or its own id when set) and returns it.</summary>
    internal T AddElement<T>(T element) where T : Element
    {
      if (element.Id == ElementId.InvalidElementId)
      {
        while (elements.ContainsKey(nextId)) nextId++;
        element.Id = new ElementId(nextId);
      }
      element.Document = this;
      elements[element.Id.IntegerValue] = element;
      return element;
    }

    public ICollection<ElementId> Delete(ElementId id)
    {
      var deleted = new List<ElementId>();
      if (elements.TryGetValue(id.IntegerValue, out var e))
      {
        elements.Remove(id.IntegerValue);
        e.Document = null;
        deleted.Add(id);
      }
      return deleted;
    }

    public override string ToString() => Title;
  }
}
