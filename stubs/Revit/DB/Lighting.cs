// Stand-in for the host's API (not the real product): light groups, light switches and dimmers (the same in every view).
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Lighting
{
  public class LightGroup
  {
    internal readonly HashSet<ElementId> lights = new HashSet<ElementId>();
    internal LightGroup(ElementId id, string name) { Id = id; Name = name; }
    public ElementId Id { get; }
    public string Name { get; }
    public ICollection<ElementId> GetLights() => lights.ToList();
    internal void AddLight(ElementId lightId) => lights.Add(lightId);
  }

  /// <summary>One per document; lights are on with dimmer 1 until set otherwise (the same in every view).</summary>
  public class LightGroupManager
  {
    internal readonly List<LightGroup> groups = new List<LightGroup>();
    internal readonly HashSet<ElementId> lightsOff = new HashSet<ElementId>();
    internal readonly HashSet<ElementId> groupsOff = new HashSet<ElementId>();
    internal readonly Dictionary<ElementId, double> dimmers = new Dictionary<ElementId, double>();
    int nextGroupId = 1;

    public static LightGroupManager GetLightGroupManager(Document document) => document.lightGroupManager;

    public IList<LightGroup> GetGroups() => groups.ToList();
    internal LightGroup CreateGroup(string name)
    {
      var g = new LightGroup(new ElementId(nextGroupId++), name);
      groups.Add(g);
      return g;
    }
    /// <summary>
    /// The viewId argument is ignored here, so on/off states and dimmer values are shared by every
    /// view. Revit keeps these settings separately for each view.
    /// </summary>
    public bool IsLightOn(ElementId viewId, ElementId lightId) => !lightsOff.Contains(lightId);
    internal void SetLight(ElementId viewId, ElementId lightId, bool isOn) { if (isOn) lightsOff.Remove(lightId); else lightsOff.Add(lightId); }
    public double GetLightDimmer(ElementId viewId, ElementId lightId) => dimmers.TryGetValue(lightId, out var d) ? d : 1.0;
    internal void SetLightDimmer(ElementId viewId, ElementId lightId, double dimmer) => dimmers[lightId] = dimmer;
    public bool IsLightGroupOn(ElementId viewId, ElementId groupId) => !groupsOff.Contains(groupId);
    internal void SetGroup(ElementId viewId, ElementId groupId, bool isOn) { if (isOn) groupsOff.Remove(groupId); else groupsOff.Add(groupId); }
  }
}
