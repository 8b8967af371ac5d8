// Stand-in for the host's API (not the real product): rendering assets, a tree of named, typed properties.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Utility
{
  public enum AssetType { Appearance = 4, Structural = 1, Thermal = 2 }

  /// <summary>Same numbering as the host's property types (13 is unused).</summary>
  public enum AssetPropertyType
  {
    APT_Unknown, APT_Properties, APT_Boolean, APT_Enum, APT_Integer, APT_Float, APT_Double,
    APT_DoubleArray2d, APT_DoubleArray3d, APT_DoubleArray4d, APT_Double44, APT_String, APT_Time,
    APT_Distance = 14, APT_Asset, APT_Reference, APT_Int64, APT_UInt64, APT_List, APT_FloatArray,
  }

  public class AssetProperty : APIObject
  {
    readonly List<AssetProperty> connected = new List<AssetProperty>();
    protected AssetProperty(string name, AssetPropertyType type) { Name = name; Type = type; }
    public string Name { get; }
    public AssetPropertyType Type { get; }
    public int NumberOfConnectedProperties => connected.Count;
    public IList<AssetProperty> GetAllConnectedProperties() => connected.ToList();
    internal void AddConnectedAsset(Asset asset) => connected.Add(asset);
    public override string ToString() => $"{Type} {Name}";
  }

  /// <summary>A property bag; properties are found by name or index.</summary>
  public class AssetProperties : AssetProperty
  {
    readonly List<AssetProperty> properties = new List<AssetProperty>();
    /// <summary>
    /// Public here so assets can be built in code. The host's asset and asset property classes have
    /// no public constructors, and assets come only from a document or the application.
    /// </summary>
    public AssetProperties(string name) : base(name, AssetPropertyType.APT_Properties) { }
    protected AssetProperties(string name, AssetPropertyType type) : base(name, type) { }
    public int Size => properties.Count;
    public AssetProperty this[int index] => index >= 0 && index < properties.Count ? properties[index] : null;
    public AssetProperty this[string name] => properties.FirstOrDefault(p => p.Name == name);
    internal void Add(AssetProperty property) => properties.Add(property);
  }

  public class Asset : AssetProperties
  {
    public Asset(string name) : base(name, AssetPropertyType.APT_Asset) { }
  }

  public class AssetPropertyString : AssetProperty
  {
    public AssetPropertyString(string name, string value) : base(name, AssetPropertyType.APT_String) { Value = value; }
    /// <summary>
    /// This setter accepts a new value at any time. In the host, an asset property's value can be
    /// changed only inside an appearance asset edit scope.
    /// </summary>
    public string Value { get; set; }
  }

  public class AssetPropertyBoolean : AssetProperty
  {
    public AssetPropertyBoolean(string name, bool value) : base(name, AssetPropertyType.APT_Boolean) { Value = value; }
    public bool Value { get; set; }
  }

  public class AssetPropertyInteger : AssetProperty
  {
    public AssetPropertyInteger(string name, int value) : base(name, AssetPropertyType.APT_Integer) { Value = value; }
    public int Value { get; set; }
  }

  public class AssetPropertyEnum : AssetProperty
  {
    public AssetPropertyEnum(string name, int value) : base(name, AssetPropertyType.APT_Enum) { Value = value; }
    public int Value { get; set; }
  }

  public class AssetPropertyInt64 : AssetProperty
  {
    public AssetPropertyInt64(string name, long value) : base(name, AssetPropertyType.APT_Int64) { Value = value; }
    public long Value { get; set; }
  }

  public class AssetPropertyUInt64 : AssetProperty
  {
    public AssetPropertyUInt64(string name, ulong value) : base(name, AssetPropertyType.APT_UInt64) { Value = value; }
    public ulong Value { get; set; }
  }

  public class AssetPropertyFloat : AssetProperty
  {
    public AssetPropertyFloat(string name, float value) : base(name, AssetPropertyType.APT_Float) { Value = value; }
    public float Value { get; set; }
  }

  public class AssetPropertyDouble : AssetProperty
  {
    public AssetPropertyDouble(string name, double value) : base(name, AssetPropertyType.APT_Double) { Value = value; }
    public double Value { get; set; }
  }

  public class AssetPropertyDistance : AssetProperty
  {
    public AssetPropertyDistance(string name, double value, DisplayUnitType unit) : base(name, AssetPropertyType.APT_Distance)
    {
      Value = value; DisplayUnitType = unit;
    }
    public double Value { get; set; }
    public DisplayUnitType DisplayUnitType { get; }
  }

  public class AssetPropertyTime : AssetProperty
  {
    public AssetPropertyTime(string name, DateTime value) : base(name, AssetPropertyType.APT_Time) { Value = value; }
    public DateTime Value { get; set; }
  }

  public class AssetPropertyDoubleArray2d : AssetProperty
  {
    public AssetPropertyDoubleArray2d(string name, IEnumerable<double> value) : base(name, AssetPropertyType.APT_DoubleArray2d) { Value = new DoubleArray(value); }
    public DoubleArray Value { get; }
  }

  public class AssetPropertyDoubleArray3d : AssetProperty
  {
    public AssetPropertyDoubleArray3d(string name, IEnumerable<double> value) : base(name, AssetPropertyType.APT_DoubleArray3d) { Value = new DoubleArray(value); }
    public DoubleArray Value { get; }
  }

  public class AssetPropertyDoubleArray4d : AssetProperty
  {
    public AssetPropertyDoubleArray4d(string name, IEnumerable<double> value) : base(name, AssetPropertyType.APT_DoubleArray4d) { Value = new DoubleArray(value); }
    public DoubleArray Value { get; }
  }

  public class AssetPropertyDoubleMatrix44 : AssetProperty
  {
    public AssetPropertyDoubleMatrix44(string name, IEnumerable<double> value) : base(name, AssetPropertyType.APT_Double44) { Value = new DoubleArray(value); }
    public DoubleArray Value { get; }
  }

  public class AssetPropertyFloatArray : AssetProperty
  {
    readonly List<float> value;
    public AssetPropertyFloatArray(string name, IEnumerable<float> value) : base(name, AssetPropertyType.APT_FloatArray) { this.value = value.ToList(); }
    public IList<float> GetValue() => value.ToList();
  }

  public class AssetPropertyList : AssetProperty
  {
    readonly List<AssetProperty> value;
    public AssetPropertyList(string name, IEnumerable<AssetProperty> value) : base(name, AssetPropertyType.APT_List) { this.value = value.ToList(); }
    public IList<AssetProperty> GetValue() => value.ToList();
  }
}
