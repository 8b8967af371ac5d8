using System;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Newtonsoft.Json.Linq;
using VRay;
using VRay.Plugins;
using Xunit;

namespace Chaos.VRay4Revit.Tests
{
    /// <summary>
    /// Material generation from appearance assets and light generation from light assets, as the
    /// export of a view makes them, and the add-in's config.json settings.
    /// </summary>
    public class MaterialLightConfigTests
    {
        private const string SceneFile = "material-and-light-kinds.scene.json";

        [Fact]
        public void GenericAppearance_GivesLinearDiffuse_FresnelBlendOfItsReflectivities_AndLiftedGlossiness()
        {
            ExportScene(renderer =>
            {
                var brdf = BrdfOfElement(renderer, 1200);

                // Asset colours are linearised with the exponent e.
                AssertColor(Math.Pow(0.6, Math.E), Math.Pow(0.4, Math.E), Math.Pow(0.2, Math.E), ((AColor)brdf.Diffuse).Color);
                // The reflection is a Fresnel blend of the 0° (white slot) and 90° (black slot)
                // reflectivities, read through the intensity output; the built-in Fresnel is off.
                Assert.False(brdf.Fresnel);
                var toColor = Assert.IsType<TexFloatToColor>(brdf.Reflect);
                var intensity = Assert.IsType<PluginOutput>(toColor.GetValue("input"));
                Assert.Equal("intensity", intensity.Output);
                var fresnel = Assert.IsType<TexFresnel>(((TexAColorOp)intensity.Plugin).ColorA);
                AssertColor(0.05, 0.05, 0.05, (Color)fresnel.WhiteColor);
                AssertColor(0.5, 0.5, 0.5, (Color)fresnel.BlackColor);
                // Glossiness 0.2 is lifted by the power 0.4.
                Assert.Equal(0.52531, Convert.ToDouble(brdf.ReflectGlossiness), 5);
                Assert.Equal(0.52531, Convert.ToDouble(brdf.HilightGlossiness), 5);
                Assert.Equal(AColor.Black, brdf.Refract);
            });
        }

        [Fact]
        public void TransparentGenericAppearance_RefractsByItsTransparency_WithItsRefractionIndex()
        {
            ExportScene(renderer =>
            {
                var brdf = BrdfOfElement(renderer, 1201);

                Assert.Equal(new AColor(0.75f, 0.75f, 0.75f, 1f), brdf.Refract);
                Assert.Equal(new Color(1.33f, 1.33f, 1.33f), brdf.RefractIor);
                // Both reflectivities are 0: no reflection at all.
                Assert.Equal(AColor.Black, brdf.Reflect);
            });
        }

        [Fact]
        public void SolidGlassAppearance_GivesWhiteReflection_TransmittanceRefraction_GlossinessDepthAndIors()
        {
            ExportScene(renderer =>
            {
                var brdf = BrdfOfElement(renderer, 1202);

                Assert.Equal(Color.White, brdf.Reflect);
                // The custom transmittance colour, linearised, is the refraction colour.
                AssertColor(Math.Pow(0.2, Math.E), Math.Pow(0.6, Math.E), Math.Pow(0.4, Math.E), (Color)brdf.Refract);
                Assert.Equal(2, brdf.RefractAffectAlpha);
                // Glass glossiness 0.9 gives 1 - 0.9 / 2 = 0.55, and a glossiness below 0.6
                // limits the reflection depth to 2.
                Assert.Equal(0.55f, (float)brdf.ReflectGlossiness, 5);
                Assert.Equal(0.55f, (float)brdf.RefractGlossiness, 5);
                Assert.Equal(2, brdf.ReflectDepth);
                // The Fresnel IOR follows the reflectance (0.06), apart from the refraction IOR.
                Assert.False(brdf.FresnelIorLock);
                Assert.Equal(1.28444, Convert.ToDouble(brdf.FresnelIor), 5);
                Assert.Equal(1.52f, (float)brdf.RefractIor, 5);
            });
        }

        [Fact]
        public void LightFixtures_GiveTheLightOfTheirDistribution_WithTheirLumens_AndNoneForAnUnknownDistribution()
        {
            ExportScene(renderer =>
            {
                // Spherical with a point area: 100 cd over the full sphere, dimmed to half in
                // the view, coloured by its temperature (largest channel 1) times its filter.
                var bulb = Assert.Single(renderer.GetPlugins<LightSphere>());
                Assert.Equal(new Vector(10, 0, 8), bulb.Transform.Offset);
                Assert.Equal(100 * 4 * Math.PI * 0.5, bulb.Intensity, 3);
                var temperature = Color.FromTemperature(3000);
                var expected = temperature * (1f / Math.Max(temperature.R, Math.Max(temperature.G, temperature.B))) * new Color(1f, 0.5f, 0.25f);
                AssertColor(expected.R, expected.G, expected.B, (Color)bulb.GetValue("color"));

                // Spot: 800 lm as given.
                var spot = Assert.Single(renderer.GetPlugins<LightSpotMax>());
                Assert.Equal(new Vector(20, 0, 8), spot.Transform.Offset);
                Assert.Equal(800f, spot.Intensity, 3);

                // Hemispherical rectangle: 60 W at 15 lm/W.
                var panel = Assert.Single(renderer.GetPlugins<LightRectangle>());
                Assert.Equal(new Vector(30, 0, 8), panel.Transform.Offset);
                Assert.Equal(900f, panel.Intensity, 3);

                // IES: a cached profile is written as ASCII text; a light with no profile gets
                // the generic one.
                var profiles = renderer.GetPlugins<LightIESMax>().ToDictionary(l => l.Transform.Offset.X, l => l.IesFile);
                Assert.StartsWith("IESNA:LM-63-1995\nTILT=NONE\n1 500", Encoding.ASCII.GetString(File.ReadAllBytes(profiles[50])), StringComparison.Ordinal);
                Assert.StartsWith("IESNA:LM-63-1995", File.ReadAllText(profiles[60]), StringComparison.Ordinal);

                // The fixture without a distribution gives no light.
                Assert.DoesNotContain(renderer.GetPlugins(), p => p.GetValue("transform") is Transform t && t.Offset == new Vector(40, 0, 8));
            });
        }

        [Fact]
        public void Config_ReadsLegacyIntegerFlagsAsBools_AndCommaStringsAsLists_AndStoresTheConvertedValues()
        {
            var configHome = NewTempFolder();
            WithFreshAddinDomain(configHome, config =>
            {
                // Written before Config is first touched in this domain: it reads the file once.
                var path = Path.Combine(config.AppDataDir, "config.json");
                File.WriteAllText(path, new JObject
                {
                    [Config.SwarmIsEnabled] = 2,
                    [Config.Telemetry] = 0,
                    [Config.SwarmTags] = " office, ,gpu ,",
                }.ToString());

                Assert.True(config.GetBool(Config.SwarmIsEnabled));
                Assert.False(config.GetBool(Config.Telemetry));
                Assert.Equal(new[] { "office", "gpu" }, config.GetList(Config.SwarmTags));

                var stored = JObject.Parse(File.ReadAllText(path));
                Assert.Equal(JTokenType.Boolean, stored[Config.SwarmIsEnabled].Type);
                Assert.True((bool)stored[Config.SwarmIsEnabled]);
                Assert.Equal(JTokenType.Boolean, stored[Config.Telemetry].Type);
                Assert.False((bool)stored[Config.Telemetry]);
                Assert.Equal(new[] { "office", "gpu" }, stored[Config.SwarmTags].ToObject<string[]>());
            });
        }

        [Fact]
        public void Config_Set_StoresTheValueInConfigJson_KeepingTheOthers_WhereAFreshStartReadsIt()
        {
            var configHome = NewTempFolder();
            string path = null;
            WithFreshAddinDomain(configHome, config =>
            {
                path = Path.Combine(config.AppDataDir, "config.json");
                File.WriteAllText(path, new JObject { [Config.DefaultSettingsFile] = "Office.xml" }.ToString());

                config.Set(Config.SwarmTags, new[] { "render", "gpu" });
                config.Set(Config.SwarmIsEnabled, true);
            });

            var stored = JObject.Parse(File.ReadAllText(path));
            Assert.Equal("Office.xml", (string)stored[Config.DefaultSettingsFile]);
            Assert.Equal(new[] { "render", "gpu" }, stored[Config.SwarmTags].ToObject<string[]>());
            Assert.Equal(JTokenType.Boolean, stored[Config.SwarmIsEnabled].Type);

            WithFreshAddinDomain(configHome, config =>
            {
                Assert.Equal(new[] { "render", "gpu" }, config.GetList(Config.SwarmTags));
                Assert.True(config.GetBool(Config.SwarmIsEnabled));
            });
        }

        /// <summary>
        /// Exports the scene's view as the Export render mode does, with artificial lights on,
        /// and hands over the renderer holding the exported plugins.
        /// </summary>
        private static void ExportScene(Action<VRayRenderer> check)
        {
            var document = AddinTestContext.OpenScene(SceneFile);
            var options = new RenderOptions(document);
            try
            {
                options.RenderEngineMode = VRayRenderEngineMode.Export;
                options.UseArtificialLights = true;
                Assert.Equal(Result.Succeeded, options.InvokeRender(document));
                check(options.InteractiveUpdates.Renderer);
            }
            finally
            {
                options.Dispose();
            }
        }

        private static BRDFVRayMtl BrdfOfElement(VRayRenderer renderer, int elementId)
        {
            var node = Assert.Single(renderer.GetPlugins<Node>(), n => n.GetName().StartsWith($"Element_{elementId}_"));
            var material = Assert.IsType<MtlSingleBRDF>(node.Material);
            return Assert.IsType<BRDFVRayMtl>(material.Brdf);
        }

        private static void AssertColor(double r, double g, double b, Color actual)
        {
            Assert.Equal(r, actual.R, 5);
            Assert.Equal(g, actual.G, 5);
            Assert.Equal(b, actual.B, 5);
        }

        private static string NewTempFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "vray4revit-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Config reads config.json once per process and caches what it read, so each use runs in
        /// a new application domain of its own, as a fresh start of the add-in, with its
        /// application-data folder under configHome.
        /// </summary>
        private static void WithFreshAddinDomain(string configHome, Action<FreshConfig> use)
        {
            var previousConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            var domain = AppDomain.CreateDomain("config-" + Guid.NewGuid().ToString("N"), null,
                new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(FreshConfig).Assembly.Location) });
            try
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
                use((FreshConfig)domain.CreateInstanceAndUnwrap(typeof(FreshConfig).Assembly.FullName, typeof(FreshConfig).FullName));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previousConfigHome);
                AppDomain.Unload(domain);
            }
        }

        /// <summary>The add-in's Config in another application domain.</summary>
        public sealed class FreshConfig : MarshalByRefObject
        {
            public string AppDataDir => (string)typeof(Config).Assembly
                .GetType("Chaos.VRay4Revit.Addin.DataContainers.RevitPaths")
                .GetProperty("AppDataDir").GetValue(null);

            public bool GetBool(string key) => Config.Get<bool>(key);

            public string[] GetList(string key) => Config.Get<string[]>(key);

            public void Set(string key, object value) => Config.Set(key, value);
        }
    }
}
