// Stand-in for the host's API (not the real product): the UI selection, with picks preset by the host example.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
  public enum ObjectType { Nothing, Element, PointOnElement, Edge, Face, LinkedElement, Subelement }

  /// <summary>What a pick returns: the picked element and the picked point in model coordinates.</summary>
  public class Reference
  {
    public Reference(ElementId elementId, XYZ globalPoint) { ElementId = elementId; GlobalPoint = globalPoint; }
    public ElementId ElementId { get; }
    public XYZ GlobalPoint { get; }
  }

  public class Selection
  {
    private readonly List<ElementId> selected = new List<ElementId>();

    /// <summary>Host side: the answers of the next picks, in order. An empty queue means the user cancels.</summary>
    public Queue<Reference> PresetPicks { get; } = new Queue<Reference>();

    public ICollection<ElementId> GetElementIds() => new List<ElementId>(selected);

    public void SetElementIds(ICollection<ElementId> elementIds)
    {
      selected.Clear();
      selected.AddRange(elementIds);
    }

    /// <summary>Prints the prompt and returns the next preset pick; throws OperationCanceledException when there is none.</summary>
    public Reference PickObject(ObjectType objectType, string statusPrompt)
    {
      Console.WriteLine($"[Pick {objectType}] {statusPrompt}");
      if (PresetPicks.Count == 0)
        throw new Autodesk.Revit.Exceptions.OperationCanceledException("The user aborted the pick operation.");
      return PresetPicks.Dequeue();
    }
  }
}
