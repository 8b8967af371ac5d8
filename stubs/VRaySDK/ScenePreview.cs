// Stand-in for the renderer SDK (not the real product): reads the objects of a .vrscene file in the text form that Export writes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace VRay
{
    public class ScenePreview
    {
        public enum ObjectType { Node }
        public enum DataType { Any, Mesh }

        public class Settings
        {
            public bool usePreview;
        }

        /// <summary>One plugin of the scene: its class, name and parameter values as written in the file.</summary>
        public class Object
        {
            internal ScenePreview scene;
            public string Type { get; internal set; }
            public string Name { get; internal set; }
            public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();
            public string Get(string param) => Parameters.TryGetValue(param, out var v) ? v : null;

            public Transform GetTransform(int frame) => Get("transform") is string t ? Transform.FromString(t) : Transform.Identity;

            /// <summary>The vertices of the object's own mesh, or of the geometry a node refers to; null without a mesh.</summary>
            public Vector[] GetMeshVertices(int frame)
            {
                var mesh = Get("vertices") != null ? this : scene.Find(Get("geometry"));
                return mesh?.Get("vertices") is string v ? Vectors(v).ToArray() : null;
            }
        }

        readonly List<Object> objects = new List<Object>();

        public ScenePreview(string fileName, Settings settings = null)
        {
            if (!File.Exists(fileName)) throw new VRayException("Scene file not found: " + fileName);
            var header = new Regex(@"^(\w+)\s+(.+?)\s*\{$");
            var param = new Regex(@"^(\w+)\s*=\s*(.*);$");
            Object current = null;
            foreach (var raw in File.ReadLines(fileName))
            {
                var line = raw.Trim();
                Match m;
                if (line.Length == 0 || line.StartsWith("//", StringComparison.Ordinal)) continue;
                if (current == null && (m = header.Match(line)).Success)
                    objects.Add(current = new Object { scene = this, Type = m.Groups[1].Value, Name = m.Groups[2].Value });
                else if (current != null && line == "}") current = null;
                else if (current != null && (m = param.Match(line)).Success) current.Parameters[m.Groups[1].Value] = m.Groups[2].Value;
            }
        }

        public IEnumerable<Object> Objects => objects;

        Object Find(string name) => name == null ? null : objects.FirstOrDefault(o => o.Name == name);

        public IEnumerable<Object> GetObjects(ObjectType type, DataType data) =>
            objects.Where(o => o.Type == type.ToString() && (data != DataType.Mesh || o.GetMeshVertices(0) != null)).ToList();

        /// <summary>Meters per scene unit, from the units settings of the scene (1 when absent).</summary>
        public float GetMetersScale() =>
            objects.FirstOrDefault(o => o.Type == "SettingsUnitsInfo")?.Get("meters_scale") is string s ? Fmt.P(s) : 1f;

        internal static IEnumerable<Vector> Vectors(string list) => Items(list, "ListVector").Select(Vector.FromString);
        internal static IEnumerable<int> Ints(string list) => Items(list, "ListInt").Select(i => int.Parse(i, CultureInfo.InvariantCulture));
        static IEnumerable<string> Items(string list, string name) => list == null ? Enumerable.Empty<string>() : Fmt.Args(list, name).Where(i => i.Length > 0);
    }
}
