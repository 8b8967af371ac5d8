// Stand-in for the host's API (not the real product): extensible storage; schemas are registered per process, entities kept on elements in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
  public class Field
  {
    internal Field(string name, Type valueType) { FieldName = name; ValueType = valueType; }
    public string FieldName { get; }
    public Type ValueType { get; }
  }

  public class Schema
  {
    static readonly Dictionary<Guid, Schema> registry = new Dictionary<Guid, Schema>();
    internal readonly List<Field> fields = new List<Field>();

    internal Schema(Guid guid) { GUID = guid; }
    public Guid GUID { get; }
    public string SchemaName { get; internal set; } = "";
    public bool IsValidObject => true;

    public static Schema Lookup(Guid guid) { lock (registry) return registry.TryGetValue(guid, out var s) ? s : null; }
    internal static void Register(Schema s) { lock (registry) registry[s.GUID] = s; }

    public Field GetField(string name) => fields.FirstOrDefault(f => f.FieldName == name);
    /// <summary>Access levels are not modelled: every schema may be read.</summary>
    public bool ReadAccessGranted() => true;
  }

  public class FieldBuilder
  {
    internal FieldBuilder(Field field) { Field = field; }
    internal Field Field { get; }
  }

  public class SchemaBuilder
  {
    readonly Schema schema;
    public SchemaBuilder(Guid guid) { schema = new Schema(guid); }
    public SchemaBuilder SetSchemaName(string name) { schema.SchemaName = name; return this; }
    public FieldBuilder AddSimpleField(string name, Type type)
    {
      var f = new Field(name, type);
      schema.fields.Add(f);
      return new FieldBuilder(f);
    }
    /// <summary>Registers the schema; Schema.Lookup finds it from then on.</summary>
    public Schema Finish() { Schema.Register(schema); return schema; }
  }

  /// <summary>Field values of one schema; an entity made without a schema is invalid.</summary>
  public class Entity
  {
    readonly Dictionary<string, object> values = new Dictionary<string, object>();
    public Entity() { }
    public Entity(Schema schema) { Schema = schema; }
    public Schema Schema { get; }
    public bool IsValid() => Schema != null;

    public T Get<T>(string fieldName) => Get<T>(CheckField(fieldName));
    public T Get<T>(Field field) => values.TryGetValue(field.FieldName, out var v) ? (T)v : default(T);
    public void Set<T>(string fieldName, T value) => Set(CheckField(fieldName), value);
    public void Set<T>(Field field, T value) => values[field.FieldName] = value;

    Field CheckField(string name)
    {
      if (Schema == null) throw new InvalidOperationException("The entity is not valid.");
      return Schema.GetField(name) ?? throw new ArgumentException("No field " + name + " in schema " + Schema.SchemaName);
    }
  }
}
