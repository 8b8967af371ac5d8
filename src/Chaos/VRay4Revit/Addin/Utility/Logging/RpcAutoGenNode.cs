// One exported RPC instance and the plugins made for it.
using System.Collections.Generic;
using System.Linq;
using Chaos.VRay4Revit.Addin.Export.Polymesh;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Utility.Logging
{
    /// <summary>
    /// An RPC instance as exported: its node name, the mesh converted from the RPC content and the
    /// placement, kept so interactive changes can move or remove it later.
    /// </summary>
    public class RpcAutoGenNode
    {
        private readonly List<string> createdPlugins = new List<string>();

        public RpcAutoGenNode(string pluginName, VRayTexturedPolymesh mesh, Transform originalTransform)
        {
            PluginName = pluginName;
            Mesh = mesh;
            OriginalTransform = originalTransform;
        }

        /// <summary>
        /// Name of the node (or scene plugin) that represents the instance.
        /// </summary>
        public string PluginName { get; }

        public VRayTexturedPolymesh Mesh { get; }

        public Transform OriginalTransform { get; set; }

        /// <summary>
        /// Creates the instance as a mesh node. The material is the override when given, else one
        /// made from the RPC textures, else the fallback.
        /// </summary>
        public Node CreateMeshNode(VRayRenderer renderer, Plugin overrideMaterial, Plugin fallbackMaterial)
        {
            GeomStaticMesh geometry = Mesh.ToGeomStaticMesh(renderer, PluginName + "_Mesh");
            createdPlugins.Add(geometry.GetName());

            Node node = renderer.GetOrCreatePlugin<Node>(PluginName);
            node.Geometry = geometry;
            node.Material = overrideMaterial ?? CreateTextureMaterial(renderer) ?? fallbackMaterial;
            node.Transform = OriginalTransform;
            return node;
        }

        /// <summary>
        /// One material per texture; several are combined by the mesh's face material ids.
        /// </summary>
        private Plugin CreateTextureMaterial(VRayRenderer renderer)
        {
            TextureBitmap[] textures = Mesh.Textures;
            if (textures == null || textures.Length == 0) return null;

            List<IPluginRef> materials = textures.Select((texture, i) => (IPluginRef)CreateTextureMaterial(renderer, texture, i)).ToList();
            if (materials.Count == 1) return (Plugin)materials[0];

            Plugin multi = Create(renderer, "MtlMulti", PluginName + "_MtlMulti");
            multi.SetValue("mtls_list", materials);
            multi.SetValue("ids_list", Enumerable.Range(0, materials.Count).ToArray());
            return multi;
        }

        private Plugin CreateTextureMaterial(VRayRenderer renderer, TextureBitmap texture, int index)
        {
            string prefix = PluginName + "_Texture" + index;
            UVWGenChannel uvw = Create<UVWGenChannel>(renderer, prefix + "_UVWGenChannel");
            uvw.SetValue("uvw_channel", 1);

            BRDFVRayMtl brdf = Create<BRDFVRayMtl>(renderer, prefix + "_BRDF");
            brdf.Diffuse = CreateBitmapTexture(renderer, prefix + "_Diffuse", texture.Bmp, texture, uvw);
            brdf.Opacity = CreateBitmapTexture(renderer, prefix + "_Opacity", texture.AlphaMap, texture, uvw);

            MtlSingleBRDF material = Create<MtlSingleBRDF>(renderer, prefix + "_Mtl");
            material.Brdf = brdf;
            return material;
        }

        /// <summary>
        /// A texture over the in-memory pixels (packed 8-bit ARGB, row by row).
        /// </summary>
        private Plugin CreateBitmapTexture(VRayRenderer renderer, string name, int[] pixels, TextureBitmap texture, Plugin uvw)
        {
            Plugin buffer = Create(renderer, "RawBitmapBuffer", name + "_RawBitmapBuffer");
            buffer.SetValue("pixels", pixels);
            buffer.SetValue("pixels_type", 0);
            buffer.SetValue("width", texture.Width);
            buffer.SetValue("height", texture.Height);

            TexBitmap bitmap = Create<TexBitmap>(renderer, name);
            bitmap.SetValue("bitmap", buffer);
            bitmap.SetValue("uvwgen", uvw);
            return bitmap;
        }

        private T Create<T>(VRayRenderer renderer, string name) where T : Plugin
        {
            T plugin = renderer.GetOrCreatePlugin<T>(name);
            createdPlugins.Add(name);
            return plugin;
        }

        private Plugin Create(VRayRenderer renderer, string className, string name)
        {
            Plugin plugin = renderer.GetOrCreatePlugin(className, name);
            createdPlugins.Add(name);
            return plugin;
        }

        /// <summary>
        /// Removes the mesh and material plugins; the node itself is removed by its owner.
        /// </summary>
        public void DeleteCreatedPlugins(VRayRenderer renderer)
        {
            foreach (string name in createdPlugins)
            {
                renderer.DeletePlugin(name);
            }

            createdPlugins.Clear();
        }
    }
}
