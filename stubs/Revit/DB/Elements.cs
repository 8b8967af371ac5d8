// Stand-in for the host's API (not the real product): elements, ids, categories and parameters of the in-memory document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
  public class ElementId : IComparable<ElementId>
  {
    public static readonly ElementId InvalidElementId = new ElementId(-1);
    public ElementId(int id) { IntegerValue = id; }
    public ElementId(BuiltInCategory category) : this((int)category) { }
    public ElementId(BuiltInParameter parameter) : this((int)parameter) { }
    public int IntegerValue { get; }
    public int CompareTo(ElementId other) => IntegerValue.CompareTo(other.IntegerValue);
    public override bool Equals(object obj) => obj is ElementId o && o.IntegerValue == IntegerValue;
    public override int GetHashCode() => IntegerValue;
    public override string ToString() => IntegerValue.ToString();
    public static bool operator ==(ElementId a, ElementId b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
    public static bool operator !=(ElementId a, ElementId b) => !(a == b);
  }

  public class Element : IDisposable
  {
    internal readonly List<Parameter> parameterList = new List<Parameter>();
    internal readonly Dictionary<Guid, Entity> entities = new Dictionary<Guid, Entity>();
    internal ElementId typeId = ElementId.InvalidElementId;
    internal bool hidden;
    internal List<MeshData> meshes = new List<MeshData>();
    /// <summary>The light's asset (for lights) and the RPC asset (for RPC instances), or null.</summary>
    internal Utility.Asset lightAsset, rpcAsset;
    internal Transform lightTransform = Transform.Identity;
    internal Utility.Asset appearanceOverride;

    public Document Document { get; internal set; }
    public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
    // The host's form: a GUID, a hyphen and the element id as 8 hex digits (the id is known once the element is added).
    readonly string episode = Guid.NewGuid().ToString();
    string uniqueId;
    public string UniqueId { get => uniqueId ?? episode + "-" + Id.IntegerValue.ToString("x8"); internal set => uniqueId = value; }
    public virtual string Name { get; set; } = "";
    public Category Category { get; internal set; }
    public DesignOption DesignOption { get; internal set; }
    public bool IsValidObject => Document != null;
    /// <summary>The materials of the element's meshes (paint is not modelled).</summary>
    public ICollection<ElementId> GetMaterialIds(bool returnPaintMaterials) =>
      meshes.Select(m => m.MaterialId).Where(id => id != ElementId.InvalidElementId).Distinct().ToList();

    public ElementId GetTypeId() => typeId;
    public ParameterSet Parameters => new ParameterSet(parameterList);
    public IList<Parameter> GetParameters(string name) => parameterList.Where(p => p.Definition.Name == name).ToList();

    /// <summary>
    /// The view argument is ignored, so one stored flag answers for every view. The host reports
    /// whether the element is hidden in the given view.
    /// </summary>
    public bool IsHidden(View view) => hidden;

    /// <summary>The element's box in model coordinates (from its meshes, placed by the instance transform), or null.</summary>
    public BoundingBoxXYZ get_BoundingBox(View view)
    {
      // The view is ignored here, and the model box is returned for any view. The host returns a
      // view-specific box when a view is given and the model box only for null. No transform is
      // set on the returned box.
      var box = ModelBox();
      return box == null ? null : new BoundingBoxXYZ(box.MinimumPoint, box.MaximumPoint);
    }

    /// <summary>False for elements without graphics (types, views, materials, settings).</summary>
    internal virtual bool IsModel => true;

    /// <summary>The box, in this document's model coordinates, around the element's meshes (and its light), or null.</summary>
    internal virtual Outline ModelBox() => BoxOf(Transform.Identity);

    internal Outline BoxOf(Transform t)
    {
      Outline o = null;
      var points = meshes.SelectMany(m => m.Points).ToList();
      if (lightAsset != null || rpcAsset != null) points.Add(lightTransform.Origin);
      foreach (var p in points.Select(t.OfPoint))
        if (o == null) o = new Outline(p, p); else o.AddPoint(p);
      return o;
    }

    /// <summary>
    /// Every element gives an empty geometry element, even one with stored meshes, and the options
    /// are ignored. The host returns the element's solids, meshes and instances, and null for an
    /// element with no geometry.
    /// </summary>
    public virtual GeometryElement get_Geometry(Options options) => new GeometryElement(new List<GeometryObject>());

    public Entity GetEntity(Schema schema) => entities.TryGetValue(schema.GUID, out var e) ? e : new Entity();
    public void SetEntity(Entity entity) => entities[entity.Schema.GUID] = entity;

    public void Dispose() { }
    public override string ToString() => $"{GetType().Name} {Id} {Name}";
  }

  /// <summary>A triangle mesh kept on an element (points, triangles by point index, optional normals and uvs).</summary>
  public class MeshData
  {
    public List<XYZ> Points = new List<XYZ>();
    public List<int> Triangles = new List<int>();
    public List<XYZ> Normals;
    public List<UV> Uvs;
    public ElementId MaterialId = ElementId.InvalidElementId;
  }

  public class DesignOption : Element { internal override bool IsModel => false; }

  public class ElementType : Element
  {
    internal override bool IsModel => false;
    public string FamilyName { get; internal set; } = "";
  }

  public class Family : Element { internal override bool IsModel => false; }

  public class FamilySymbol : ElementType
  {
    public Family Family { get; internal set; }
  }

  public class FamilyInstance : Element
  {
    internal Transform transform = Transform.Identity;
    internal bool modifiedGeometry;
    public FamilySymbol Symbol { get; internal set; }
    public bool HasModifiedGeometry() => modifiedGeometry;
    public Transform GetTransform() => transform;
    /// <summary>
    /// This always gives a single instance with the placement transform, even when
    /// HasModifiedGeometry is true. In that case the host gives the instance's own cut or joined
    /// solids instead.
    /// </summary>
    public override GeometryElement get_Geometry(Options options) =>
      new GeometryElement(new List<GeometryObject> { new GeometryInstance(transform) });
    internal override Outline ModelBox() => BoxOf(transform);
  }

  public class Material : Element
  {
    internal override bool IsModel => false;
    public ElementId AppearanceAssetId { get; set; } = ElementId.InvalidElementId;
    public Color Color { get; set; } = new Color(128, 128, 128);
    public int Transparency { get; set; }
  }

  public class AppearanceAssetElement : Element
  {
    internal override bool IsModel => false;
    internal Asset asset;
    public Asset GetRenderingAsset() => asset;
  }

  public class DataStorage : Element
  {
    internal override bool IsModel => false;
    /// <summary>
    /// No open transaction is needed here. The host refuses to create elements in a document
    /// outside a transaction.
    /// </summary>
    public static DataStorage Create(Document document) => document.AddElement(new DataStorage());
  }

  /// <summary>A linked file; each document keeps its own link types, so none is nested under another.</summary>
  public class RevitLinkType : ElementType
  {
    public bool IsNestedLink => false;
    /// <summary>A link type is loaded when an instance of it holds its linked document.</summary>
    public static bool IsLoaded(Document document, ElementId typeId) =>
      document.Elements.OfType<RevitLinkInstance>().Any(i => i.GetTypeId() == typeId && i.GetLinkDocument() != null);
    public ElementId GetParentId() => ElementId.InvalidElementId;
  }

  public class ViewFamilyType : ElementType { }

  public class RevitLinkInstance : Instance
  {
    internal Document linkDocument;
    public Document GetLinkDocument() => linkDocument;
    internal override Outline ModelBox()
    {
      Outline o = null;
      foreach (var b in linkDocument?.Elements.Where(e => e.IsModel).Select(e => e.ModelBox()).Where(b => b != null) ?? Enumerable.Empty<Outline>())
        foreach (var p in new[] { b.MinimumPoint, b.MaximumPoint, new XYZ(b.MinimumPoint.X, b.MaximumPoint.Y, b.MinimumPoint.Z), new XYZ(b.MaximumPoint.X, b.MinimumPoint.Y, b.MinimumPoint.Z),
                                  new XYZ(b.MinimumPoint.X, b.MinimumPoint.Y, b.MaximumPoint.Z), new XYZ(b.MaximumPoint.X, b.MaximumPoint.Y, b.MinimumPoint.Z),
                                  new XYZ(b.MinimumPoint.X, b.MaximumPoint.Y, b.MaximumPoint.Z), new XYZ(b.MaximumPoint.X, b.MinimumPoint.Y, b.MaximumPoint.Z) }.Select(transform.OfPoint))
          if (o == null) o = new Outline(p, p); else o.AddPoint(p);
      return o;
    }
  }

  public class Instance : Element
  {
    internal Transform transform = Transform.Identity;
    public Transform GetTransform() => transform;
  }

  public class ProjectLocation : Element
  {
    internal override bool IsModel => false;
    internal double angle;
    /// <summary>The project has no survey offset here: only the angle to true north is kept.</summary>
    public ProjectPosition GetProjectPosition(XYZ point) => new ProjectPosition(angle);
  }

  public class ProjectPosition
  {
    internal ProjectPosition(double angle) { Angle = angle; }
    public double Angle { get; }
  }

  public enum SunAndShadowType { StillImage, OneDayStudy, MultiDayStudy, Lighting }

  public class SunAndShadowSettings : Element
  {
    internal override bool IsModel => false;
    public SunAndShadowType SunAndShadowType { get; set; } = SunAndShadowType.StillImage;
    public double Altitude { get; set; } = Math.PI / 4;
    public double Azimuth { get; set; } = Math.PI * 3 / 4;
    public bool RelativeToView { get; set; }
    internal DateTime StartDateAndTime { get; set; } = new DateTime(2020, 6, 21, 12, 0, 0);
    public int ActiveFrame { get; set; } = 1;
    /// <summary>
    /// The frame is ignored, so every frame of a study reports the same altitude (and, below, the
    /// same azimuth and time). The host computes these per frame from the study's dates and the
    /// site.
    /// </summary>
    public double GetFrameAltitude(int frame) => Altitude;
    public double GetFrameAzimuth(int frame) => Azimuth;
    public DateTime GetFrameTime(int frame) => StartDateAndTime;
    /// <summary>
    /// Sunrise and sunset are fixed at 06:00 and 20:00 of the given date here. The host derives
    /// them from the project location and the date.
    /// </summary>
    public DateTime GetSunrise(DateTime date) => date.Date.AddHours(6);
    public DateTime GetSunset(DateTime date) => date.Date.AddHours(20);
  }

  public enum BuiltInCategory
  {
    INVALID = -1,
    OST_Materials = -2000700,
    OST_Views = -2000279,
    OST_Cameras = -2000500,
    OST_Walls = -2000011,
    OST_Floors = -2000032,
    OST_Roofs = -2000035,
    OST_Doors = -2000023,
    OST_Windows = -2000014,
    OST_Furniture = -2000080,
    OST_FurnitureSystems = -2001100,
    OST_Casework = -2001000,
    OST_GenericModel = -2000151,
    OST_LightingFixtures = -2001120,
    OST_Entourage = -2001370,
    OST_Planting = -2001360,
    OST_RvtLinks = -2001352,
    OST_Site = -2001260,
    OST_Topography = -2001340,
  }

  public class Category
  {
    public Category(BuiltInCategory builtIn, string name)
    {
      Id = new ElementId(builtIn); Name = name;
    }
    public ElementId Id { get; }
    public string Name { get; }
    /// <summary>
    /// Always true here. The host returns false for categories whose visibility cannot be
    /// controlled in the view.
    /// </summary>
    public bool get_AllowsVisibilityControl(View view) => true;
    public override bool Equals(object obj) => obj is Category c && c.Id == Id;
    public override int GetHashCode() => Id.IntegerValue;
  }

  public class Categories : IEnumerable<Category>
  {
    internal readonly Dictionary<BuiltInCategory, Category> items = new Dictionary<BuiltInCategory, Category>();
    public Category get_Item(BuiltInCategory category)
    {
      if (!items.TryGetValue(category, out var c))
        items[category] = c = new Category(category, CategoryName(category));
      return c;
    }
    /// <summary>
    /// Only categories already requested through get_Item are enumerated, because get_Item is what
    /// creates them. The host enumerates all of the document's top-level categories.
    /// </summary>
    public IEnumerator<Category> GetEnumerator() => items.Values.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    internal static string CategoryName(BuiltInCategory c)
    {
      var s = c.ToString();
      if (s.StartsWith("OST_")) s = s.Substring(4);
      // "LightingFixtures" -> "Lighting Fixtures"
      return string.Concat(s.Select((ch, i) => i > 0 && char.IsUpper(ch) ? " " + ch : ch.ToString()));
    }
  }

  public class Settings
  {
    public Categories Categories { get; } = new Categories();
  }

  public class CategorySet : IEnumerable<Category>
  {
    readonly List<Category> items = new List<Category>();
    /// <summary>
    /// Nothing can be added to this set, so it always enumerates empty. The host's set can be
    /// filled with Insert.
    /// </summary>
    public IEnumerator<Category> GetEnumerator() => items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }

  public class ElementSet : IEnumerable<Element>
  {
    readonly List<Element> items = new List<Element>();
    public IEnumerator<Element> GetEnumerator() => items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }

  public enum StorageType { None, Integer, Double, String, ElementId }

  public enum ParameterType { Invalid, Text, Integer, Number, Length, Area, Volume, Angle, URL, Material, YesNo }

  public enum BuiltInParameter
  {
    INVALID = -1,
    FAMILY_LEVEL_PARAM = -1002063,
    ELEM_CATEGORY_PARAM = -1001303,
    ELEM_FAMILY_PARAM = -1002052,
    ALL_MODEL_MARK = -1001203,
  }

  public abstract class Definition
  {
    public string Name { get; internal set; }
    public ParameterType ParameterType { get; internal set; }
  }

  public class InternalDefinition : Definition
  {
    public BuiltInParameter BuiltInParameter { get; internal set; } = BuiltInParameter.INVALID;
  }

  public class Parameter
  {
    object value;
    public Parameter(string name, StorageType storageType, object value,
      ParameterType parameterType = ParameterType.Invalid, BuiltInParameter builtIn = BuiltInParameter.INVALID)
    {
      Definition = new InternalDefinition { Name = name, ParameterType = parameterType, BuiltInParameter = builtIn };
      StorageType = storageType;
      this.value = value;
    }
    public Element Element { get; internal set; }
    public Definition Definition { get; }
    public StorageType StorageType { get; }

    public double AsDouble() => value is double d ? d : Convert.ToDouble(value ?? 0.0);
    public int AsInteger() => value is int i ? i : Convert.ToInt32(value ?? 0);
    public string AsString() => value as string;
    public ElementId AsElementId() => value as ElementId ?? ElementId.InvalidElementId;
    public string AsValueString()
    {
      switch (StorageType)
      {
        // Doubles are printed as the raw stored value with at most two decimals and no unit. The
        // host formats the value with the document's display units.
        case StorageType.Double: return AsDouble().ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        case StorageType.Integer:
          return Definition.ParameterType == ParameterType.YesNo ? (AsInteger() != 0 ? "Yes" : "No") : AsInteger().ToString();
        case StorageType.ElementId: return AsElementId().ToString();
        default: return AsString();
      }
    }
    /// <summary>
    /// None of the setters check for an open transaction; they fail only on a storage type
    /// mismatch. The host refuses to change a parameter outside a transaction.
    /// </summary>
    public bool Set(double v) { if (StorageType != StorageType.Double) return false; value = v; return true; }
    public bool Set(int v) { if (StorageType != StorageType.Integer) return false; value = v; return true; }
    public bool Set(string v) { if (StorageType != StorageType.String) return false; value = v; return true; }
    public bool Set(ElementId v) { if (StorageType != StorageType.ElementId) return false; value = v; return true; }
  }

  public class ParameterSet : IEnumerable
  {
    readonly List<Parameter> items;
    public ParameterSet(IEnumerable<Parameter> items) { this.items = items.ToList(); }
    public ParameterSetIterator ForwardIterator() => new ParameterSetIterator(items);
    public IEnumerator GetEnumerator() => items.GetEnumerator();
  }

  public class ParameterSetIterator : IEnumerator
  {
    readonly List<Parameter> items;
    int index = -1;
    internal ParameterSetIterator(List<Parameter> items) { this.items = items; }
    public object Current => items[index];
    public bool MoveNext() => ++index < items.Count;
    public void Reset() => index = -1;
  }

  /// <summary>Geometry options; the stored meshes do not depend on them.</summary>
  public class Options { }

  public class GeometryObject : APIObject { }

  public class GeometryInstance : GeometryObject
  {
    public GeometryInstance(Transform transform) { Transform = transform; }
    public Transform Transform { get; }
  }

  public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
  {
    readonly List<GeometryObject> items;
    public GeometryElement(List<GeometryObject> items) { this.items = items; }
    public IEnumerator<GeometryObject> GetEnumerator() => items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }

  /// <summary>Library assets the application hands out (see Application.get_Assets).</summary>
  public class AssetSet : IEnumerable<Asset>
  {
    readonly List<Asset> items;
    public AssetSet(IEnumerable<Asset> items) { this.items = items.ToList(); }
    public IEnumerator<Asset> GetEnumerator() => items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }
}
