using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using Xunit;

namespace Chaos.VRay4Revit.Tests
{
    /// <summary>
    /// The asset browser and environment models as the export reads them: a project
    /// (RenderOptions) on a scene with two opaque materials, a glass and an RPC tree is set up
    /// through the models, exported to a .vrscene beside the document, and the file is read back.
    /// </summary>
    public sealed class AssetBrowserTests : IDisposable
    {
        private const string FloorNode = "Element_1000_Part_0";   // Concrete, opaque
        private const string WallNode = "Element_1001_Part_0";    // Red Paint, opaque
        private const string WindowNode = "Element_1002_Part_0";  // Clear Glass, transparent

        private readonly Document document;
        private RenderOptions options;

        public AssetBrowserTests()
        {
            document = AddinTestContext.OpenScene("asset-browser.scene.json");
            options = new RenderOptions(document);
        }

        public void Dispose() => options.Dispose();

        private string Folder => Path.GetDirectoryName(document.PathName);

        [Fact]
        public void MappedMaterialIsExportedInsteadOfTheGeneratedOne()
        {
            var plugin = CreateMaterial("/Lacquer", "Color(0.1, 0.2, 0.7)");
            var map = Map("Red Paint");

            map.VRayMaterial.Name = plugin;
            map.CurrentMaterial = map.VRayMaterial;
            var scene = Export();

            Assert.Equal(plugin, scene[WallNode].Get("material"));
            Assert.Equal("BRDFVRayMtl", scene[plugin].Type);
            Assert.Equal("Color(0.1, 0.2, 0.7)", scene[plugin].Get("diffuse"));
            Assert.DoesNotContain(scene.Keys, name => name.StartsWith(map.UniqueName, StringComparison.Ordinal));
            Assert.Equal(Map("Concrete").UniqueName + "AutoGen", scene[FloorNode].Get("material"));
        }

        /// <summary>
        /// A map to a plugin the project does not hold (deleted, or never loaded) gets the shared
        /// placeholder, not the generated material.
        /// </summary>
        [Fact]
        public void MapToAnUnknownPluginExportsThePlaceholder()
        {
            var map = Map("Red Paint");

            map.VRayMaterial.Name = "/Missing";
            map.CurrentMaterial = map.VRayMaterial;
            var scene = Export();

            var material = scene[WallNode].Get("material");
            Assert.StartsWith("InvalidMaterial_", material);
            Assert.Equal("MtlSingleBRDF", scene[material].Type);
        }

        /// <summary>
        /// The opaque override takes every opaque material, mapped ones included, and the
        /// transparent override every transparent one; a material of the other kind keeps its
        /// own. In Revit shading mode no override applies: every material is its shading colour.
        /// </summary>
        [Theory]
        [InlineData(true, false, MaterialOverrideMode.VRay, "override", "override", "generated")]
        [InlineData(false, true, MaterialOverrideMode.VRay, "generated", "mapped", "override")]
        [InlineData(true, true, MaterialOverrideMode.RevitShading, "shading", "shading", "shading")]
        public void GlobalOverrideReplacesAllButTheExcludedMaterials(bool opaque, bool transparent, MaterialOverrideMode mode, string floor, string wall, string window)
        {
            var overridePlugin = CreateMaterial("/Clay", "Color(0.8, 0.8, 0.8)");
            var mappedPlugin = CreateMaterial("/Lacquer", "Color(0.1, 0.2, 0.7)");
            var browser = options.AssetBrowserModel;
            var wallMap = Map("Red Paint");
            wallMap.VRayMaterial.Name = mappedPlugin;
            wallMap.CurrentMaterial = wallMap.VRayMaterial;
            foreach (var (model, enabled) in new[] { (browser.OpaqueMaterialOverride, opaque), (browser.TransparentMaterialOverride, transparent) })
            {
                model.VRayMaterial.Name = overridePlugin;
                model.CurrentMaterial = enabled ? model.VRayMaterial : null;
            }
            browser.MaterialOverrideMode = mode;

            var scene = Export();

            string Expected(string kind, string material) =>
                kind == "override" ? overridePlugin
                : kind == "mapped" ? mappedPlugin
                : kind == "shading" ? Map(material).UniqueName + "AutoGen-RevitShading"
                : Map(material).UniqueName + "AutoGen";
            Assert.Equal(Expected(floor, "Concrete"), scene[FloorNode].Get("material"));
            Assert.Equal(Expected(wall, "Red Paint"), scene[WallNode].Get("material"));
            Assert.Equal(Expected(window, "Clear Glass"), scene[WindowNode].Get("material"));
        }

        /// <summary>
        /// An RPC tree mapped to a proxy file becomes one node with the file's mesh, placed by the
        /// instance transform (90 degrees about Z, at 4, 2, 0), then the proxy's own rotation
        /// (90 more) and scale (2); its material combines one slot per material id of the file.
        /// </summary>
        [Fact]
        public void RPCInstanceMappedToAProxyIsExportedAsTheProxy()
        {
            var proxyFile = Path.Combine(Folder, "oak.vrmesh");
            File.WriteAllText(proxyFile,
                "GeomStaticMesh oak_mesh {\n" +
                "vertices=ListVector(Vector(0, 0, 0), Vector(1, 0, 0), Vector(0, 1, 0), Vector(0, 0, 1));\n" +
                "faces=ListInt(0, 1, 2, 0, 2, 3);\n" +
                "face_mtlIDs=ListInt(7, 3);\n" +
                "}\n");
            var proxy = options.AssetBrowserModel.RPCProxies.Single();
            proxy.FilePath = proxyFile;
            proxy.IsMapped = true;
            proxy.Rotation = 90;
            proxy.Scale = 2f;
            var slotPlugin = CreateMaterial("/Bark", "Color(0.3, 0.2, 0.1)");
            var slot = proxy.Materials.Single(m => m.VRayProxyMaterialId == 7);
            slot.VRayMaterial.Name = slotPlugin;
            slot.CurrentMaterial = slot.VRayMaterial;

            var scene = Export();

            var node = scene.Values.Single(o => o.Type == "Node" && o.Name.StartsWith("RPC_ElementId_1003_", StringComparison.Ordinal));
            var geometry = scene[node.Get("geometry")];
            Assert.Equal("GeomMeshFile", geometry.Type);
            Assert.Equal(Quoted(proxyFile), geometry.Get("file"));
            var transform = node.GetTransform(0);
            AssertNear(new Vector(-2, 0, 0), transform.Matrix.Column0);
            AssertNear(new Vector(0, -2, 0), transform.Matrix.Column1);
            AssertNear(new Vector(0, 0, 2), transform.Matrix.Column2);
            AssertNear(new Vector(4, 2, 0), transform.Offset);
            var material = scene[node.Get("material")];
            Assert.Equal("MtlMulti", material.Type);
            Assert.Equal("ListInt(3, 7)", material.Get("ids_list"));
            Assert.EndsWith(", " + slotPlugin + ")", material.Get("mtls_list"));
            Assert.DoesNotContain(scene.Values, o => o.Type == "GeomStaticMesh" && o.Name.StartsWith("RPC_ElementId_1003_", StringComparison.Ordinal));
        }

        /// <summary>
        /// Hide RPCs leaves the RPC instances out of the export and is stored with the document's
        /// settings, so a project opened again on the document hides them too.
        /// </summary>
        [Fact]
        public void HiddenRPCsAreNotExportedAndTheChoiceIsKept()
        {
            Assert.Contains(Export().Values, o => o.Type == "Node" && o.Name.StartsWith("RPC_ElementId_1003_", StringComparison.Ordinal));

            options.AssetBrowserModel.HideRPCs = true;
            AddinTestContext.Host.RaiseIdling();
            options.Dispose();
            options = new RenderOptions(document);

            var scene = Export();

            Assert.True(options.AssetBrowserModel.HideRPCs);
            Assert.DoesNotContain(scene.Values, o => o.Name.StartsWith("RPC_ElementId_1003_", StringComparison.Ordinal));
            Assert.Contains(FloorNode, scene.Keys);
        }

        /// <summary>
        /// An image chosen for the dome light is the dome's texture: its file in the bitmap buffer,
        /// the intensity as the texture's multiplier, and the texture as the background. A file
        /// that is missing falls back to the default dome image.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DomeImageReachesTheDomeLight(bool imageExists)
        {
            var image = Path.Combine(Folder, "sky.png");
            if (imageExists)
            {
                using (var bitmap = new Bitmap(8, 4))
                {
                    bitmap.SetPixel(3, 1, System.Drawing.Color.Orange);
                    bitmap.Save(image, ImageFormat.Png);
                }
            }
            var environment = options.EnvironmentOptions;
            environment.EnvironmentType = EnvironmentType.Dome;
            environment.DomeLightModel.UseDomeLightImage = true;
            environment.DomeLightModel.DomeLightImagePath = image;
            environment.DomeLightModel.DomeLightIntensity = 3f;

            var scene = Export();

            var dome = scene.Values.Single(o => o.Type == "LightDome");
            Assert.Equal("1", dome.Get("use_dome_tex"));
            var texture = scene[dome.Get("dome_tex")];
            Assert.Equal("TexBitmap", texture.Type);
            Assert.Equal("3", texture.Get("color_mult"));
            Assert.Equal(Quoted(imageExists ? image : DomeLightModel.DefaultDomeLightImagePath), scene[texture.Get("bitmap")].Get("file"));
            Assert.Equal(texture.Name, scene.Values.Single(o => o.Type == "SettingsEnvironment").Get("bg_tex"));
            Assert.DoesNotContain(scene.Values, o => o.Type == "SunLight");
        }

        private MaterialMapModel Map(string materialName) =>
            options.AssetBrowserModel.MaterialMaps.Single(m => m.ReadableName == materialName);

        /// <summary>
        /// A renderer material in the project, as the asset editor creates it; returns its name.
        /// </summary>
        private string CreateMaterial(string name, string diffuse)
        {
            var plugin = new VRayPlugin { Name = name, Class = "BRDFVRayMtl", Type = "material" };
            plugin.Parameters["diffuse"] = diffuse;
            plugin.ParameterTypes["diffuse"] = "color";
            plugin.SetIsTopLevelPlugin();
            return options.CreatePlugin(plugin);
        }

        /// <summary>
        /// Exports the 3D view as the Export engine mode does and reads the written scene, by
        /// plugin name.
        /// </summary>
        private Dictionary<string, ScenePreview.Object> Export()
        {
            options.RenderEngineMode = VRayRenderEngineMode.Export;
            var file = Path.ChangeExtension(document.PathName, ".vrscene");
            File.Delete(file);

            var result = options.InvokeRender(document);

            var errors = options.RenderLog.Messages.Where(m => m.Level == LogSeverity.Error).Select(m => m.Message).ToList();
            Assert.True(result == Result.Succeeded && errors.Count == 0, string.Join("\n", errors));
            return new ScenePreview(file).Objects.ToDictionary(o => o.Name);
        }

        private static string Quoted(string path) => "\"" + path.Replace("\\", "\\\\") + "\"";

        private static void AssertNear(Vector expected, Vector actual)
        {
            Assert.True((expected - actual).Length() < 1e-4, $"expected {expected}, got {actual}");
        }
    }
}
