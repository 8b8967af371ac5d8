// Stand-in for the renderer SDK (not the real product): .vrmat material files, stored as XML of plugins and parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace VRay.VRMat
{
    public enum ValueTypes { eValueNull, eValueInt, eValueFloat, eValueString, eValueVector, eValueAColor, eValueMatrix, eValueTransform }

    public enum TraverseResults { CONTINUE_RENDERING, STOP }

    /// <summary>One callback of a traversal: a plugin header (entryIndex -1, no value) or one entry of a parameter value.</summary>
    public struct ValueData
    {
        public long pluginVersion;
        public int pluginId;
        public string pluginUrl, pluginType, pluginClass;
        public int numParams, paramId;
        public string paramName, paramType;
        public int numEntries;
        public bool paramIsCustom, valueIsList;
        public int numValueComponents, entryIndex;
        public ValueTypes entryValueType;
        public object value;
    }

    public delegate TraverseResults TraverseCallback(ValueData vd, object userData);

    public class RootData
    {
        public string fileName;
        public int numPlugins;
    }

    /// <summary>
    /// A material file: plugins with a URL (name), type (plugin class), class (category) and version, each with
    /// typed parameters whose entries are kept as text. File layout:
    /// &lt;vrmat&gt;&lt;plugin url type class version&gt;&lt;param name type custom list&gt;&lt;v&gt;entry&lt;/v&gt;...
    /// </summary>
    public class StructuredVRMat : IDisposable
    {
        public class PluginNameRef
        {
            public PluginNameRef(string name) { Name = name; }
            public string Name { get; }
        }

        class Param { public string Name, Type; public bool Custom, List; public List<string> Entries = new List<string>(); }
        class PluginData { public string Url, Type, Class; public long Version; public List<Param> Params = new List<Param>(); }

        readonly List<PluginData> plugins = new List<PluginData>();
        readonly string fileName;

        public StructuredVRMat() { }

        public StructuredVRMat(string fileName)
        {
            this.fileName = fileName;
            var root = XDocument.Load(fileName).Root;
            if (root?.Name != "vrmat") throw new VRayException("Not a material file: " + fileName);
            foreach (var p in root.Elements("plugin"))
                plugins.Add(new PluginData
                {
                    Url = Required(p, "url"), Type = Required(p, "type"), Class = Required(p, "class"),
                    Version = long.Parse((string)p.Attribute("version") ?? "0", CultureInfo.InvariantCulture),
                    Params = p.Elements("param").Select(e => new Param
                    {
                        Name = Required(e, "name"), Type = Required(e, "type"),
                        Custom = (string)e.Attribute("custom") == "1", List = (string)e.Attribute("list") == "1",
                        Entries = e.Elements("v").Select(v => v.Value).ToList()
                    }).ToList()
                });
        }

        static string Required(XElement e, string attribute) => (string)e.Attribute(attribute) ?? throw new VRayException($"Missing {attribute} in {e.Name}");

        public RootData getRootInfo() => new RootData { fileName = fileName, numPlugins = plugins.Count };

        /// <summary>Plugins that no other plugin refers to.</summary>
        public string[] getTopLevelPlugins()
        {
            var referenced = new HashSet<string>(plugins.SelectMany(p => p.Params).Where(a => a.Type == "plugin").SelectMany(a => a.Entries));
            return plugins.Select(p => p.Url).Where(u => !referenced.Contains(u)).ToArray();
        }

        /// <summary>The names of the materials of the file (its top-level plugins).</summary>
        public string[] GetMaterialList() => getTopLevelPlugins();

        public void traverse(TraverseCallback callback, object userData)
        {
            for (int id = 0; id < plugins.Count; id++)
            {
                var p = plugins[id];
                var vd = new ValueData { pluginId = id, pluginUrl = p.Url, pluginType = p.Type, pluginClass = p.Class, pluginVersion = p.Version, numParams = p.Params.Count, entryIndex = -1 };
                if (callback(vd, userData) == TraverseResults.STOP) return;
                for (int pi = 0; pi < p.Params.Count; pi++)
                {
                    var a = p.Params[pi];
                    for (int e = 0; e < a.Entries.Count; e++)
                    {
                        vd.paramId = pi; vd.paramName = a.Name; vd.paramType = a.Type; vd.paramIsCustom = a.Custom; vd.valueIsList = a.List;
                        vd.numEntries = a.Entries.Count; vd.entryIndex = e;
                        (vd.entryValueType, vd.value) = Decode(a.Type, a.Entries[e]);
                        vd.numValueComponents = vd.value is float[] f ? f.Length : 1;
                        if (callback(vd, userData) == TraverseResults.STOP) return;
                    }
                }
            }
        }

        static (ValueTypes, object) Decode(string type, string text)
        {
            float[] Floats() => text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Fmt.P).ToArray();
            switch (type)
            {
                case "integer": case "bool": return (ValueTypes.eValueInt, int.Parse(text, CultureInfo.InvariantCulture));
                case "float": return (ValueTypes.eValueFloat, Fmt.P(text));
                case "color": case "vector": return (ValueTypes.eValueVector, Floats());
                case "acolor": return (ValueTypes.eValueAColor, Floats());
                case "matrix": return (ValueTypes.eValueMatrix, Floats());
                case "transform": return (ValueTypes.eValueTransform, Floats());
                default: return (ValueTypes.eValueString, text);
            }
        }

        public int addPlugin(string url, string pluginType, string pluginClass)
        {
            plugins.Add(new PluginData { Url = url, Type = pluginType, Class = pluginClass });
            return plugins.Count - 1;
        }

        /// <summary>Adds a parameter; its type follows from the value (a collection gives a list of its items' type).</summary>
        public void addParameter(int pluginId, string name, object value, bool isCustom)
        {
            var items = value is ICollection c && !(value is string) ? c.Cast<object>().ToList() : new List<object> { value };
            var param = new Param { Name = name, Custom = isCustom, List = value is ICollection && !(value is string), Type = items.Count > 0 ? Encode(items[0]).Item1 : "string" };
            foreach (var item in items)
            {
                var (type, text) = Encode(item);
                if (type != param.Type) throw new ArgumentException($"Mixed value types in list {name}");
                param.Entries.Add(text);
            }
            plugins[pluginId].Params.Add(param);
        }

        static (string, string) Encode(object v)
        {
            string F(params float[] f) => string.Join(" ", f.Select(Fmt.F));
            switch (v)
            {
                case bool b: return ("bool", b ? "1" : "0");
                case int i: return ("integer", i.ToString(CultureInfo.InvariantCulture));
                case float f: return ("float", Fmt.F(f));
                case double d: return ("float", Fmt.F((float)d));
                case string s: return ("string", s);
                case PluginNameRef r: return ("plugin", r.Name);
                case Color c: return ("color", F(c.R, c.G, c.B));
                case Vector x: return ("vector", F(x.X, x.Y, x.Z));
                case AColor a: return ("acolor", F(a.R, a.G, a.B, a.Alpha));
                case Matrix m: return ("matrix", F(M(m)));
                case Transform t: return ("transform", F(M(t.Matrix).Concat(new[] { t.Offset.X, t.Offset.Y, t.Offset.Z }).ToArray()));
                default: throw new ArgumentException("Unsupported value type " + v?.GetType());
            }
        }

        static float[] M(Matrix m) => new[] { m.Column0.X, m.Column0.Y, m.Column0.Z, m.Column1.X, m.Column1.Y, m.Column1.Z, m.Column2.X, m.Column2.Y, m.Column2.Z };

        public void save(string fileName, int flags)
        {
            new XDocument(new XElement("vrmat", plugins.Select(p => new XElement("plugin",
                new XAttribute("url", p.Url), new XAttribute("type", p.Type), new XAttribute("class", p.Class), new XAttribute("version", p.Version),
                p.Params.Select(a => new XElement("param", new XAttribute("name", a.Name), new XAttribute("type", a.Type),
                    new XAttribute("custom", a.Custom ? "1" : "0"), new XAttribute("list", a.List ? "1" : "0"),
                    a.Entries.Select(e => new XElement("v", e)))))))).Save(fileName);
        }

        public void Dispose() => plugins.Clear();
    }
}
