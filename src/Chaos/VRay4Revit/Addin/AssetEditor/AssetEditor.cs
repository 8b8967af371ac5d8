// Message classes for asset_editor.proto (the generated file was missing), in the style of protoc C# output.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Chaos.VRay4Revit.Addin.AssetEditor {

  #region Messages
  public sealed partial class VRayPlugin : pb::IMessage<VRayPlugin>, global::System.IEquatable<VRayPlugin>, pb::IDeepCloneable<VRayPlugin> {
    /// <summary>
    /// VRayPlugin has four scalar fields and four string-to-string maps. The shared parser's
    /// factory builds a fresh VRayPlugin for each parse and then fills it through
    /// MergeFrom(CodedInputStream). A parsed plugin therefore starts from the defaults: empty
    /// strings, version 0 and empty maps.
    /// </summary>
    private static readonly pb::MessageParser<VRayPlugin> _parser = new pb::MessageParser<VRayPlugin>(() => new VRayPlugin());
    /// <summary>
    /// ParseFrom and the other parse calls on this property each return a new VRayPlugin. The
    /// parser itself keeps only the factory, so one static instance serves every caller.
    /// </summary>
    public static pb::MessageParser<VRayPlugin> Parser { get { return _parser; } }

    /// <summary>
    /// MessageTypes[0] picks this message by its position in the file descriptor that
    /// AssetEditorReflection builds. Each message in this namespace uses its own index, from 0 to
    /// 36. If the message order there changes, these indexes must change with it. Otherwise
    /// reflection-based code, such as the JSON formatter behind ToString, walks another message's
    /// fields.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[0]; } }
    /// <summary>
    /// This is an explicit interface member, so code holding only an IMessage reaches the same
    /// static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public VRayPlugin() { }
    /// <summary>
    /// This copy constructor is what Clone uses. Strings are immutable, so sharing the references
    /// is enough. The four maps are cloned, so later edits to either message's maps do not show up
    /// in the other.
    /// </summary>
    public VRayPlugin(VRayPlugin other) : this() {
      class_ = other.class_;
      version_ = other.version_;
      name_ = other.name_;
      type_ = other.type_;
      parameters_ = other.parameters_.Clone();
      parameterTypes_ = other.parameterTypes_.Clone();
      userData_ = other.userData_.Clone();
      userDataTypes_ = other.userDataTypes_.Clone();
    }

    /// <summary>
    /// Clone is exactly as deep as the copy constructor: maps are copied and strings are shared.
    /// </summary>
    public VRayPlugin Clone() { return new VRayPlugin(this); }

    /// <summary>Field number for the "class" field.</summary>
    public const int ClassFieldNumber = 1;
    /// <summary>
    /// String fields start as "". The setters reject null through ProtoPreconditions.CheckNotNull,
    /// which throws ArgumentNullException. Class, Name and Type are therefore never null, and the
    /// Length checks below need no null test. Assigning "" is how a caller clears one of them.
    /// </summary>
    private string class_ = "";
    public string Class { get { return class_; } set { class_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Version is a plain int64 with no presence tracking. The value 0 is both the default and
    /// "unset", and it is never written to the wire.
    /// </summary>
    private long version_;
    public long Version { get { return version_; } set { version_ = value; } }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private string type_ = "";
    public string Type { get { return type_; } set { type_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "parameters" field.</summary>
    public const int ParametersFieldNumber = 5;
    /// <summary>
    /// This is the codec for the parameters map. Each entry travels as its own length-delimited
    /// record under tag 42, which is field 5 with wire type 2: (5 &lt;&lt; 3) | 2 = 42. Inside the
    /// record the key is field 1 (tag 10) and the value is field 2 (tag 18). The entry {"a": "b"}
    /// encodes as 42, 6, 10, 1, 'a', 18, 1, 'b'. The "" arguments are the defaults used when an
    /// entry lacks a key or a value.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_parameters__codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 42);
    /// <summary>
    /// The map is created once and exposed only through a getter, so callers change its contents
    /// rather than replacing it. Because the field is readonly, Clone, MergeFrom and parsing always
    /// work on this same instance.
    /// </summary>
    private readonly pbc::MapField<string, string> parameters_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> Parameters { get { return parameters_; } }

    /// <summary>Field number for the "parameter_types" field.</summary>
    public const int ParameterTypesFieldNumber = 6;
    /// <summary>
    /// This map uses the same entry layout as parameters, under tag 50 = (6 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_parameterTypes__codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 50);
    private readonly pbc::MapField<string, string> parameterTypes_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> ParameterTypes { get { return parameterTypes_; } }

    /// <summary>Field number for the "user_data" field.</summary>
    public const int UserDataFieldNumber = 7;
    /// <summary>
    /// This map uses the same entry layout, under tag 58 = (7 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_userData__codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 58);
    private readonly pbc::MapField<string, string> userData_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> UserData { get { return userData_; } }

    /// <summary>Field number for the "user_data_types" field.</summary>
    public const int UserDataTypesFieldNumber = 8;
    /// <summary>
    /// This map uses the same entry layout, under tag 66 = (8 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_userDataTypes__codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 66);
    private readonly pbc::MapField<string, string> userDataTypes_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> UserDataTypes { get { return userDataTypes_; } }

    /// <summary>
    /// This returns false for null and for any other type. In both cases the as cast yields null,
    /// which the typed overload rejects.
    /// </summary>
    public override bool Equals(object other) { return Equals(other as VRayPlugin); }
    /// <summary>
    /// Equality is field by field. Strings compare ordinally with ==, and maps compare by
    /// MapField.Equals, which looks at entries rather than references. Two separately built plugins
    /// with the same content are equal. Every field compared here must also feed GetHashCode.
    /// </summary>
    public bool Equals(VRayPlugin other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Class != other.Class) return false;
      if (Version != other.Version) return false;
      if (Name != other.Name) return false;
      if (Type != other.Type) return false;
      if (!Parameters.Equals(other.Parameters)) return false;
      if (!ParameterTypes.Equals(other.ParameterTypes)) return false;
      if (!UserData.Equals(other.UserData)) return false;
      if (!UserDataTypes.Equals(other.UserDataTypes)) return false;
      return true;
    }

    /// <summary>
    /// The hash starts from 1 and XORs in the hash of each non-default scalar and of each map.
    /// Skipping default scalars keeps equal messages hashing alike. XOR ignores order, so Name =
    /// "x" and Type = "x" cancel each other's contribution. That only costs a collision; it does
    /// not break equality.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      // A Length test is enough here, because the setters keep every string non-null.
      if (Class.Length != 0) hash ^= Class.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      hash ^= Parameters.GetHashCode();
      hash ^= ParameterTypes.GetHashCode();
      hash ^= UserData.GetHashCode();
      hash ^= UserDataTypes.GetHashCode();
      return hash;
    }

    /// <summary>
    /// This is the diagnostic JSON form, built through the descriptor. It is only correct while
    /// Descriptor points at this message type.
    /// </summary>
    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// This follows proto3 encoding. Scalars equal to their default are skipped, so a reader cannot
    /// tell "" or 0 from a field that was never set. Fields go out in field-number order. Each raw
    /// tag is (field &lt;&lt; 3) | wire type; for example, 16 = (2 &lt;&lt; 3) | 0 for the varint
    /// Version. WriteTo and CalculateSize must skip and count exactly the same fields, because
    /// output buffers are sized from CalculateSize before writing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      // Class = "Chair" writes 10, 5 and then the five bytes. Class = "" writes nothing at all.
      if (Class.Length != 0) { output.WriteRawTag(10); output.WriteString(Class); }
      // Version 300 is written as 16, 0xAC, 0x02: the varint carries 7 bits per byte, low group
      // first.
      if (Version != 0L) { output.WriteRawTag(16); output.WriteInt64(Version); }
      if (Name.Length != 0) { output.WriteRawTag(26); output.WriteString(Name); }
      if (Type.Length != 0) { output.WriteRawTag(34); output.WriteString(Type); }
      // An empty map writes nothing. Otherwise the codec writes each entry as one tag-42 record.
      parameters_.WriteTo(output, _map_parameters__codec);
      parameterTypes_.WriteTo(output, _map_parameterTypes__codec);
      userData_.WriteTo(output, _map_userData__codec);
      userDataTypes_.WriteTo(output, _map_userDataTypes__codec);
    }

    /// <summary>
    /// This sums the bytes WriteTo will emit. Each present field costs one tag byte, since field
    /// numbers up to 15 fit in a single-byte tag, plus its payload. ComputeStringSize counts a
    /// length varint plus the UTF-8 bytes, so Name = "abc" adds 1 + 1 + 3 = 5. Version is a plain
    /// varint: 300 costs 1 + 2 = 3, while any negative value costs 1 + 10 = 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Class.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Class);
      if (Version != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      if (Type.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      // The size of each map includes, for every entry, the outer tag, the entry length, and the
      // inner key and value fields.
      size += parameters_.CalculateSize(_map_parameters__codec);
      size += parameterTypes_.CalculateSize(_map_parameterTypes__codec);
      size += userData_.CalculateSize(_map_userData__codec);
      size += userDataTypes_.CalculateSize(_map_userDataTypes__codec);
      return size;
    }

    /// <summary>
    /// A non-default scalar in other overwrites this message's value. A "" or 0 in other leaves the
    /// current value, so merging can never clear a field. Entries from other's maps are added to
    /// this message's maps. A null other is ignored.
    /// </summary>
    public void MergeFrom(VRayPlugin other) {
      if (other == null) return;
      // For example, this {Name "a", Type "t"} merged with {Name "b", Type ""} gives Name "b" and
      // Type "t".
      if (other.Class.Length != 0) Class = other.Class;
      if (other.Version != 0L) Version = other.Version;
      if (other.Name.Length != 0) Name = other.Name;
      if (other.Type.Length != 0) Type = other.Type;
      parameters_.Add(other.parameters_);
      parameterTypes_.Add(other.parameterTypes_);
      userData_.Add(other.userData_);
      userDataTypes_.Add(other.userDataTypes_);
    }

    /// <summary>
    /// The loop reads tags until ReadTag returns 0, which marks the end of the input or of the
    /// enclosing length-limited message. If a scalar tag appears twice, the last value is kept.
    /// Each map tag carries one entry. SkipLastField consumes unknown tags and does not keep them,
    /// so this message cannot write them back out.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Default comes first in the switch, but C# matches cases by value. It only runs for
          // tags not listed below.
          default: input.SkipLastField(); break;
          case 10: Class = input.ReadString(); break;
          case 16: Version = input.ReadInt64(); break;
          case 26: Name = input.ReadString(); break;
          case 34: Type = input.ReadString(); break;
          // There is one AddEntriesFrom call per record. A map with three entries arrives as three
          // separate tag-42 records.
          case 42: parameters_.AddEntriesFrom(input, _map_parameters__codec); break;
          case 50: parameterTypes_.AddEntriesFrom(input, _map_parameterTypes__codec); break;
          case 58: userData_.AddEntriesFrom(input, _map_userData__codec); break;
          case 66: userDataTypes_.AddEntriesFrom(input, _map_userDataTypes__codec); break;
        }
      }
    }

  }

  public sealed partial class VRayPluginMap : pb::IMessage<VRayPluginMap>, global::System.IEquatable<VRayPluginMap>, pb::IDeepCloneable<VRayPluginMap> {
    /// <summary>
    /// VRayPluginMap holds a single map from string keys to VRayPlugin messages, so a whole set of
    /// plugins travels as one message. GetPluginsResponse is where it is carried.
    /// </summary>
    private static readonly pb::MessageParser<VRayPluginMap> _parser = new pb::MessageParser<VRayPluginMap>(() => new VRayPluginMap());
    public static pb::MessageParser<VRayPluginMap> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[1]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public VRayPluginMap() { }
    /// <summary>
    /// values_.Clone() also clones each VRayPlugin value, so editing a plugin inside the copy
    /// leaves the source untouched.
    /// </summary>
    public VRayPluginMap(VRayPluginMap other) : this() {
      values_ = other.values_.Clone();
    }

    public VRayPluginMap Clone() { return new VRayPluginMap(this); }

    /// <summary>Field number for the "values" field.</summary>
    public const int ValuesFieldNumber = 1;
    /// <summary>
    /// The map tag is 10 = (1 &lt;&lt; 3) | 2. Inside each entry the key is a string under tag 10,
    /// and the value is a nested VRayPlugin under tag 18, read with VRayPlugin.Parser. Nesting one
    /// message inside another this way is what lets a whole plugin, maps included, sit in one
    /// entry.
    /// </summary>
    private static readonly pbc::MapField<string, VRayPlugin>.Codec _map_values__codec
        = new pbc::MapField<string, VRayPlugin>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, VRayPlugin.Parser), 10);
    private readonly pbc::MapField<string, VRayPlugin> values_ = new pbc::MapField<string, VRayPlugin>();
    public pbc::MapField<string, VRayPlugin> Values { get { return values_; } }

    public override bool Equals(object other) { return Equals(other as VRayPluginMap); }
    /// <summary>
    /// Two maps are equal when they hold the same keys with equal VRayPlugin values, compared
    /// through VRayPlugin.Equals.
    /// </summary>
    public bool Equals(VRayPluginMap other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!Values.Equals(other.Values)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= Values.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Nothing is written for an empty map, so an empty VRayPluginMap serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      values_.WriteTo(output, _map_values__codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += values_.CalculateSize(_map_values__codec);
      return size;
    }

    /// <summary>
    /// This adds other's entries to this map. A null other is ignored.
    /// </summary>
    public void MergeFrom(VRayPluginMap other) {
      if (other == null) return;
      values_.Add(other.values_);
    }

    /// <summary>
    /// Each tag-10 record adds one key/plugin entry.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: values_.AddEntriesFrom(input, _map_values__codec); break;
        }
      }
    }

  }

  public sealed partial class VRayPluginParameter : pb::IMessage<VRayPluginParameter>, global::System.IEquatable<VRayPluginParameter>, pb::IDeepCloneable<VRayPluginParameter> {
    /// <summary>
    /// VRayPluginParameter holds four independent strings, fields 1 to 4. Each is written only when
    /// non-empty. The value travels as text next to a separate type string, so any conversion
    /// between them happens outside this class.
    /// </summary>
    private static readonly pb::MessageParser<VRayPluginParameter> _parser = new pb::MessageParser<VRayPluginParameter>(() => new VRayPluginParameter());
    public static pb::MessageParser<VRayPluginParameter> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[2]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public VRayPluginParameter() { }
    /// <summary>
    /// The constructor copies the four string references. Strings are immutable, so the copy is
    /// fully independent.
    /// </summary>
    public VRayPluginParameter(VRayPluginParameter other) : this() {
      pluginName_ = other.pluginName_;
      parameterName_ = other.parameterName_;
      parameterValue_ = other.parameterValue_;
      parameterType_ = other.parameterType_;
    }

    public VRayPluginParameter Clone() { return new VRayPluginParameter(this); }

    /// <summary>Field number for the "plugin_name" field.</summary>
    public const int PluginNameFieldNumber = 1;
    /// <summary>
    /// This field is never null: the setter throws ArgumentNullException on null, and "" is the
    /// default.
    /// </summary>
    private string pluginName_ = "";
    public string PluginName { get { return pluginName_; } set { pluginName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "parameter_name" field.</summary>
    public const int ParameterNameFieldNumber = 2;
    private string parameterName_ = "";
    public string ParameterName { get { return parameterName_; } set { parameterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "parameter_value" field.</summary>
    public const int ParameterValueFieldNumber = 3;
    private string parameterValue_ = "";
    public string ParameterValue { get { return parameterValue_; } set { parameterValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "parameter_type" field.</summary>
    public const int ParameterTypeFieldNumber = 4;
    private string parameterType_ = "";
    public string ParameterType { get { return parameterType_; } set { parameterType_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as VRayPluginParameter); }
    /// <summary>
    /// All four fields compare ordinally, so "A" and "a" make two parameters unequal.
    /// </summary>
    public bool Equals(VRayPluginParameter other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (PluginName != other.PluginName) return false;
      if (ParameterName != other.ParameterName) return false;
      if (ParameterValue != other.ParameterValue) return false;
      if (ParameterType != other.ParameterType) return false;
      return true;
    }

    /// <summary>
    /// Each non-empty string XORs its hash into a seed of 1. A parameter whose four strings are all
    /// empty hashes to exactly 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PluginName.Length != 0) hash ^= PluginName.GetHashCode();
      if (ParameterName.Length != 0) hash ^= ParameterName.GetHashCode();
      if (ParameterValue.Length != 0) hash ^= ParameterValue.GetHashCode();
      if (ParameterType.Length != 0) hash ^= ParameterType.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2. A parameter with only
    /// ParameterName = "w" writes 18, 1, 'w'. Those three bytes match CalculateSize's 1 + 1 + 1.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PluginName.Length != 0) { output.WriteRawTag(10); output.WriteString(PluginName); }
      if (ParameterName.Length != 0) { output.WriteRawTag(18); output.WriteString(ParameterName); }
      if (ParameterValue.Length != 0) { output.WriteRawTag(26); output.WriteString(ParameterValue); }
      if (ParameterType.Length != 0) { output.WriteRawTag(34); output.WriteString(ParameterType); }
    }

    public int CalculateSize() {
      int size = 0;
      if (PluginName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(PluginName);
      if (ParameterName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ParameterName);
      if (ParameterValue.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ParameterValue);
      if (ParameterType.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ParameterType);
      return size;
    }

    /// <summary>
    /// Only non-empty strings from other overwrite. Merging a parameter with ParameterValue = ""
    /// keeps the current value.
    /// </summary>
    public void MergeFrom(VRayPluginParameter other) {
      if (other == null) return;
      if (other.PluginName.Length != 0) PluginName = other.PluginName;
      if (other.ParameterName.Length != 0) ParameterName = other.ParameterName;
      if (other.ParameterValue.Length != 0) ParameterValue = other.ParameterValue;
      if (other.ParameterType.Length != 0) ParameterType = other.ParameterType;
    }

    /// <summary>
    /// Tags 10 to 34 fill the four strings in any order. A repeated tag overwrites the earlier
    /// value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: PluginName = input.ReadString(); break;
          case 18: ParameterName = input.ReadString(); break;
          case 26: ParameterValue = input.ReadString(); break;
          case 34: ParameterType = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class GetSceneIDRequest : pb::IMessage<GetSceneIDRequest>, global::System.IEquatable<GetSceneIDRequest>, pb::IDeepCloneable<GetSceneIDRequest> {
    /// <summary>
    /// GetSceneIDRequest holds a single optional google.protobuf.Empty in field 1. Unlike string
    /// fields, message fields track presence: null means absent.
    /// </summary>
    private static readonly pb::MessageParser<GetSceneIDRequest> _parser = new pb::MessageParser<GetSceneIDRequest>(() => new GetSceneIDRequest());
    public static pb::MessageParser<GetSceneIDRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[3]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetSceneIDRequest() { }
    /// <summary>
    /// Null stays null, and a present Empty is cloned rather than shared.
    /// </summary>
    public GetSceneIDRequest(GetSceneIDRequest other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public GetSceneIDRequest Clone() { return new GetSceneIDRequest(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    /// <summary>
    /// The setter has no null check. Assigning null clears the field, and nothing is written for it
    /// afterwards.
    /// </summary>
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as GetSceneIDRequest); }
    public bool Equals(GetSceneIDRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      // object.Equals handles null on either side. Two requests without an Empty are equal, and a
      // request with an Empty never equals one without.
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The field is hashed only when present, matching Equals, which treats null and set as
      // different.
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// A set Empty costs two bytes on the wire: tag 10 = (1 &lt;&lt; 3) | 2 and a zero length,
    /// since Empty has no fields. An unset field writes nothing, so the whole request is then zero
    /// bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      // ComputeMessageSize adds the length prefix to the inner size. For Empty that is 1 + 0, so a
      // present field totals 2.
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    /// <summary>
    /// Presence, not content, is what gets merged. If other has an Empty, this message gets one
    /// too, creating it first when null.
    /// </summary>
    public void MergeFrom(GetSceneIDRequest other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    /// <summary>
    /// The first tag-10 record creates the Empty. Later tag-10 records merge into that same
    /// instance instead of replacing it. Any other tag is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class GetSceneIDResponse : pb::IMessage<GetSceneIDResponse>, global::System.IEquatable<GetSceneIDResponse>, pb::IDeepCloneable<GetSceneIDResponse> {
    /// <summary>
    /// GetSceneIDResponse holds a status bool in field 1 and a message string in field 2.
    /// </summary>
    private static readonly pb::MessageParser<GetSceneIDResponse> _parser = new pb::MessageParser<GetSceneIDResponse>(() => new GetSceneIDResponse());
    public static pb::MessageParser<GetSceneIDResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[4]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetSceneIDResponse() { }
    public GetSceneIDResponse(GetSceneIDResponse other) : this() {
      successStatus_ = other.successStatus_;
      message_ = other.message_;
    }

    public GetSceneIDResponse Clone() { return new GetSceneIDResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    /// <summary>
    /// False is the default for a bool and is never written, so a reader cannot tell a false status
    /// from a missing one.
    /// </summary>
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    public string Message { get { return message_; } set { message_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as GetSceneIDResponse); }
    public bool Equals(GetSceneIDResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      if (Message != other.Message) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only a true status adds to the hash; false XORs nothing in.
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0. A true status is written as 8, 1, the 1 + 1 bytes that CalculateSize
      // counts.
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
      // Tag 18 = (2 << 3) | 2 marks the length-delimited string.
      if (Message.Length != 0) { output.WriteRawTag(18); output.WriteString(Message); }
    }

    public int CalculateSize() {
      int size = 0;
      if (SuccessStatus != false) size += 1 + 1;
      if (Message.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      return size;
    }

    /// <summary>
    /// A true status in other sets this one to true, but a false one cannot reset a true status.
    /// The merge only moves a bool from false to true.
    /// </summary>
    public void MergeFrom(GetSceneIDResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
      if (other.Message.Length != 0) Message = other.Message;
    }

    /// <summary>
    /// ReadBool treats any non-zero varint as true.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
          case 18: Message = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class GetPluginsRequest : pb::IMessage<GetPluginsRequest>, global::System.IEquatable<GetPluginsRequest>, pb::IDeepCloneable<GetPluginsRequest> {
    /// <summary>
    /// GetPluginsRequest has the same shape as GetSceneIDRequest: one optional Empty in field 1.
    /// With it unset, the request encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<GetPluginsRequest> _parser = new pb::MessageParser<GetPluginsRequest>(() => new GetPluginsRequest());
    public static pb::MessageParser<GetPluginsRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[5]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetPluginsRequest() { }
    public GetPluginsRequest(GetPluginsRequest other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public GetPluginsRequest Clone() { return new GetPluginsRequest(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as GetPluginsRequest); }
    public bool Equals(GetPluginsRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(GetPluginsRequest other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class GetPluginsResponse : pb::IMessage<GetPluginsResponse>, global::System.IEquatable<GetPluginsResponse>, pb::IDeepCloneable<GetPluginsResponse> {
    /// <summary>
    /// GetPluginsResponse carries one optional VRayPluginMap in field 1. Null means absent. An
    /// empty map that is present is written as tag 10 plus a zero length, so the two cases are told
    /// apart on the wire.
    /// </summary>
    private static readonly pb::MessageParser<GetPluginsResponse> _parser = new pb::MessageParser<GetPluginsResponse>(() => new GetPluginsResponse());
    public static pb::MessageParser<GetPluginsResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[6]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetPluginsResponse() { }
    /// <summary>
    /// This is a deep copy: the map message is cloned, and that clone in turn clones each plugin.
    /// </summary>
    public GetPluginsResponse(GetPluginsResponse other) : this() {
      pluginMap_ = other.pluginMap_ != null ? other.pluginMap_.Clone() : null;
    }

    public GetPluginsResponse Clone() { return new GetPluginsResponse(this); }

    /// <summary>Field number for the "plugin_map" field.</summary>
    public const int PluginMapFieldNumber = 1;
    private VRayPluginMap pluginMap_;
    public VRayPluginMap PluginMap { get { return pluginMap_; } set { pluginMap_ = value; } }

    public override bool Equals(object other) { return Equals(other as GetPluginsResponse); }
    public bool Equals(GetPluginsResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(PluginMap, other.PluginMap)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (pluginMap_ != null) hash ^= PluginMap.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // The nested map goes out as a length-delimited blob: tag 10, the size from
      // ComputeMessageSize, then the VRayPluginMap bytes.
      if (pluginMap_ != null) { output.WriteRawTag(10); output.WriteMessage(PluginMap); }
    }

    public int CalculateSize() {
      int size = 0;
      if (pluginMap_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(PluginMap);
      return size;
    }

    /// <summary>
    /// When both sides hold a map, other's entries are added to this map rather than replacing it.
    /// </summary>
    public void MergeFrom(GetPluginsResponse other) {
      if (other == null) return;
      if (other.pluginMap_ != null) {
        if (pluginMap_ == null) PluginMap = new VRayPluginMap();
        PluginMap.MergeFrom(other.PluginMap);
      }
    }

    /// <summary>
    /// Repeated tag-10 records merge into one VRayPluginMap, so a map split over two records
    /// arrives whole.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (pluginMap_ == null) PluginMap = new VRayPluginMap();
            input.ReadMessage(PluginMap);
            break;
        }
      }
    }

  }

  public sealed partial class GetPluginRequest : pb::IMessage<GetPluginRequest>, global::System.IEquatable<GetPluginRequest>, pb::IDeepCloneable<GetPluginRequest> {
    /// <summary>
    /// GetPluginRequest carries a single string in field 1 under tag 10.
    /// </summary>
    private static readonly pb::MessageParser<GetPluginRequest> _parser = new pb::MessageParser<GetPluginRequest>(() => new GetPluginRequest());
    public static pb::MessageParser<GetPluginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[7]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetPluginRequest() { }
    public GetPluginRequest(GetPluginRequest other) : this() {
      name_ = other.name_;
    }

    public GetPluginRequest Clone() { return new GetPluginRequest(this); }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as GetPluginRequest); }
    public bool Equals(GetPluginRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      // The name compares ordinally.
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // Name "x" writes 10, 1, 'x'. An empty name writes nothing, so the request is then zero
      // bytes.
      if (Name.Length != 0) { output.WriteRawTag(10); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// An empty Name in other leaves this Name untouched.
    /// </summary>
    public void MergeFrom(GetPluginRequest other) {
      if (other == null) return;
      if (other.Name.Length != 0) Name = other.Name;
    }

    /// <summary>
    /// Tag 10 sets Name, and a second tag-10 record replaces the first.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: Name = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class GetPluginResponse : pb::IMessage<GetPluginResponse>, global::System.IEquatable<GetPluginResponse>, pb::IDeepCloneable<GetPluginResponse> {
    /// <summary>
    /// GetPluginResponse carries one optional VRayPlugin in field 1; it is null when absent.
    /// </summary>
    private static readonly pb::MessageParser<GetPluginResponse> _parser = new pb::MessageParser<GetPluginResponse>(() => new GetPluginResponse());
    public static pb::MessageParser<GetPluginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[8]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetPluginResponse() { }
    public GetPluginResponse(GetPluginResponse other) : this() {
      // Cloning the plugin also clones its four maps, so the copy owns all its data.
      plugin_ = other.plugin_ != null ? other.plugin_.Clone() : null;
    }

    public GetPluginResponse Clone() { return new GetPluginResponse(this); }

    /// <summary>Field number for the "plugin" field.</summary>
    public const int PluginFieldNumber = 1;
    private VRayPlugin plugin_;
    public VRayPlugin Plugin { get { return plugin_; } set { plugin_ = value; } }

    public override bool Equals(object other) { return Equals(other as GetPluginResponse); }
    public bool Equals(GetPluginResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Plugin, other.Plugin)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (plugin_ != null) hash ^= Plugin.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// The output is tag 10, then the nested plugin's length and bytes. An empty plugin that is
    /// present still costs two bytes: the tag and a zero length.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (plugin_ != null) { output.WriteRawTag(10); output.WriteMessage(Plugin); }
    }

    public int CalculateSize() {
      int size = 0;
      if (plugin_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Plugin);
      return size;
    }

    /// <summary>
    /// When both sides hold a plugin, VRayPlugin.MergeFrom applies: non-empty scalars overwrite and
    /// map entries are added.
    /// </summary>
    public void MergeFrom(GetPluginResponse other) {
      if (other == null) return;
      if (other.plugin_ != null) {
        if (plugin_ == null) Plugin = new VRayPlugin();
        Plugin.MergeFrom(other.Plugin);
      }
    }

    /// <summary>
    /// A second tag-10 record merges into the plugin read from the first rather than replacing it.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (plugin_ == null) Plugin = new VRayPlugin();
            input.ReadMessage(Plugin);
            break;
        }
      }
    }

  }

  public sealed partial class CreatePluginRequest : pb::IMessage<CreatePluginRequest>, global::System.IEquatable<CreatePluginRequest>, pb::IDeepCloneable<CreatePluginRequest> {
    /// <summary>
    /// CreatePluginRequest carries one optional VRayPlugin in field 1, encoded the same way as
    /// GetPluginResponse.
    /// </summary>
    private static readonly pb::MessageParser<CreatePluginRequest> _parser = new pb::MessageParser<CreatePluginRequest>(() => new CreatePluginRequest());
    public static pb::MessageParser<CreatePluginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[9]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public CreatePluginRequest() { }
    public CreatePluginRequest(CreatePluginRequest other) : this() {
      // The clone is deep down to the plugin's maps.
      plugin_ = other.plugin_ != null ? other.plugin_.Clone() : null;
    }

    public CreatePluginRequest Clone() { return new CreatePluginRequest(this); }

    /// <summary>Field number for the "plugin" field.</summary>
    public const int PluginFieldNumber = 1;
    private VRayPlugin plugin_;
    public VRayPlugin Plugin { get { return plugin_; } set { plugin_ = value; } }

    public override bool Equals(object other) { return Equals(other as CreatePluginRequest); }
    public bool Equals(CreatePluginRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Plugin, other.Plugin)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (plugin_ != null) hash ^= Plugin.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// An unset plugin writes nothing, and the request is then zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (plugin_ != null) { output.WriteRawTag(10); output.WriteMessage(Plugin); }
    }

    public int CalculateSize() {
      int size = 0;
      if (plugin_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Plugin);
      return size;
    }

    public void MergeFrom(CreatePluginRequest other) {
      if (other == null) return;
      if (other.plugin_ != null) {
        if (plugin_ == null) Plugin = new VRayPlugin();
        Plugin.MergeFrom(other.Plugin);
      }
    }

    /// <summary>
    /// Reading follows the same merge-on-repeat rule as GetPluginResponse.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (plugin_ == null) Plugin = new VRayPlugin();
            input.ReadMessage(Plugin);
            break;
        }
      }
    }

  }

  public sealed partial class CreatePluginResponse : pb::IMessage<CreatePluginResponse>, global::System.IEquatable<CreatePluginResponse>, pb::IDeepCloneable<CreatePluginResponse> {
    /// <summary>
    /// CreatePluginResponse holds a bool in field 1 and a string in field 2, with the same layout
    /// as GetSceneIDResponse.
    /// </summary>
    private static readonly pb::MessageParser<CreatePluginResponse> _parser = new pb::MessageParser<CreatePluginResponse>(() => new CreatePluginResponse());
    public static pb::MessageParser<CreatePluginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[10]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public CreatePluginResponse() { }
    public CreatePluginResponse(CreatePluginResponse other) : this() {
      successStatus_ = other.successStatus_;
      name_ = other.name_;
    }

    public CreatePluginResponse Clone() { return new CreatePluginResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as CreatePluginResponse); }
    public bool Equals(CreatePluginResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks the bool and tag 18 the string. Defaults are skipped, so SuccessStatus = false
      // with Name = "" encodes as zero bytes.
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
      if (Name.Length != 0) { output.WriteRawTag(18); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      // A true bool always costs 1 + 1 bytes: the tag and a one-byte varint.
      if (SuccessStatus != false) size += 1 + 1;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// False and "" in other leave this message unchanged.
    /// </summary>
    public void MergeFrom(CreatePluginResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
      if (other.Name.Length != 0) Name = other.Name;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
          case 18: Name = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class DeletePluginRequest : pb::IMessage<DeletePluginRequest>, global::System.IEquatable<DeletePluginRequest>, pb::IDeepCloneable<DeletePluginRequest> {
    /// <summary>
    /// DeletePluginRequest carries a single string in field 1 under tag 10.
    /// </summary>
    private static readonly pb::MessageParser<DeletePluginRequest> _parser = new pb::MessageParser<DeletePluginRequest>(() => new DeletePluginRequest());
    public static pb::MessageParser<DeletePluginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[11]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public DeletePluginRequest() { }
    public DeletePluginRequest(DeletePluginRequest other) : this() {
      name_ = other.name_;
    }

    public DeletePluginRequest Clone() { return new DeletePluginRequest(this); }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as DeletePluginRequest); }
    public bool Equals(DeletePluginRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// The name is skipped when empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) { output.WriteRawTag(10); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// An empty Name in other is ignored.
    /// </summary>
    public void MergeFrom(DeletePluginRequest other) {
      if (other == null) return;
      if (other.Name.Length != 0) Name = other.Name;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: Name = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class DeletePluginResponse : pb::IMessage<DeletePluginResponse>, global::System.IEquatable<DeletePluginResponse>, pb::IDeepCloneable<DeletePluginResponse> {
    /// <summary>
    /// DeletePluginResponse carries a lone bool in field 1. True encodes as the two bytes 8, 1, and
    /// false as nothing at all.
    /// </summary>
    private static readonly pb::MessageParser<DeletePluginResponse> _parser = new pb::MessageParser<DeletePluginResponse>(() => new DeletePluginResponse());
    public static pb::MessageParser<DeletePluginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[12]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public DeletePluginResponse() { }
    public DeletePluginResponse(DeletePluginResponse other) : this() {
      successStatus_ = other.successStatus_;
    }

    public DeletePluginResponse Clone() { return new DeletePluginResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    public override bool Equals(object other) { return Equals(other as DeletePluginResponse); }
    public bool Equals(DeletePluginResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
    }

    public int CalculateSize() {
      int size = 0;
      if (SuccessStatus != false) size += 1 + 1;
      return size;
    }

    /// <summary>
    /// Only a true status is copied; merging can set the status but not reset it.
    /// </summary>
    public void MergeFrom(DeletePluginResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
        }
      }
    }

  }

  public sealed partial class RenamePluginRequest : pb::IMessage<RenamePluginRequest>, global::System.IEquatable<RenamePluginRequest>, pb::IDeepCloneable<RenamePluginRequest> {
    /// <summary>
    /// RenamePluginRequest holds two strings in fields 1 and 2 and a bool in field 3.
    /// </summary>
    private static readonly pb::MessageParser<RenamePluginRequest> _parser = new pb::MessageParser<RenamePluginRequest>(() => new RenamePluginRequest());
    public static pb::MessageParser<RenamePluginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[13]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public RenamePluginRequest() { }
    public RenamePluginRequest(RenamePluginRequest other) : this() {
      oldName_ = other.oldName_;
      newName_ = other.newName_;
      generateUniqueName_ = other.generateUniqueName_;
    }

    public RenamePluginRequest Clone() { return new RenamePluginRequest(this); }

    /// <summary>Field number for the "old_name" field.</summary>
    public const int OldNameFieldNumber = 1;
    private string oldName_ = "";
    public string OldName { get { return oldName_; } set { oldName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "new_name" field.</summary>
    public const int NewNameFieldNumber = 2;
    private string newName_ = "";
    public string NewName { get { return newName_; } set { newName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "generate_unique_name" field.</summary>
    public const int GenerateUniqueNameFieldNumber = 3;
    private bool generateUniqueName_;
    /// <summary>
    /// The bool in field 3 is written only when true.
    /// </summary>
    public bool GenerateUniqueName { get { return generateUniqueName_; } set { generateUniqueName_ = value; } }

    public override bool Equals(object other) { return Equals(other as RenamePluginRequest); }
    public bool Equals(RenamePluginRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (OldName != other.OldName) return false;
      if (NewName != other.NewName) return false;
      // All three fields must match, and the two names compare ordinally.
      if (GenerateUniqueName != other.GenerateUniqueName) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (OldName.Length != 0) hash ^= OldName.GetHashCode();
      if (NewName.Length != 0) hash ^= NewName.GetHashCode();
      // Only a true flag adds to the hash.
      if (GenerateUniqueName != false) hash ^= GenerateUniqueName.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (OldName.Length != 0) { output.WriteRawTag(10); output.WriteString(OldName); }
      if (NewName.Length != 0) { output.WriteRawTag(18); output.WriteString(NewName); }
      // Tag 24 = (3 << 3) | 0 marks the varint bool. OldName "a", NewName "b" and a true flag give
      // 10, 1, 'a', 18, 1, 'b', 24, 1. Those 8 bytes are the 3 + 3 + 2 that CalculateSize sums.
      if (GenerateUniqueName != false) { output.WriteRawTag(24); output.WriteBool(GenerateUniqueName); }
    }

    public int CalculateSize() {
      int size = 0;
      if (OldName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(OldName);
      if (NewName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(NewName);
      if (GenerateUniqueName != false) size += 1 + 1;
      return size;
    }

    /// <summary>
    /// Non-empty names and a true flag from other overwrite. A false flag cannot clear a true one.
    /// </summary>
    public void MergeFrom(RenamePluginRequest other) {
      if (other == null) return;
      if (other.OldName.Length != 0) OldName = other.OldName;
      if (other.NewName.Length != 0) NewName = other.NewName;
      if (other.GenerateUniqueName != false) GenerateUniqueName = other.GenerateUniqueName;
    }

    /// <summary>
    /// Tags 10, 18 and 24 are accepted in any order, and unknown tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: OldName = input.ReadString(); break;
          case 18: NewName = input.ReadString(); break;
          case 24: GenerateUniqueName = input.ReadBool(); break;
        }
      }
    }

  }

  public sealed partial class RenamePluginResponse : pb::IMessage<RenamePluginResponse>, global::System.IEquatable<RenamePluginResponse>, pb::IDeepCloneable<RenamePluginResponse> {
    /// <summary>
    /// RenamePluginResponse uses the same bool-plus-string layout as CreatePluginResponse, with
    /// tags 8 and 18.
    /// </summary>
    private static readonly pb::MessageParser<RenamePluginResponse> _parser = new pb::MessageParser<RenamePluginResponse>(() => new RenamePluginResponse());
    public static pb::MessageParser<RenamePluginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[14]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public RenamePluginResponse() { }
    public RenamePluginResponse(RenamePluginResponse other) : this() {
      successStatus_ = other.successStatus_;
      name_ = other.name_;
    }

    public RenamePluginResponse Clone() { return new RenamePluginResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as RenamePluginResponse); }
    public bool Equals(RenamePluginResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
      if (Name.Length != 0) { output.WriteRawTag(18); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      if (SuccessStatus != false) size += 1 + 1;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// The merge is the same as for the other status responses: the bool only moves to true, and
    /// the name changes only when other's is non-empty.
    /// </summary>
    public void MergeFrom(RenamePluginResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
      if (other.Name.Length != 0) Name = other.Name;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
          case 18: Name = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class SetParameterRequest : pb::IMessage<SetParameterRequest>, global::System.IEquatable<SetParameterRequest>, pb::IDeepCloneable<SetParameterRequest> {
    /// <summary>
    /// SetParameterRequest wraps one optional VRayPluginParameter in field 1. Null means absent,
    /// and nothing is written for it.
    /// </summary>
    private static readonly pb::MessageParser<SetParameterRequest> _parser = new pb::MessageParser<SetParameterRequest>(() => new SetParameterRequest());
    public static pb::MessageParser<SetParameterRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[15]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SetParameterRequest() { }
    public SetParameterRequest(SetParameterRequest other) : this() {
      // The parameter is cloned. Its strings are shared, which is enough because they cannot
      // change.
      parameter_ = other.parameter_ != null ? other.parameter_.Clone() : null;
    }

    public SetParameterRequest Clone() { return new SetParameterRequest(this); }

    /// <summary>Field number for the "parameter" field.</summary>
    public const int ParameterFieldNumber = 1;
    private VRayPluginParameter parameter_;
    public VRayPluginParameter Parameter { get { return parameter_; } set { parameter_ = value; } }

    public override bool Equals(object other) { return Equals(other as SetParameterRequest); }
    public bool Equals(SetParameterRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Parameter, other.Parameter)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (parameter_ != null) hash ^= Parameter.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // The nested parameter is written as tag 10, its length, then its own tags 10 to 34. A
      // parameter with only PluginName "p" nests as 10, 3, 10, 1, 'p'.
      if (parameter_ != null) { output.WriteRawTag(10); output.WriteMessage(Parameter); }
    }

    public int CalculateSize() {
      int size = 0;
      // For that example, the size is 1 tag byte plus ComputeMessageSize's 1 length byte and 3
      // content bytes, which totals 5.
      if (parameter_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameter);
      return size;
    }

    /// <summary>
    /// Merging works field by field into the existing parameter: non-empty strings from other
    /// overwrite.
    /// </summary>
    public void MergeFrom(SetParameterRequest other) {
      if (other == null) return;
      if (other.parameter_ != null) {
        if (parameter_ == null) Parameter = new VRayPluginParameter();
        Parameter.MergeFrom(other.Parameter);
      }
    }

    /// <summary>
    /// Repeated tag-10 records merge into one parameter, and later values win field by field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (parameter_ == null) Parameter = new VRayPluginParameter();
            input.ReadMessage(Parameter);
            break;
        }
      }
    }

  }

  public sealed partial class SetParameterResponse : pb::IMessage<SetParameterResponse>, global::System.IEquatable<SetParameterResponse>, pb::IDeepCloneable<SetParameterResponse> {
    /// <summary>
    /// SetParameterResponse carries a single optional Empty in field 1, like GetSceneIDRequest.
    /// </summary>
    private static readonly pb::MessageParser<SetParameterResponse> _parser = new pb::MessageParser<SetParameterResponse>(() => new SetParameterResponse());
    public static pb::MessageParser<SetParameterResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[16]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SetParameterResponse() { }
    public SetParameterResponse(SetParameterResponse other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public SetParameterResponse Clone() { return new SetParameterResponse(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as SetParameterResponse); }
    public bool Equals(SetParameterResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // It writes two bytes when set (tag 10 and length 0) and none otherwise.
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(SetParameterResponse other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class SetUserDataRequest : pb::IMessage<SetUserDataRequest>, global::System.IEquatable<SetUserDataRequest>, pb::IDeepCloneable<SetUserDataRequest> {
    /// <summary>
    /// SetUserDataRequest carries the same VRayPluginParameter type as SetParameterRequest, with
    /// the same wire layout. Only the message type differs.
    /// </summary>
    private static readonly pb::MessageParser<SetUserDataRequest> _parser = new pb::MessageParser<SetUserDataRequest>(() => new SetUserDataRequest());
    public static pb::MessageParser<SetUserDataRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[17]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SetUserDataRequest() { }
    public SetUserDataRequest(SetUserDataRequest other) : this() {
      parameter_ = other.parameter_ != null ? other.parameter_.Clone() : null;
    }

    public SetUserDataRequest Clone() { return new SetUserDataRequest(this); }

    /// <summary>Field number for the "parameter" field.</summary>
    public const int ParameterFieldNumber = 1;
    private VRayPluginParameter parameter_;
    public VRayPluginParameter Parameter { get { return parameter_; } set { parameter_ = value; } }

    public override bool Equals(object other) { return Equals(other as SetUserDataRequest); }
    public bool Equals(SetUserDataRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      // object.Equals handles null on either side and otherwise defers to
      // VRayPluginParameter.Equals.
      if (!object.Equals(Parameter, other.Parameter)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (parameter_ != null) hash ^= Parameter.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (parameter_ != null) { output.WriteRawTag(10); output.WriteMessage(Parameter); }
    }

    public int CalculateSize() {
      int size = 0;
      if (parameter_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameter);
      return size;
    }

    public void MergeFrom(SetUserDataRequest other) {
      if (other == null) return;
      if (other.parameter_ != null) {
        if (parameter_ == null) Parameter = new VRayPluginParameter();
        Parameter.MergeFrom(other.Parameter);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (parameter_ == null) Parameter = new VRayPluginParameter();
            input.ReadMessage(Parameter);
            break;
        }
      }
    }

  }

  public sealed partial class SetUserDataResponse : pb::IMessage<SetUserDataResponse>, global::System.IEquatable<SetUserDataResponse>, pb::IDeepCloneable<SetUserDataResponse> {
    /// <summary>
    /// SetUserDataResponse carries one optional Empty in field 1.
    /// </summary>
    private static readonly pb::MessageParser<SetUserDataResponse> _parser = new pb::MessageParser<SetUserDataResponse>(() => new SetUserDataResponse());
    public static pb::MessageParser<SetUserDataResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[18]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SetUserDataResponse() { }
    public SetUserDataResponse(SetUserDataResponse other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public SetUserDataResponse Clone() { return new SetUserDataResponse(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as SetUserDataResponse); }
    public bool Equals(SetUserDataResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    /// <summary>
    /// The presence of Empty is carried over; there is no content to merge.
    /// </summary>
    public void MergeFrom(SetUserDataResponse other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class UpdatePluginRequest : pb::IMessage<UpdatePluginRequest>, global::System.IEquatable<UpdatePluginRequest>, pb::IDeepCloneable<UpdatePluginRequest> {
    /// <summary>
    /// UpdatePluginRequest carries one optional whole VRayPlugin in field 1, with the same layout
    /// as CreatePluginRequest.
    /// </summary>
    private static readonly pb::MessageParser<UpdatePluginRequest> _parser = new pb::MessageParser<UpdatePluginRequest>(() => new UpdatePluginRequest());
    public static pb::MessageParser<UpdatePluginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[19]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public UpdatePluginRequest() { }
    public UpdatePluginRequest(UpdatePluginRequest other) : this() {
      // The clone is deep, including the plugin's four maps.
      plugin_ = other.plugin_ != null ? other.plugin_.Clone() : null;
    }

    public UpdatePluginRequest Clone() { return new UpdatePluginRequest(this); }

    /// <summary>Field number for the "plugin" field.</summary>
    public const int PluginFieldNumber = 1;
    private VRayPlugin plugin_;
    public VRayPlugin Plugin { get { return plugin_; } set { plugin_ = value; } }

    public override bool Equals(object other) { return Equals(other as UpdatePluginRequest); }
    public bool Equals(UpdatePluginRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Plugin, other.Plugin)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (plugin_ != null) hash ^= Plugin.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (plugin_ != null) { output.WriteRawTag(10); output.WriteMessage(Plugin); }
    }

    public int CalculateSize() {
      int size = 0;
      if (plugin_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Plugin);
      return size;
    }

    /// <summary>
    /// Merging one update into another combines the plugins: non-empty scalars overwrite and map
    /// entries are added.
    /// </summary>
    public void MergeFrom(UpdatePluginRequest other) {
      if (other == null) return;
      if (other.plugin_ != null) {
        if (plugin_ == null) Plugin = new VRayPlugin();
        Plugin.MergeFrom(other.Plugin);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (plugin_ == null) Plugin = new VRayPlugin();
            input.ReadMessage(Plugin);
            break;
        }
      }
    }

  }

  public sealed partial class UpdatePluginResponse : pb::IMessage<UpdatePluginResponse>, global::System.IEquatable<UpdatePluginResponse>, pb::IDeepCloneable<UpdatePluginResponse> {
    /// <summary>
    /// UpdatePluginResponse holds a bool in field 1 and a string in field 2.
    /// </summary>
    private static readonly pb::MessageParser<UpdatePluginResponse> _parser = new pb::MessageParser<UpdatePluginResponse>(() => new UpdatePluginResponse());
    public static pb::MessageParser<UpdatePluginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[20]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public UpdatePluginResponse() { }
    public UpdatePluginResponse(UpdatePluginResponse other) : this() {
      successStatus_ = other.successStatus_;
      name_ = other.name_;
    }

    public UpdatePluginResponse Clone() { return new UpdatePluginResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as UpdatePluginResponse); }
    public bool Equals(UpdatePluginResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Tags 8 and 18 are used, and defaults are skipped.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
      if (Name.Length != 0) { output.WriteRawTag(18); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      if (SuccessStatus != false) size += 1 + 1;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// The status only moves to true, and an empty Name in other is ignored.
    /// </summary>
    public void MergeFrom(UpdatePluginResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
      if (other.Name.Length != 0) Name = other.Name;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
          case 18: Name = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class LoadVRAssetRequest : pb::IMessage<LoadVRAssetRequest>, global::System.IEquatable<LoadVRAssetRequest>, pb::IDeepCloneable<LoadVRAssetRequest> {
    /// <summary>
    /// LoadVRAssetRequest carries one path string in field 1 under tag 10.
    /// </summary>
    private static readonly pb::MessageParser<LoadVRAssetRequest> _parser = new pb::MessageParser<LoadVRAssetRequest>(() => new LoadVRAssetRequest());
    public static pb::MessageParser<LoadVRAssetRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[21]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public LoadVRAssetRequest() { }
    public LoadVRAssetRequest(LoadVRAssetRequest other) : this() {
      assetFilePath_ = other.assetFilePath_;
    }

    public LoadVRAssetRequest Clone() { return new LoadVRAssetRequest(this); }

    /// <summary>Field number for the "asset_file_path" field.</summary>
    public const int AssetFilePathFieldNumber = 1;
    private string assetFilePath_ = "";
    public string AssetFilePath { get { return assetFilePath_; } set { assetFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as LoadVRAssetRequest); }
    public bool Equals(LoadVRAssetRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (AssetFilePath != other.AssetFilePath) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (AssetFilePath.Length != 0) hash ^= AssetFilePath.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty path writes nothing, and a reader sees the same "".
      if (AssetFilePath.Length != 0) { output.WriteRawTag(10); output.WriteString(AssetFilePath); }
    }

    public int CalculateSize() {
      int size = 0;
      // Non-ASCII characters count by their UTF-8 bytes. A 5-character path containing one "é"
      // adds 1 + 1 + 6 = 8.
      if (AssetFilePath.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(AssetFilePath);
      return size;
    }

    /// <summary>
    /// An empty path in other is ignored.
    /// </summary>
    public void MergeFrom(LoadVRAssetRequest other) {
      if (other == null) return;
      if (other.AssetFilePath.Length != 0) AssetFilePath = other.AssetFilePath;
    }

    /// <summary>
    /// Tag 10 sets the path, and a later tag-10 record replaces it.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: AssetFilePath = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class LoadVRAssetResponse : pb::IMessage<LoadVRAssetResponse>, global::System.IEquatable<LoadVRAssetResponse>, pb::IDeepCloneable<LoadVRAssetResponse> {
    /// <summary>
    /// LoadVRAssetResponse holds a status bool in field 1 and a plugin name string in field 2.
    /// </summary>
    private static readonly pb::MessageParser<LoadVRAssetResponse> _parser = new pb::MessageParser<LoadVRAssetResponse>(() => new LoadVRAssetResponse());
    public static pb::MessageParser<LoadVRAssetResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[22]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public LoadVRAssetResponse() { }
    public LoadVRAssetResponse(LoadVRAssetResponse other) : this() {
      successStatus_ = other.successStatus_;
      pluginName_ = other.pluginName_;
    }

    public LoadVRAssetResponse Clone() { return new LoadVRAssetResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    /// <summary>Field number for the "plugin_name" field.</summary>
    public const int PluginNameFieldNumber = 2;
    private string pluginName_ = "";
    public string PluginName { get { return pluginName_; } set { pluginName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as LoadVRAssetResponse); }
    public bool Equals(LoadVRAssetResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      if (PluginName != other.PluginName) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      if (PluginName.Length != 0) hash ^= PluginName.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks the status and tag 18 the name.
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
      if (PluginName.Length != 0) { output.WriteRawTag(18); output.WriteString(PluginName); }
    }

    public int CalculateSize() {
      int size = 0;
      if (SuccessStatus != false) size += 1 + 1;
      if (PluginName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(PluginName);
      return size;
    }

    /// <summary>
    /// The status can only become true, and the name changes only when other's is non-empty.
    /// </summary>
    public void MergeFrom(LoadVRAssetResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
      if (other.PluginName.Length != 0) PluginName = other.PluginName;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
          case 18: PluginName = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class SaveVRAssetRequest : pb::IMessage<SaveVRAssetRequest>, global::System.IEquatable<SaveVRAssetRequest>, pb::IDeepCloneable<SaveVRAssetRequest> {
    /// <summary>
    /// SaveVRAssetRequest holds three strings in fields 1 to 3, all sent as text, including
    /// Preview.
    /// </summary>
    private static readonly pb::MessageParser<SaveVRAssetRequest> _parser = new pb::MessageParser<SaveVRAssetRequest>(() => new SaveVRAssetRequest());
    public static pb::MessageParser<SaveVRAssetRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[23]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SaveVRAssetRequest() { }
    public SaveVRAssetRequest(SaveVRAssetRequest other) : this() {
      pluginName_ = other.pluginName_;
      filePath_ = other.filePath_;
      preview_ = other.preview_;
    }

    public SaveVRAssetRequest Clone() { return new SaveVRAssetRequest(this); }

    /// <summary>Field number for the "pluginName" field.</summary>
    public const int PluginNameFieldNumber = 1;
    /// <summary>
    /// This string is never null; its default is "".
    /// </summary>
    private string pluginName_ = "";
    public string PluginName { get { return pluginName_; } set { pluginName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "filePath" field.</summary>
    public const int FilePathFieldNumber = 2;
    private string filePath_ = "";
    public string FilePath { get { return filePath_; } set { filePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "preview" field.</summary>
    public const int PreviewFieldNumber = 3;
    private string preview_ = "";
    public string Preview { get { return preview_; } set { preview_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as SaveVRAssetRequest); }
    public bool Equals(SaveVRAssetRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (PluginName != other.PluginName) return false;
      if (FilePath != other.FilePath) return false;
      if (Preview != other.Preview) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PluginName.Length != 0) hash ^= PluginName.GetHashCode();
      if (FilePath.Length != 0) hash ^= FilePath.GetHashCode();
      if (Preview.Length != 0) hash ^= Preview.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Tags 10, 18 and 26 are used. Each empty string is skipped, so any subset of the three may be
    /// absent on the wire.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PluginName.Length != 0) { output.WriteRawTag(10); output.WriteString(PluginName); }
      if (FilePath.Length != 0) { output.WriteRawTag(18); output.WriteString(FilePath); }
      if (Preview.Length != 0) { output.WriteRawTag(26); output.WriteString(Preview); }
    }

    public int CalculateSize() {
      int size = 0;
      if (PluginName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(PluginName);
      if (FilePath.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(FilePath);
      if (Preview.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Preview);
      return size;
    }

    /// <summary>
    /// Each non-empty string from other overwrites independently.
    /// </summary>
    public void MergeFrom(SaveVRAssetRequest other) {
      if (other == null) return;
      if (other.PluginName.Length != 0) PluginName = other.PluginName;
      if (other.FilePath.Length != 0) FilePath = other.FilePath;
      if (other.Preview.Length != 0) Preview = other.Preview;
    }

    /// <summary>
    /// Tags 10, 18 and 26 fill the three strings in any order.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: PluginName = input.ReadString(); break;
          case 18: FilePath = input.ReadString(); break;
          case 26: Preview = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class SaveVRAssetResponse : pb::IMessage<SaveVRAssetResponse>, global::System.IEquatable<SaveVRAssetResponse>, pb::IDeepCloneable<SaveVRAssetResponse> {
    /// <summary>
    /// SaveVRAssetResponse carries one optional Empty in field 1.
    /// </summary>
    private static readonly pb::MessageParser<SaveVRAssetResponse> _parser = new pb::MessageParser<SaveVRAssetResponse>(() => new SaveVRAssetResponse());
    public static pb::MessageParser<SaveVRAssetResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[24]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SaveVRAssetResponse() { }
    public SaveVRAssetResponse(SaveVRAssetResponse other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public SaveVRAssetResponse Clone() { return new SaveVRAssetResponse(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as SaveVRAssetResponse); }
    public bool Equals(SaveVRAssetResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(SaveVRAssetResponse other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class ApplyPluginToSelectionRequest : pb::IMessage<ApplyPluginToSelectionRequest>, global::System.IEquatable<ApplyPluginToSelectionRequest>, pb::IDeepCloneable<ApplyPluginToSelectionRequest> {
    /// <summary>
    /// ApplyPluginToSelectionRequest carries one string in field 1 under tag 10.
    /// </summary>
    private static readonly pb::MessageParser<ApplyPluginToSelectionRequest> _parser = new pb::MessageParser<ApplyPluginToSelectionRequest>(() => new ApplyPluginToSelectionRequest());
    public static pb::MessageParser<ApplyPluginToSelectionRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[25]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public ApplyPluginToSelectionRequest() { }
    public ApplyPluginToSelectionRequest(ApplyPluginToSelectionRequest other) : this() {
      name_ = other.name_;
    }

    public ApplyPluginToSelectionRequest Clone() { return new ApplyPluginToSelectionRequest(this); }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as ApplyPluginToSelectionRequest); }
    public bool Equals(ApplyPluginToSelectionRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) { output.WriteRawTag(10); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// An empty Name in other is ignored.
    /// </summary>
    public void MergeFrom(ApplyPluginToSelectionRequest other) {
      if (other == null) return;
      if (other.Name.Length != 0) Name = other.Name;
    }

    /// <summary>
    /// Tag 10 sets Name, and other tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: Name = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class ApplyPluginToSelectionResponse : pb::IMessage<ApplyPluginToSelectionResponse>, global::System.IEquatable<ApplyPluginToSelectionResponse>, pb::IDeepCloneable<ApplyPluginToSelectionResponse> {
    /// <summary>
    /// ApplyPluginToSelectionResponse carries one optional Empty in field 1.
    /// </summary>
    private static readonly pb::MessageParser<ApplyPluginToSelectionResponse> _parser = new pb::MessageParser<ApplyPluginToSelectionResponse>(() => new ApplyPluginToSelectionResponse());
    public static pb::MessageParser<ApplyPluginToSelectionResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[26]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public ApplyPluginToSelectionResponse() { }
    public ApplyPluginToSelectionResponse(ApplyPluginToSelectionResponse other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public ApplyPluginToSelectionResponse Clone() { return new ApplyPluginToSelectionResponse(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as ApplyPluginToSelectionResponse); }
    public bool Equals(ApplyPluginToSelectionResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(ApplyPluginToSelectionResponse other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class ReplacePluginApplicationRequest : pb::IMessage<ReplacePluginApplicationRequest>, global::System.IEquatable<ReplacePluginApplicationRequest>, pb::IDeepCloneable<ReplacePluginApplicationRequest> {
    /// <summary>
    /// ReplacePluginApplicationRequest holds two strings, in fields 1 and 2.
    /// </summary>
    private static readonly pb::MessageParser<ReplacePluginApplicationRequest> _parser = new pb::MessageParser<ReplacePluginApplicationRequest>(() => new ReplacePluginApplicationRequest());
    public static pb::MessageParser<ReplacePluginApplicationRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[27]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public ReplacePluginApplicationRequest() { }
    public ReplacePluginApplicationRequest(ReplacePluginApplicationRequest other) : this() {
      oldValue_ = other.oldValue_;
      newValue_ = other.newValue_;
    }

    public ReplacePluginApplicationRequest Clone() { return new ReplacePluginApplicationRequest(this); }

    /// <summary>Field number for the "old_value" field.</summary>
    public const int OldValueFieldNumber = 1;
    private string oldValue_ = "";
    public string OldValue { get { return oldValue_; } set { oldValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>Field number for the "new_value" field.</summary>
    public const int NewValueFieldNumber = 2;
    private string newValue_ = "";
    public string NewValue { get { return newValue_; } set { newValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as ReplacePluginApplicationRequest); }
    public bool Equals(ReplacePluginApplicationRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      // Both strings must match ordinally. Swapping old and new gives an unequal request, yet the
      // XOR hash stays the same.
      if (OldValue != other.OldValue) return false;
      if (NewValue != other.NewValue) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (OldValue.Length != 0) hash ^= OldValue.GetHashCode();
      if (NewValue.Length != 0) hash ^= NewValue.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Tags 10 and 18 are used, and empty strings are skipped.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (OldValue.Length != 0) { output.WriteRawTag(10); output.WriteString(OldValue); }
      if (NewValue.Length != 0) { output.WriteRawTag(18); output.WriteString(NewValue); }
    }

    public int CalculateSize() {
      int size = 0;
      if (OldValue.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(OldValue);
      if (NewValue.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(NewValue);
      return size;
    }

    /// <summary>
    /// Each non-empty value overwrites separately, so merging {old "a"} with {new "b"} yields both.
    /// </summary>
    public void MergeFrom(ReplacePluginApplicationRequest other) {
      if (other == null) return;
      if (other.OldValue.Length != 0) OldValue = other.OldValue;
      if (other.NewValue.Length != 0) NewValue = other.NewValue;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: OldValue = input.ReadString(); break;
          case 18: NewValue = input.ReadString(); break;
        }
      }
    }

  }

  public sealed partial class ReplacePluginApplicationResponse : pb::IMessage<ReplacePluginApplicationResponse>, global::System.IEquatable<ReplacePluginApplicationResponse>, pb::IDeepCloneable<ReplacePluginApplicationResponse> {
    /// <summary>
    /// ReplacePluginApplicationResponse carries one optional Empty in field 1.
    /// </summary>
    private static readonly pb::MessageParser<ReplacePluginApplicationResponse> _parser = new pb::MessageParser<ReplacePluginApplicationResponse>(() => new ReplacePluginApplicationResponse());
    public static pb::MessageParser<ReplacePluginApplicationResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[28]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public ReplacePluginApplicationResponse() { }
    public ReplacePluginApplicationResponse(ReplacePluginApplicationResponse other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public ReplacePluginApplicationResponse Clone() { return new ReplacePluginApplicationResponse(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as ReplacePluginApplicationResponse); }
    public bool Equals(ReplacePluginApplicationResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(ReplacePluginApplicationResponse other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class GetUnusedPluginsRequest : pb::IMessage<GetUnusedPluginsRequest>, global::System.IEquatable<GetUnusedPluginsRequest>, pb::IDeepCloneable<GetUnusedPluginsRequest> {
    /// <summary>
    /// GetUnusedPluginsRequest carries one optional Empty in field 1.
    /// </summary>
    private static readonly pb::MessageParser<GetUnusedPluginsRequest> _parser = new pb::MessageParser<GetUnusedPluginsRequest>(() => new GetUnusedPluginsRequest());
    public static pb::MessageParser<GetUnusedPluginsRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[29]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetUnusedPluginsRequest() { }
    public GetUnusedPluginsRequest(GetUnusedPluginsRequest other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public GetUnusedPluginsRequest Clone() { return new GetUnusedPluginsRequest(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as GetUnusedPluginsRequest); }
    public bool Equals(GetUnusedPluginsRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(GetUnusedPluginsRequest other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class GetUnusedPluginsResponse : pb::IMessage<GetUnusedPluginsResponse>, global::System.IEquatable<GetUnusedPluginsResponse>, pb::IDeepCloneable<GetUnusedPluginsResponse> {
    /// <summary>
    /// GetUnusedPluginsResponse holds a status bool and a repeated string list named Name.
    /// </summary>
    private static readonly pb::MessageParser<GetUnusedPluginsResponse> _parser = new pb::MessageParser<GetUnusedPluginsResponse>(() => new GetUnusedPluginsResponse());
    public static pb::MessageParser<GetUnusedPluginsResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[30]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public GetUnusedPluginsResponse() { }
    public GetUnusedPluginsResponse(GetUnusedPluginsResponse other) : this() {
      successStatus_ = other.successStatus_;
      // RepeatedField.Clone copies the list. The strings are shared, which is enough because they
      // cannot change.
      name_ = other.name_.Clone();
    }

    public GetUnusedPluginsResponse Clone() { return new GetUnusedPluginsResponse(this); }

    /// <summary>Field number for the "success_status" field.</summary>
    public const int SuccessStatusFieldNumber = 1;
    private bool successStatus_;
    public bool SuccessStatus { get { return successStatus_; } set { successStatus_ = value; } }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Repeated strings cannot be packed, so every element is written with its own tag 18 = (2
    /// &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_name__codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers add and remove names in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<string> name_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> Name { get { return name_; } }

    public override bool Equals(object other) { return Equals(other as GetUnusedPluginsResponse); }
    public bool Equals(GetUnusedPluginsResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (SuccessStatus != other.SuccessStatus) return false;
      // The lists compare by count and element order, so ["a", "b"] differs from ["b", "a"].
      if(!name_.Equals(other.name_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SuccessStatus != false) hash ^= SuccessStatus.GetHashCode();
      // The list hash is XORed in whether or not the list is empty.
      hash ^= name_.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SuccessStatus != false) { output.WriteRawTag(8); output.WriteBool(SuccessStatus); }
      // Each name is written as tag 18, its length, then its bytes, so ["a", "b"] becomes 18, 1,
      // 'a', 18, 1, 'b'.
      name_.WriteTo(output, _repeated_name__codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (SuccessStatus != false) size += 1 + 1;
      // For ["a", "b"] the size is 2 × (1 tag + 1 length + 1 byte) = 6, plus 2 if the status is
      // true.
      size += name_.CalculateSize(_repeated_name__codec);
      return size;
    }

    /// <summary>
    /// Names from other are appended after this list's names, and duplicates are kept.
    /// </summary>
    public void MergeFrom(GetUnusedPluginsResponse other) {
      if (other == null) return;
      if (other.SuccessStatus != false) SuccessStatus = other.SuccessStatus;
      name_.Add(other.name_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 8: SuccessStatus = input.ReadBool(); break;
          // Each tag-18 record appends one name, so the list keeps the wire order.
          case 18: name_.AddEntriesFrom(input, _repeated_name__codec); break;
        }
      }
    }

  }

  public sealed partial class NotifyEventStreamRequest : pb::IMessage<NotifyEventStreamRequest>, global::System.IEquatable<NotifyEventStreamRequest>, pb::IDeepCloneable<NotifyEventStreamRequest> {
    /// <summary>
    /// NotifyEventStreamRequest holds a oneof named requests, so at most one of RefreshUI and
    /// SelectPlugin is set at a time. Both share the requests_ slot, and requestsCase_ records
    /// which one it holds.
    /// </summary>
    private static readonly pb::MessageParser<NotifyEventStreamRequest> _parser = new pb::MessageParser<NotifyEventStreamRequest>(() => new NotifyEventStreamRequest());
    public static pb::MessageParser<NotifyEventStreamRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[31]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public NotifyEventStreamRequest() { }
    public NotifyEventStreamRequest(NotifyEventStreamRequest other) : this() {
      // Only the active case is cloned. With case None, the copy stays empty.
      switch (other.RequestsCase) {
        case RequestsOneofCase.RefreshUI:
          RefreshUI = other.RefreshUI.Clone();
          break;
        case RequestsOneofCase.SelectPlugin:
          SelectPlugin = other.SelectPlugin.Clone();
          break;
      }
    }

    public NotifyEventStreamRequest Clone() { return new NotifyEventStreamRequest(this); }

    /// <summary>Field number for the "refresh_u_i" field.</summary>
    public const int RefreshUIFieldNumber = 1;
    /// <summary>
    /// Reading a case other than the active one returns null rather than throwing.
    /// </summary>
    public RefreshUIRequest RefreshUI {
      get { return requestsCase_ == RequestsOneofCase.RefreshUI ? (RefreshUIRequest) requests_ : null; }
      // Setting this case replaces whatever the other case held. Setting null clears the oneof to
      // None even when SelectPlugin was the active case.
      set {
        requests_ = value;
        requestsCase_ = value == null ? RequestsOneofCase.None : RequestsOneofCase.RefreshUI;
      }
    }

    /// <summary>Field number for the "select_plugin" field.</summary>
    public const int SelectPluginFieldNumber = 2;
    public SelectPluginRequest SelectPlugin {
      get { return requestsCase_ == RequestsOneofCase.SelectPlugin ? (SelectPluginRequest) requests_ : null; }
      // The same rule holds as for RefreshUI: assigning SelectPlugin drops a RefreshUI value, and
      // assigning null clears either case.
      set {
        requests_ = value;
        requestsCase_ = value == null ? RequestsOneofCase.None : RequestsOneofCase.SelectPlugin;
      }
    }

    /// <summary>
    /// This is the shared storage for both cases. It is cast back to the right type only after
    /// requestsCase_ has been checked.
    /// </summary>
    private object requests_;
    /// <summary>Enum of possible cases for the "requests" oneof.</summary>
    public enum RequestsOneofCase {
      /// <summary>
      /// Values 1 and 2 match the field numbers of the two cases, and None (0) means neither is
      /// set.
      /// </summary>
      None = 0,
      RefreshUI = 1,
      SelectPlugin = 2,
    }
    private RequestsOneofCase requestsCase_ = RequestsOneofCase.None;
    public RequestsOneofCase RequestsCase { get { return requestsCase_; } }

    /// <summary>
    /// Both the case and the stored object are reset, so no reference to the old value remains.
    /// </summary>
    public void ClearRequests() {
      requestsCase_ = RequestsOneofCase.None;
      requests_ = null;
    }

    public override bool Equals(object other) { return Equals(other as NotifyEventStreamRequest); }
    public bool Equals(NotifyEventStreamRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      // Inactive accessors return null, so these checks compare the active value against the other
      // message's value for the same case. Two requests with nothing set are equal.
      if (!object.Equals(RefreshUI, other.RefreshUI)) return false;
      if (!object.Equals(SelectPlugin, other.SelectPlugin)) return false;
      if (RequestsCase != other.RequestsCase) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (requestsCase_ == RequestsOneofCase.RefreshUI) hash ^= RefreshUI.GetHashCode();
      if (requestsCase_ == RequestsOneofCase.SelectPlugin) hash ^= SelectPlugin.GetHashCode();
      // The case number is folded in. An empty oneof hashes to 1 ^ 0 = 1, and a set case adds its
      // number; RefreshUI, for example, XORs in 1.
      hash ^= (int) requestsCase_;
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // At most one branch runs. The active case is written even when its message is empty: a
      // RefreshUI holding no Empty still costs two bytes (tag 10 and length 0), which keeps it
      // distinct from None.
      if (requestsCase_ == RequestsOneofCase.RefreshUI) { output.WriteRawTag(10); output.WriteMessage(RefreshUI); }
      if (requestsCase_ == RequestsOneofCase.SelectPlugin) { output.WriteRawTag(18); output.WriteMessage(SelectPlugin); }
    }

    public int CalculateSize() {
      int size = 0;
      if (requestsCase_ == RequestsOneofCase.RefreshUI) size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefreshUI);
      if (requestsCase_ == RequestsOneofCase.SelectPlugin) size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectPlugin);
      return size;
    }

    /// <summary>
    /// If other has the same active case, the two messages merge. If this message holds the other
    /// case, the getter returns null, so a new message is created and the setter switches the case,
    /// discarding the old value.
    /// </summary>
    public void MergeFrom(NotifyEventStreamRequest other) {
      if (other == null) return;
      switch (other.RequestsCase) {
        case RequestsOneofCase.RefreshUI:
          if (RefreshUI == null) RefreshUI = new RefreshUIRequest();
          RefreshUI.MergeFrom(other.RefreshUI);
          break;
        case RequestsOneofCase.SelectPlugin:
          if (SelectPlugin == null) SelectPlugin = new SelectPluginRequest();
          SelectPlugin.MergeFrom(other.SelectPlugin);
          break;
      }
    }

    /// <summary>
    /// Reading a oneof builds a new sub-message for each record. If the same case is already
    /// active, its current value is merged in first, so repeated records of one case accumulate.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: {
            RefreshUIRequest subBuilder = new RefreshUIRequest();
            if (requestsCase_ == RequestsOneofCase.RefreshUI) {
              subBuilder.MergeFrom(RefreshUI);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches the case. A RefreshUI record that arrives
            // after a SelectPlugin record discards the SelectPlugin value, so the last case on the
            // wire wins.
            RefreshUI = subBuilder;
            break;
          }
          case 18: {
            SelectPluginRequest subBuilder = new SelectPluginRequest();
            if (requestsCase_ == RequestsOneofCase.SelectPlugin) {
              subBuilder.MergeFrom(SelectPlugin);
            }
            input.ReadMessage(subBuilder);
            SelectPlugin = subBuilder;
            break;
          }
        }
      }
    }

  }

  public sealed partial class NotifyEventStreamResponse : pb::IMessage<NotifyEventStreamResponse>, global::System.IEquatable<NotifyEventStreamResponse>, pb::IDeepCloneable<NotifyEventStreamResponse> {
    /// <summary>
    /// NotifyEventStreamResponse mirrors the request: a oneof named responses holding either a
    /// RefreshUIResponse or a SelectPluginResponse.
    /// </summary>
    private static readonly pb::MessageParser<NotifyEventStreamResponse> _parser = new pb::MessageParser<NotifyEventStreamResponse>(() => new NotifyEventStreamResponse());
    public static pb::MessageParser<NotifyEventStreamResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[32]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public NotifyEventStreamResponse() { }
    public NotifyEventStreamResponse(NotifyEventStreamResponse other) : this() {
      // Only the active case is cloned, and None leaves the copy empty.
      switch (other.ResponsesCase) {
        case ResponsesOneofCase.RefreshUI:
          RefreshUI = other.RefreshUI.Clone();
          break;
        case ResponsesOneofCase.SelectPlugin:
          SelectPlugin = other.SelectPlugin.Clone();
          break;
      }
    }

    public NotifyEventStreamResponse Clone() { return new NotifyEventStreamResponse(this); }

    /// <summary>Field number for the "refresh_u_i" field.</summary>
    public const int RefreshUIFieldNumber = 1;
    public RefreshUIResponse RefreshUI {
      get { return responsesCase_ == ResponsesOneofCase.RefreshUI ? (RefreshUIResponse) responses_ : null; }
      // Assigning replaces the other case, and null clears the oneof whichever case was active.
      set {
        responses_ = value;
        responsesCase_ = value == null ? ResponsesOneofCase.None : ResponsesOneofCase.RefreshUI;
      }
    }

    /// <summary>Field number for the "select_plugin" field.</summary>
    public const int SelectPluginFieldNumber = 2;
    public SelectPluginResponse SelectPlugin {
      get { return responsesCase_ == ResponsesOneofCase.SelectPlugin ? (SelectPluginResponse) responses_ : null; }
      set {
        responses_ = value;
        responsesCase_ = value == null ? ResponsesOneofCase.None : ResponsesOneofCase.SelectPlugin;
      }
    }

    /// <summary>
    /// This is the shared slot for both response cases; it is read only after checking
    /// responsesCase_.
    /// </summary>
    private object responses_;
    /// <summary>Enum of possible cases for the "responses" oneof.</summary>
    public enum ResponsesOneofCase {
      /// <summary>
      /// The values equal the field numbers of the cases, and None means nothing is set.
      /// </summary>
      None = 0,
      RefreshUI = 1,
      SelectPlugin = 2,
    }
    private ResponsesOneofCase responsesCase_ = ResponsesOneofCase.None;
    public ResponsesOneofCase ResponsesCase { get { return responsesCase_; } }

    public void ClearResponses() {
      responsesCase_ = ResponsesOneofCase.None;
      responses_ = null;
    }

    public override bool Equals(object other) { return Equals(other as NotifyEventStreamResponse); }
    public bool Equals(NotifyEventStreamResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(RefreshUI, other.RefreshUI)) return false;
      if (!object.Equals(SelectPlugin, other.SelectPlugin)) return false;
      // Inactive accessors return null, so both a value mismatch and a case mismatch make the
      // responses unequal.
      if (ResponsesCase != other.ResponsesCase) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (responsesCase_ == ResponsesOneofCase.RefreshUI) hash ^= RefreshUI.GetHashCode();
      if (responsesCase_ == ResponsesOneofCase.SelectPlugin) hash ^= SelectPlugin.GetHashCode();
      // The case number is added to the hash, so None hashes to 1.
      hash ^= (int) responsesCase_;
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // The active case is written even when empty, so tag 10 or 18 plus at least a zero length
      // marks which case it is.
      if (responsesCase_ == ResponsesOneofCase.RefreshUI) { output.WriteRawTag(10); output.WriteMessage(RefreshUI); }
      if (responsesCase_ == ResponsesOneofCase.SelectPlugin) { output.WriteRawTag(18); output.WriteMessage(SelectPlugin); }
    }

    public int CalculateSize() {
      int size = 0;
      if (responsesCase_ == ResponsesOneofCase.RefreshUI) size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefreshUI);
      if (responsesCase_ == ResponsesOneofCase.SelectPlugin) size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectPlugin);
      return size;
    }

    /// <summary>
    /// A matching case merges. A different case is replaced by a fresh message merged from other.
    /// </summary>
    public void MergeFrom(NotifyEventStreamResponse other) {
      if (other == null) return;
      switch (other.ResponsesCase) {
        case ResponsesOneofCase.RefreshUI:
          if (RefreshUI == null) RefreshUI = new RefreshUIResponse();
          RefreshUI.MergeFrom(other.RefreshUI);
          break;
        case ResponsesOneofCase.SelectPlugin:
          if (SelectPlugin == null) SelectPlugin = new SelectPluginResponse();
          SelectPlugin.MergeFrom(other.SelectPlugin);
          break;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: {
            RefreshUIResponse subBuilder = new RefreshUIResponse();
            if (responsesCase_ == ResponsesOneofCase.RefreshUI) {
              subBuilder.MergeFrom(RefreshUI);
            }
            input.ReadMessage(subBuilder);
            // The last case on the wire wins, and records of the same case merge.
            RefreshUI = subBuilder;
            break;
          }
          case 18: {
            SelectPluginResponse subBuilder = new SelectPluginResponse();
            if (responsesCase_ == ResponsesOneofCase.SelectPlugin) {
              subBuilder.MergeFrom(SelectPlugin);
            }
            input.ReadMessage(subBuilder);
            SelectPlugin = subBuilder;
            break;
          }
        }
      }
    }

  }

  public sealed partial class RefreshUIRequest : pb::IMessage<RefreshUIRequest>, global::System.IEquatable<RefreshUIRequest>, pb::IDeepCloneable<RefreshUIRequest> {
    /// <summary>
    /// RefreshUIRequest carries one optional Empty in field 1 and is the payload of the RefreshUI
    /// case in NotifyEventStreamRequest.
    /// </summary>
    private static readonly pb::MessageParser<RefreshUIRequest> _parser = new pb::MessageParser<RefreshUIRequest>(() => new RefreshUIRequest());
    public static pb::MessageParser<RefreshUIRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[33]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public RefreshUIRequest() { }
    public RefreshUIRequest(RefreshUIRequest other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public RefreshUIRequest Clone() { return new RefreshUIRequest(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as RefreshUIRequest); }
    public bool Equals(RefreshUIRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(RefreshUIRequest other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class RefreshUIResponse : pb::IMessage<RefreshUIResponse>, global::System.IEquatable<RefreshUIResponse>, pb::IDeepCloneable<RefreshUIResponse> {
    /// <summary>
    /// RefreshUIResponse carries one optional Empty in field 1 and is the RefreshUI case of
    /// NotifyEventStreamResponse.
    /// </summary>
    private static readonly pb::MessageParser<RefreshUIResponse> _parser = new pb::MessageParser<RefreshUIResponse>(() => new RefreshUIResponse());
    public static pb::MessageParser<RefreshUIResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[34]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public RefreshUIResponse() { }
    public RefreshUIResponse(RefreshUIResponse other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public RefreshUIResponse Clone() { return new RefreshUIResponse(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as RefreshUIResponse); }
    public bool Equals(RefreshUIResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(RefreshUIResponse other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class SelectPluginRequest : pb::IMessage<SelectPluginRequest>, global::System.IEquatable<SelectPluginRequest>, pb::IDeepCloneable<SelectPluginRequest> {
    /// <summary>
    /// SelectPluginRequest carries one optional Empty in field 1 and is the SelectPlugin case of
    /// NotifyEventStreamRequest.
    /// </summary>
    private static readonly pb::MessageParser<SelectPluginRequest> _parser = new pb::MessageParser<SelectPluginRequest>(() => new SelectPluginRequest());
    public static pb::MessageParser<SelectPluginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[35]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SelectPluginRequest() { }
    public SelectPluginRequest(SelectPluginRequest other) : this() {
      empty_ = other.empty_ != null ? other.empty_.Clone() : null;
    }

    public SelectPluginRequest Clone() { return new SelectPluginRequest(this); }

    /// <summary>Field number for the "empty" field.</summary>
    public const int EmptyFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Empty empty_;
    public global::Google.Protobuf.WellKnownTypes.Empty Empty { get { return empty_; } set { empty_ = value; } }

    public override bool Equals(object other) { return Equals(other as SelectPluginRequest); }
    public bool Equals(SelectPluginRequest other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Empty, other.Empty)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (empty_ != null) hash ^= Empty.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      if (empty_ != null) { output.WriteRawTag(10); output.WriteMessage(Empty); }
    }

    public int CalculateSize() {
      int size = 0;
      if (empty_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Empty);
      return size;
    }

    public void MergeFrom(SelectPluginRequest other) {
      if (other == null) return;
      if (other.empty_ != null) {
        if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
        Empty.MergeFrom(other.Empty);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10:
            if (empty_ == null) Empty = new global::Google.Protobuf.WellKnownTypes.Empty();
            input.ReadMessage(Empty);
            break;
        }
      }
    }

  }

  public sealed partial class SelectPluginResponse : pb::IMessage<SelectPluginResponse>, global::System.IEquatable<SelectPluginResponse>, pb::IDeepCloneable<SelectPluginResponse> {
    /// <summary>
    /// SelectPluginResponse carries a single string in field 1 and is the SelectPlugin case of
    /// NotifyEventStreamResponse. An empty Name encodes as zero bytes, but the enclosing oneof
    /// still records the case.
    /// </summary>
    private static readonly pb::MessageParser<SelectPluginResponse> _parser = new pb::MessageParser<SelectPluginResponse>(() => new SelectPluginResponse());
    public static pb::MessageParser<SelectPluginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor { get { return AssetEditorReflection.Descriptor.MessageTypes[36]; } }
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    public SelectPluginResponse() { }
    public SelectPluginResponse(SelectPluginResponse other) : this() {
      name_ = other.name_;
    }

    public SelectPluginResponse Clone() { return new SelectPluginResponse(this); }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name { get { return name_; } set { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    public override bool Equals(object other) { return Equals(other as SelectPluginResponse); }
    public bool Equals(SelectPluginResponse other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is followed by the length-prefixed UTF-8 name.
      if (Name.Length != 0) { output.WriteRawTag(10); output.WriteString(Name); }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      return size;
    }

    /// <summary>
    /// An empty Name in other is ignored.
    /// </summary>
    public void MergeFrom(SelectPluginResponse other) {
      if (other == null) return;
      if (other.Name.Length != 0) Name = other.Name;
    }

    /// <summary>
    /// Tag 10 sets Name, and other tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: input.SkipLastField(); break;
          case 10: Name = input.ReadString(); break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
