// Stand-in for the renderer SDK (not the real product): plugin objects whose parameters live in the renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace VRay
{
    public enum VRayParameterType { Unknown, Bool, Int, Float, String, Color, AColor, Vector, Matrix, Transform, TransformHex, PluginRef, Object, List, ListInt, ListFloat, ListString, ListPluginRef, VectorREF_LIST, ListVector, ListColor }

    public class PropertyRuntimeMeta
    {
        public string Name { get; internal set; }
        public VRayParameterType Type { get; internal set; }
    }

    public class PluginMeta
    {
        public string Type { get; internal set; }
        public string[] PropertyNames { get; internal set; }
    }

    /// <summary>A reference to one output of a plugin, written "plugin::output".</summary>
    public class PluginOutput : Plugins.IPluginRef
    {
        public PluginOutput(Plugins.Plugin plugin, string output) { Plugin = plugin; Output = output; }
        public Plugins.Plugin Plugin { get; }
        public string Output { get; }
        public override string ToString() => Plugin.GetName() + "::" + Output;
    }
}

namespace VRay.Plugins
{
    public interface IPluginRef { Plugin Plugin { get; } }

    public class Plugin : IPluginRef
    {
        Plugin IPluginRef.Plugin => this;
        internal VRayRenderer renderer;
        internal string name;
        internal string type;

        public string GetName() => name;
        public string Gettype() => type;
        public VRayRenderer GetRenderer() => renderer;
        public override string ToString() => name;

        // Parameter values are kept by the renderer under the plugin's name.
        internal Dictionary<string, object> Values => renderer.ValuesOf(name);

        /// <summary>
        /// A parameter that was never set reads here as the C# default of T (0, false or null),
        /// unlike the renderer, which gives back the plugin's own default value for that parameter.
        /// </summary>
        protected T Get<T>([CallerMemberName] string property = null)
        {
            var v = GetValue(ParamName(property));
            return v is T t ? t : default(T);
        }

        // Lists are copied, as the renderer keeps its own copy of every value.
        protected void Set(object value, [CallerMemberName] string property = null) => Values[ParamName(property)] = Copy(value);

        static object Copy(object v) => v is Array a ? a.Clone() : v is IList l && v.GetType().IsGenericType ? Activator.CreateInstance(v.GetType(), l) : v;

        public object GetValue(string name) => Values.TryGetValue(name, out var v) ? v : null;

        /// <summary>Sets a parameter by name; a text value is parsed into the parameter's declared type.</summary>
        public bool SetValue(string name, object value)
        {
            var declared = DeclaredType(GetType(), name);
            if (value is string s && declared != null && declared != typeof(string))
            {
                var parsed = ParseText(s, declared);
                if (parsed == null) return false;
                value = parsed;
            }
            else if (value is string str && str.Contains("::"))
            {
                var parsed = ParseOutputRef(str);
                if (parsed != null) value = parsed;
            }
            else if (declared != null && value != null && !declared.IsInstanceOfType(value))
            {
                value = ConvertTo(value, declared);
            }
            Values[name] = Copy(value);
            return true;
        }

        public PropertyRuntimeMeta GetPropertyRuntimeMeta(string name)
        {
            var t = DeclaredType(GetType(), name) ?? GetValue(name)?.GetType();
            return new PropertyRuntimeMeta { Name = name, Type = TypeOf(t) };
        }

        object ParseOutputRef(string s)
        {
            var i = s.IndexOf("::", StringComparison.Ordinal);
            if (i < 0) return null;
            var p = renderer.GetPlugin(s.Substring(0, i));
            return p == null ? null : new PluginOutput(p, s.Substring(i + 2));
        }

        static object ParseLiteral(string s)
        {
            if (s.StartsWith("AColor(", StringComparison.Ordinal)) return AColor.FromString(s);
            if (s.StartsWith("Color(", StringComparison.Ordinal)) return Color.FromString(s);
            return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? (object)f : null;
        }

        object ParseText(string s, Type t)
        {
            var ci = CultureInfo.InvariantCulture;
            try
            {
                if (t == typeof(float)) return float.Parse(s, ci);
                if (t == typeof(double)) return double.Parse(s, ci);
                if (t == typeof(int)) return int.Parse(s, ci);
                if (t == typeof(long)) return long.Parse(s, ci);
                if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (t == typeof(Color)) return Color.FromString(s);
                if (t == typeof(AColor)) return AColor.FromString(s);
                if (t == typeof(Vector)) return Vector.FromString(s);
                if (t == typeof(Matrix)) return Matrix.FromString(s);
                if (t == typeof(Transform)) return Transform.FromString(s);
                if (typeof(Plugin).IsAssignableFrom(t)) return renderer.GetPlugin(s);
                // A texture-or-value parameter takes a colour or number written as text, else a plugin output or plugin.
                if (t == typeof(object)) return ParseLiteral(s) ?? ParseOutputRef(s) ?? renderer.GetPlugin(s) ?? (object)s;
            }
            catch (FormatException) { return ParseOutputRef(s); }
            return null;
        }

        static object ConvertTo(object value, Type t)
        {
            var el = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : null;
            if (el != null && value is IEnumerable src && !(value is string))
            {
                var items = src.Cast<object>().ToList();
                // A flat list of numbers given for a list of vectors is read three at a time.
                if (el == typeof(Vector) && items.All(i => i is IConvertible))
                    items = Enumerable.Range(0, items.Count / 3).Select(i => (object)new Vector(Convert.ToSingle(items[3 * i]), Convert.ToSingle(items[3 * i + 1]), Convert.ToSingle(items[3 * i + 2]))).ToList();
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(el));
                foreach (var i in items) list.Add(ConvertTo(i, el));
                if (!t.IsArray) return list;
                var a = Array.CreateInstance(el, list.Count);
                list.CopyTo(a, 0);
                return a;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            return value;
        }

        // Parameters whose names do not follow from the property name.
        static readonly Dictionary<string, string> SpecialNames = new Dictionary<string, string>
        {
            ["FaceMtlIDs"] = "face_mtlIDs", ["TexNoiseMaxType"] = "type",
            ["RenderChannelColorName"] = "name", ["RenderChannelRenderIDName"] = "name", ["RenderChannelZDepthName"] = "name",
        };

        internal static string ParamName(string property)
        {
            if (SpecialNames.TryGetValue(property, out var special)) return special;
            var sb = new StringBuilder();
            for (int i = 0; i < property.Length; i++)
            {
                var c = property[i];
                if (char.IsUpper(c) && i > 0 && (char.IsLower(property[i - 1]) || char.IsDigit(property[i - 1])
                    || (i + 1 < property.Length && char.IsLower(property[i + 1]) && char.IsUpper(property[i - 1]))))
                    sb.Append('_');
                sb.Append(char.ToLowerInvariant(c));
            }
            return sb.ToString();
        }

        static IEnumerable<PropertyInfo> ParamProperties(Type pluginType) =>
            pluginType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.DeclaringType != typeof(Plugin) && p.GetIndexParameters().Length == 0);

        internal static Type DeclaredType(Type pluginType, string param) =>
            ParamProperties(pluginType).FirstOrDefault(p => ParamName(p.Name) == param)?.PropertyType;

        internal static string[] ParamNames(Type pluginType) => ParamProperties(pluginType).Select(p => ParamName(p.Name)).ToArray();

        internal static VRayParameterType TypeOf(Type t)
        {
            if (t == null) return VRayParameterType.Unknown;
            if (t == typeof(bool)) return VRayParameterType.Bool;
            if (t == typeof(int) || t == typeof(long)) return VRayParameterType.Int;
            if (t == typeof(float) || t == typeof(double)) return VRayParameterType.Float;
            if (t == typeof(string)) return VRayParameterType.String;
            if (t == typeof(Color)) return VRayParameterType.Color;
            if (t == typeof(AColor)) return VRayParameterType.AColor;
            if (t == typeof(Vector)) return VRayParameterType.Vector;
            if (t == typeof(Matrix)) return VRayParameterType.Matrix;
            if (t == typeof(Transform)) return VRayParameterType.Transform;
            if (typeof(IPluginRef).IsAssignableFrom(t) || t == typeof(PluginOutput)) return VRayParameterType.PluginRef;
            if (t == typeof(object)) return VRayParameterType.Object;
            var el = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : null;
            if (el == null || !typeof(IEnumerable).IsAssignableFrom(t)) return VRayParameterType.Unknown;
            if (typeof(IPluginRef).IsAssignableFrom(el)) return VRayParameterType.ListPluginRef;
            if (el == typeof(int)) return VRayParameterType.ListInt;
            if (el == typeof(float)) return VRayParameterType.ListFloat;
            if (el == typeof(string)) return VRayParameterType.ListString;
            if (el == typeof(Vector)) return VRayParameterType.ListVector;
            if (el == typeof(Color)) return VRayParameterType.ListColor;
            return VRayParameterType.List;
        }
    }
}
