// The fur settings of one material map.
using System.Collections.Generic;
using System.Globalization;
using Chaos.VRay4Revit.Addin.Models;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Interfaces
{
    /// <summary>
    /// Fur grown on every node that uses the owning material map. Each such node gets a hair
    /// geometry "&lt;node&gt;_Fur_Geometry" over its mesh and a node "&lt;node&gt;_Fur" with the
    /// map's material. Stored with the map as "hasFur|length|thickness|gravity|bend|count".
    /// </summary>
    public class FurMapModel : ModelBase
    {
        private readonly MaterialMapModel owner;
        private readonly HashSet<string> furNodeNames = new HashSet<string>();
        private bool hasFur;
        private float length = 0.1f;
        private float thickness = 0.002f;
        private float gravity = -0.02f;
        private float bend = 1.0f;
        private float countPerArea = 1000.0f;

        public FurMapModel(MaterialMapModel owner)
        {
            this.owner = owner;
        }

        public bool HasFur => hasFur;

        /// <summary>
        /// Grows fur on the named node, which must already exist with its geometry and material.
        /// </summary>
        public void ToNode(string nodeName, InteractiveUpdates interactiveUpdates)
        {
            if (!hasFur || interactiveUpdates == null) return;

            VRayRenderer renderer = interactiveUpdates.Renderer;
            Node source = renderer.GetPlugin<Node>(nodeName);
            if (source == null)
            {
                owner.Project.RenderLog?.Warn($"No fur for {nodeName} of {owner.ReadableName}: the node does not exist.");
                return;
            }

            Plugin hair = renderer.GetOrCreatePlugin("GeomHair", nodeName + "_Fur_Geometry");
            hair.SetValue("mesh", source.Geometry);
            hair.SetValue("length_base", length);
            hair.SetValue("thickness_base", thickness);
            hair.SetValue("gravity_base", gravity);
            hair.SetValue("bend", bend);
            hair.SetValue("distribution", 1);
            hair.SetValue("count_area", countPerArea);

            Node fur = renderer.GetOrCreatePlugin<Node>(nodeName + "_Fur");
            fur.Geometry = hair;
            fur.Material = source.Material;
            fur.Transform = source.Transform;
            furNodeNames.Add(fur.GetName());
        }

        /// <summary>
        /// Gives the fur nodes the map's new material.
        /// </summary>
        public void UpdateFurMaterial(VRayRenderer renderer, RenderOptions options, Plugin material)
        {
            foreach (string furNodeName in furNodeNames)
            {
                Node fur = renderer.GetPlugin<Node>(furNodeName);
                if (fur != null)
                {
                    fur.Material = material;
                    fur.Transform = fur.Transform; // node update, as for the map's own nodes
                }
            }
        }

        public string ToSerializableString()
        {
            return string.Join("|", hasFur.ToString(CultureInfo.InvariantCulture),
                length.ToString("R", CultureInfo.InvariantCulture),
                thickness.ToString("R", CultureInfo.InvariantCulture),
                gravity.ToString("R", CultureInfo.InvariantCulture),
                bend.ToString("R", CultureInfo.InvariantCulture),
                countPerArea.ToString("R", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Fields that are missing or do not parse keep their values.
        /// </summary>
        public void DeserializeImportedString(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            string[] fields = value.Split('|');

            if (bool.TryParse(fields[0], out bool fur) && fur != hasFur)
            {
                hasFur = fur;
                OnPropertyChanged(nameof(HasFur));
            }

            length = ParseOrKeep(fields, 1, length);
            thickness = ParseOrKeep(fields, 2, thickness);
            gravity = ParseOrKeep(fields, 3, gravity);
            bend = ParseOrKeep(fields, 4, bend);
            countPerArea = ParseOrKeep(fields, 5, countPerArea);
        }

        private static float ParseOrKeep(string[] fields, int index, float current)
        {
            return index < fields.Length && float.TryParse(fields[index], NumberStyles.Float, CultureInfo.InvariantCulture, out float parsed)
                ? parsed
                : current;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                furNodeNames.Clear();
            }

            base.Dispose(disposing);
        }
    }
}
