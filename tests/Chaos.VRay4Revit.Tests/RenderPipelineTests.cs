/*
 * Drives the add-in's render path end to end against scene files opened through AddinTestContext.
 * Each test builds a RenderOptions for the opened document, sets an engine mode and options, and
 * calls InvokeRender, either directly, through Render, or through StartRender when the WPF part
 * fails. It then inspects the written .vrscene text, the live renderer's plugins, the render log,
 * or side effects such as saved images, telemetry posts and job files. Interactive tests need the
 * test thread's dispatcher pumped by PumpUntil, because queued updates run there. Tests that
 * change process-wide state (Config values, the current directory, vcloud.json) put it back in
 * finally blocks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Newtonsoft.Json.Linq;
using VRay;
using Xunit;
using Zenlerel.Telemetrics.Vray;

namespace Chaos.VRay4Revit.Tests
{
    /// <summary>
    /// The render commands' path: a RenderOptions for a document opened from a scene file, and
    /// InvokeRender with each engine mode.
    /// </summary>
    public class RenderPipelineTests
    {
        /// <summary>
        /// Most tests open this scene; the export test expects two mesh nodes in it, Element_1000
        /// and Element_1001, and exactly one LightSphere.
        /// </summary>
        private const string Scene = "two-materials-and-light.scene.json";
        /// <summary>
        /// Upper bound for PumpUntil, WaitForRenderEnd, the telemetry event takes and the cloud job
        /// wait; a wait that runs past it fails its assertion instead of hanging.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        [Fact]
        public void ExportWritesGeometryMaterialsLightAndCamera()
        {
            var document = AddinTestContext.OpenScene(Scene);
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Export, UseArtificialLights = true })
            {
                // Render asserts success and otherwise puts every logged error into the failure
                // message, so a failed export shows why.
                Render(options, document);

                // The export is expected beside the document, at its path with the extension
                // swapped; ParseVRScene maps each "Type name" header to that plugin's parameters.
                var scene = ParseVRScene(File.ReadAllText(Path.ChangeExtension(document.PathName, ".vrscene")));
                // Keys carry the plugin type because ParseVRScene keys blocks by "Type name", and
                // nodes are named Element_{id}_Part_{n}.
                var floor = scene["Node Element_1000_Part_0"];
                var box = scene["Node Element_1001_Part_0"];
                // A node's geometry parameter holds the mesh plugin's name, which Referenced turns
                // into the "GeomStaticMesh name" key; the vertex list is matched as text for one
                // corner of each element.
                Assert.Contains("Vector(10, 10, 0)", Referenced(scene, "GeomStaticMesh", floor["geometry"])["vertices"]);
                Assert.Contains("Vector(1, 1, 2)", Referenced(scene, "GeomStaticMesh", box["geometry"])["vertices"]);
                // Generic diffuse colours of the scene's appearance assets: grey 0.6 and red (0.8, 0.1, 0.1).
                AssertNumbers(Diffuse(scene, floor["material"]), Math.Pow(0.6, Math.E), Math.Pow(0.6, Math.E), Math.Pow(0.6, Math.E), 1);
                // Diffuse is an AColor, so the fourth number is alpha 1; each channel is the asset
                // value raised to e, for example 0.8^e ≈ 0.545 and 0.1^e ≈ 0.0019.
                AssertNumbers(Diffuse(scene, box["material"]), Math.Pow(0.8, Math.E), Math.Pow(0.1, Math.E), Math.Pow(0.1, Math.E), 1);

                // The transform text holds nine matrix numbers and then the offset, so Skip(9)
                // leaves the light's position (3, 3, 8).
                var light = scene.Single(p => p.Key.StartsWith("LightSphere ")).Value;
                Assert.Equal(new[] { 3.0, 3.0, 8.0 }, Numbers(light["transform"]).Skip(9));

                // The view's camera: right, up and backward axes, and the eye.
                AssertNumbers(scene["RenderView RenderView"]["transform"], 1, 0, 0, 0, 0.28, 0.96, 0, -0.96, 0.28, 0, -20, 6);
            }
        }

        [Fact]
        public void ProductionRenderRunsToDoneAndAutoSavesTheImage()
        {
            // A fresh document per test, so the output folder beside it starts without earlier
            // renders.
            var document = AddinTestContext.OpenScene(Scene);
            var outputFolder = Path.Combine(Path.GetDirectoryName(document.PathName), "output");
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Production })
            {
                options.OutputOptions.IsAutoSaveEnabled = true;
                // The check looks for render_*.png, so it expects the saved name to carry
                // something after "render".
                options.OutputOptions.AutoSavePath = Path.Combine(outputFolder, "render.png");
                // Widescreen with width 320 gives height 180 (320 × 9 / 16), which PngSize reads
                // back from the saved file below.
                options.ResolutionModel.RatioMode = VRayResolutionRatio.Widescreen;
                options.ResolutionModel.Width = 320;

                // WaitForRenderEnd polls until the renderer has left its active and initialized
                // states and RenderInProgress has cleared.
                StartRender(options, document);
                WaitForRenderEnd(options);

                Assert.Equal(VRayRenderer.RendererState.IDLE_DONE, options.InteractiveUpdates.Renderer.GetState());
                // The log is copied with ToArray because the renderer thread may still append. The
                // regex keeps only state-change lines; for example "V-Ray state changed from
                // PREPARING ... to RENDERING " becomes "PREPARING>RENDERING".
                var transitions = options.RenderLog.Messages.ToArray()
                    .Select(m => Regex.Match(m.Message, @"^V-Ray state changed from (\w+) .* to (\w+) "))
                    .Where(m => m.Success).Select(m => m.Groups[1].Value + ">" + m.Groups[2].Value);
                // The sequence must match exactly, so any extra, missing or reordered transition
                // fails.
                Assert.Equal(new[] { "IDLE_INITIALIZED>PREPARING", "PREPARING>RENDERING", "RENDERING>IDLE_DONE" }, transitions);
                var image = Assert.Single(Directory.GetFiles(outputFolder, "render_*.png"));
                Assert.Equal(new[] { 320, 180 }, PngSize(image));
            }
        }

        [Fact]
        public void InteractiveRenderAppliesAPushedEnvironmentChange()
        {
            var document = AddinTestContext.OpenScene(Scene);
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Interactive })
            {
                // Sun at start, so no LightDome exists before the switch below.
                options.EnvironmentOptions.EnvironmentType = EnvironmentType.Sun;
                StartRender(options, document);
                var renderer = options.InteractiveUpdates.Renderer;
                // The interactive start is queued on this thread's dispatcher, so it only proceeds
                // while PumpUntil pushes frames.
                PumpUntil(() => options.RTIsRunning);
                Assert.DoesNotContain("LightDome", PluginTypes(renderer));

                // Changing the option while the render runs is the pushed change; the renderer
                // gains LightDome only once the dispatcher has run the queued update, hence the
                // second pump.
                options.EnvironmentOptions.EnvironmentType = EnvironmentType.Dome;
                PumpUntil(() => PluginTypes(renderer).Contains("LightDome"));

                // The renderer is still RENDERING and the sun light is gone, so the environment
                // was replaced inside the running render.
                Assert.Equal(VRayRenderer.RendererState.RENDERING, renderer.GetState());
                Assert.Contains("LightDome", PluginTypes(renderer));
                Assert.DoesNotContain("SunLight", PluginTypes(renderer));
            }
        }

        [Fact]
        public void QualityPresetSetsThePluginParametersOfTheQualityFile()
        {
            // Column holding the Very High values; each JSON entry names Plugin, Parameter, Type
            // and one value column per preset.
            const string qualityColumn = "Value_VHigh";
            // The table is read from the add-in's own embedded resource, so the check uses exactly
            // what the add-in ships. NotEmpty keeps the loop from passing with nothing to check.
            var entries = JObject.Parse(EmbeddedQualityFile())["vrayPlugins"];
            Assert.NotEmpty(entries);
            Export(options => options.SelectedQuality = VRaySceneQuality.VeryHigh, renderer =>
            {
                foreach (var entry in entries)
                {
                    var pluginClass = (string)entry["Plugin"];
                    // Settings plugins are looked up by class with GetInstanceOf; any other
                    // entry's Plugin field is used as a plugin name with GetPlugin.
                    var plugin = pluginClass.StartsWith("Settings") ? renderer.GetInstanceOf(pluginClass) : renderer.GetPlugin(pluginClass);
                    Assert.True(plugin != null, pluginClass);
                    // The value is read by reflection from the typed plugin's property named by
                    // the entry's Parameter field.
                    var actual = plugin.GetType().GetProperty((string)entry["Parameter"]).GetValue(plugin);
                    var expected = (string)entry[qualityColumn];
                    // Floats are parsed with the invariant culture and compared to 5 decimals, so
                    // "0.01" reads the same on any machine. Bools are parsed, and anything else is
                    // compared as invariant text.
                    switch (((string)entry["Type"]).ToLowerInvariant())
                    {
                        case "float":
                            Assert.Equal(float.Parse(expected, CultureInfo.InvariantCulture), Convert.ToSingle(actual), 5);
                            break;
                        case "bool":
                            Assert.Equal(bool.Parse(expected), Convert.ToBoolean(actual));
                            break;
                        default:
                            Assert.Equal(expected, Convert.ToString(actual, CultureInfo.InvariantCulture));
                            break;
                    }
                }
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ArtificialLightsAreExportedOnlyWhenOn(bool useArtificialLights)
        {
            // Only plugin types starting with "Light" are compared: with lights off none may be
            // exported, with them on exactly one LightSphere.
            Export(options => options.UseArtificialLights = useArtificialLights, renderer =>
                Assert.Equal(useArtificialLights ? new[] { "LightSphere" } : new string[0], PluginTypes(renderer).Where(t => t.StartsWith("Light"))));
        }

        [Fact]
        public void OutputFormatPickedInTheSettingsViewIsTheAutoSaveFormat()
        {
            Export(options =>
            {
                options.OutputOptions.IsAutoSaveEnabled = true;
                // What the settings view's format box sets when jpg is picked.
                options.OutputOptions.CurrentOutputFormatOptions = options.OutputOptions.OutputFormatOptions.Single(o => o.OutputFormat == VRayOutputFormat.jpg);
            }, renderer =>
            {
                // Both the extension of SettingsOutput's image file and the presence of a
                // SettingsJPEG plugin show that the pick reached the export.
                Assert.Equal(".jpg", Path.GetExtension(renderer.GetInstanceOf<VRay.Plugins.SettingsOutput>().ImgFile));
                Assert.NotNull(renderer.GetInstanceOf<VRay.Plugins.SettingsJPEG>());
            });
        }

        [Theory]
        [InlineData(EnvironmentType.Sun, "SunLight TexSky SettingsEnvironment")]
        [InlineData(EnvironmentType.Dome, "LightDome SettingsEnvironment")]
        [InlineData(EnvironmentType.None, "")]
        public void EnvironmentTypeGivesItsEnvironmentPlugins(EnvironmentType environmentType, string expectedPlugins)
        {
            // Only these four classes are kept, in the renderer's order, and joined with spaces;
            // None therefore expects the empty string, meaning none of them was exported.
            var environmentClasses = new[] { "SunLight", "TexSky", "LightDome", "SettingsEnvironment" };
            Export(options => options.EnvironmentOptions.EnvironmentType = environmentType, renderer =>
                Assert.Equal(expectedPlugins, string.Join(" ", PluginTypes(renderer).Where(environmentClasses.Contains))));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RenderSendsStartAndEndEventsOnlyWithTelemetryOn(bool telemetry)
        {
            // Config values are process-wide and stored to config.json, so the originals are saved
            // here and set back in finally.
            var savedTelemetry = Config.Get<bool>(Config.Telemetry);
            var savedAddress = Config.Get<string>(TelemetryClient.AddressSetting);
            // FreePort returns a port that was free a moment ago, and the listener binds it right
            // after.
            var port = FreePort();
            // Each post becomes (event header value, body bytes); BlockingCollection lets the
            // assertions wait for posts with a timeout.
            var received = new BlockingCollection<KeyValuePair<string, byte[]>>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                // Collect blocks in GetContext, so it runs on a background thread that cannot keep
                // the process alive.
                var collector = new Thread(() => Collect(listener, received)) { IsBackground = true };
                collector.Start();
                try
                {
                    Config.Set(Config.Telemetry, telemetry);
                    // The address is given as host:port without a scheme, pointing the client at
                    // the local listener.
                    Config.Set(TelemetryClient.AddressSetting, $"127.0.0.1:{port}");
                    var document = AddinTestContext.OpenScene(Scene);
                    using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Production })
                    {
                        options.ResolutionModel.RatioMode = VRayResolutionRatio.Widescreen;
                        options.ResolutionModel.Width = 320;
                        StartRender(options, document);
                        WaitForRenderEnd(options);
                    }

                    if (!telemetry)
                    {
                        // Absence can only be checked by waiting, so one second with nothing
                        // received counts as no telemetry.
                        Assert.False(received.TryTake(out _, TimeSpan.FromSeconds(1)), "nothing is sent with telemetry off");
                        return;
                    }

                    // The collection hands out posts in arrival order, so the start event must
                    // come before the end event.
                    Assert.True(received.TryTake(out var start, Timeout), "render start event");
                    Assert.True(received.TryTake(out var end, Timeout), "render end event");
                    Assert.Equal("render_start", start.Key);
                    // The start body holds two length-delimited protobuf messages back to back,
                    // settings then plugin counts, so both are read from one stream in that order.
                    using (var body = new MemoryStream(start.Value))
                    {
                        var settings = VRaySettings.Parser.ParseDelimitedFrom(body);
                        var plugins = VRayPlugins.Parser.ParseDelimitedFrom(body);
                        Assert.Equal(320, settings.SettingsOutput.ImgWidth);
                        Assert.Equal(180, settings.SettingsOutput.ImgHeight);
                        // Two Node and two GeomStaticMesh plugins, matching the scene's two mesh
                        // elements.
                        Assert.Equal(2u, plugins.Node);
                        Assert.Equal(2u, plugins.GeomStaticMesh);
                    }
                    Assert.Equal("render_end", end.Key);
                    // The end body is one delimited message whose State must be Ok.
                    Assert.Equal(EventRenderEnd.Types.State.Ok, EventRenderEnd.Parser.ParseDelimitedFrom(new MemoryStream(end.Value)).State);
                }
                finally
                {
                    Config.Set(Config.Telemetry, savedTelemetry);
                    // A setting that was absent comes back as null and is restored as an empty
                    // string.
                    Config.Set(TelemetryClient.AddressSetting, savedAddress ?? string.Empty);
                    // Stopping the listener makes the blocked GetContext in Collect throw, which
                    // ends that thread.
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void SelectedViewIsTheOneExportedAndTheRibbonHearsOfTheChange()
        {
            var document = AddinTestContext.OpenScene("two-views.scene.json");
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Export })
            {
                var changed = new List<string>();
                // The ribbon follows RenderOptions through PropertyChanged, so every raised
                // property name is recorded.
                options.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
                Assert.Equal(new[] { "{3D}", "Back" }, options.AllViews.Select(v => v.ToString()));

                // Picks "Back" instead of the default 3D view.
                options.SelectedView = options.AllViews[1];
                Render(options, document);

                Assert.Contains(nameof(RenderOptions.SelectedView), changed);
                var scene = ParseVRScene(File.ReadAllText(Path.ChangeExtension(document.PathName, ".vrscene")));
                // The eye is at (0, 20, 6), whereas the default view in the export test sits at
                // (0, -20, 6), so the picked view is the one exported.
                Assert.Equal(new[] { 0.0, 20, 6 }, Numbers(scene["RenderView RenderView"]["transform"]).Skip(9));
            }
        }

        /// <summary>
        /// What the view button does: the popup lists the project's views, then the views are
        /// updated; a view picked in the popup and then deleted leaves the project.
        /// </summary>
        [Fact]
        public void ViewPickedInThePopupIsOneOfTheProjectsViews()
        {
            var document = AddinTestContext.OpenScene("two-views.scene.json");
            using (var options = new RenderOptions(document))
            {
                // The popup keeps this list instance; the assertions below read it after the
                // updates, so the updates must change it in place.
                var popupViews = options.AllViews;
                options.UpdateViews(document);
                options.SelectedView = popupViews[1];
                // Removing the selected view's id takes it out of the same list and moves the
                // selection to a view that remains.
                options.RemoveView(popupViews[1].RevitObject.Id);

                Assert.Equal(new[] { "{3D}" }, popupViews.Select(v => v.ToString()));
                // Same object: the selection moved to the instance still in the list, not to a
                // copy.
                Assert.Same(popupViews[0], options.SelectedView);
            }
        }

        [Fact]
        public void ArtificialLightsSwitchOnInARunningInteractiveRender()
        {
            var document = AddinTestContext.OpenScene(Scene);
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Interactive })
            {
                StartRender(options, document);
                PumpUntil(() => options.RTIsRunning);
                // In interactive mode the sphere light is exported even with artificial lights
                // off, but disabled.
                var light = options.InteractiveUpdates.Renderer.GetPlugins().Single(p => p.Gettype() == "LightSphere");
                Assert.Equal(false, light.GetValue("enabled"));

                options.UseArtificialLights = true;
                // The same plugin object is polled, so this passes only if that plugin itself gets
                // enabled.
                PumpUntil(() => true.Equals(light.GetValue("enabled")));
            }
        }

        /// <summary>
        /// Two IES lights name the same profile file and two have none; deleting one of each pair in
        /// a running interactive render leaves the profile of the other in place.
        /// </summary>
        [Fact]
        public void DeletedIesLightLeavesTheProfileOfAnotherLight()
        {
            var document = AddinTestContext.OpenScene("material-and-light-kinds.scene.json");
            var previousDirectory = Environment.CurrentDirectory;
            // The scene names the profile by a path relative to the current folder.
            Environment.CurrentDirectory = Path.GetDirectoryName(document.PathName);
            // Written in the scene's folder, which is now the current directory, under the
            // relative name the scene gives for the shared profile.
            File.WriteAllText("shared.ies", "IESNA:LM-63-1995\n");
            try
            {
                using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Interactive })
                {
                    StartRender(options, document);
                    PumpUntil(() => options.RTIsRunning);
                    // The lights expected to survive are picked by position before anything is
                    // deleted.
                    var kept = options.InteractiveUpdates.Renderer.GetPlugins<VRay.Plugins.LightIESMax>()
                        .Where(l => l.Transform.Offset == new Vector(80, 0, 8) || l.Transform.Offset == new Vector(60, 0, 8)).ToList();

                    // Delete returns the removed ids, which become the deleted set of the change
                    // event, as the host would raise it.
                    var deleted = document.Delete(new ElementId(1306)).Concat(document.Delete(new ElementId(1308))).ToList();
                    options.OnDocumentChanged(new DocumentChangedEventArgs(document, new ElementId[0], new ElementId[0], deleted, new[] { "Delete" }));
                    // The add-in applies document changes at the host's Idling, so this raise runs
                    // them before the checks.
                    AddinTestContext.Host.RaiseIdling();

                    // Three IES lights remain after the deletion, and each kept light's profile
                    // file still exists on disk.
                    Assert.Equal(3, options.InteractiveUpdates.Renderer.GetPlugins<VRay.Plugins.LightIESMax>().Count());
                    Assert.All(kept, l => Assert.True(File.Exists(l.IesFile)));
                }
            }
            finally
            {
                // The current directory is process-wide, so it is restored whatever happened.
                Environment.CurrentDirectory = previousDirectory;
            }
        }

        /// <summary>
        /// A VRayScene family instance, of a type named otherwise than the family, whose file is set
        /// gets the file's box and size from the project's scene helper at the host's next Idling.
        /// </summary>
        [Fact]
        public void VRaySceneInstanceTakesTheBoxOfItsFileAtIdling()
        {
            var document = AddinTestContext.OpenScene("vrayscene-family.scene.json");
            var file = Path.Combine(Path.GetDirectoryName(document.PathName), "box.vrscene");
            // The mesh spans (-1, 0, 0) to (1, 4, 6) and the node lifts it by 1 in z. The expected
            // box is therefore x -1..1, y 0..4, z 1..7, with width 2, depth 4 and height 6.
            File.WriteAllText(file, string.Join("\n",
                "SettingsUnitsInfo units {", "meters_scale=0.3048;", "}",
                "GeomStaticMesh box {", "vertices=ListVector(Vector(-1, 0, 0), Vector(1, 4, 6));", "}",
                "Node box_node {", "geometry=box;", "transform=Transform(Matrix(Vector(1, 0, 0), Vector(0, 1, 0), Vector(0, 0, 1)), Vector(0, 0, 1));", "}"));
            using (var options = new RenderOptions(document))
            {
                // The opened event is raised first, as the host raises it before any change to the
                // document.
                options.OnDocumentOpened(new DocumentOpenedEventArgs(document));
                var instance = document.GetElement(new ElementId(1000));
                instance.SetString("File (*.vrscene)", file);
                // A Modify event lists the instance as changed; the box values are expected only
                // after the following Idling.
                options.OnDocumentChanged(new DocumentChangedEventArgs(document, new ElementId[0], new[] { instance.Id }, new ElementId[0], new[] { "Modify" }));
                AddinTestContext.Host.RaiseIdling();

                var names = new[] { "MinX", "MinY", "MinZ", "MaxX", "MaxY", "MaxZ", "Width", "Depth", "Height" };
                // Values are rounded to 4 decimals so floating error in the read sizes does not
                // matter.
                Assert.Equal(new[] { -1.0, 0, 1, 1, 4, 7, 2, 4, 6 }, names.Select(n => Math.Round(instance.GetDouble(n).Value, 4)));
            }
        }

        [Fact]
        public void SwarmToggleIsKeptOnTheProjectAndItsNodesComeFromTheSwarmServer()
        {
            // A local swarm server answering with the two nodes added below.
            var server = new Stubs.SwarmServer().Start();
            server.Nodes.Add(new Stubs.SwarmNode { hostname = "a", tags = new[] { "gpu", "office" }, cpuCount = 8, gpuCount = 1, cpuUtilization = 20 });
            server.Nodes.Add(new Stubs.SwarmNode { hostname = "b", tags = new[] { "office" }, cpuCount = 4, cpuUtilization = 60 });
            var document = AddinTestContext.OpenScene(Scene);
            try
            {
                using (var options = new RenderOptions(document))
                {
                    var swarm = options.SwarmModel;
                    var changed = new List<string>();
                    swarm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
                    var enabled = swarm.SwarmEnabled;
                    // The value is flipped from whatever the project held, so the check works for
                    // either stored state.
                    swarm.SwarmEnabled = !swarm.SwarmEnabled;
                    swarm.UseAutoDiscovery = false;
                    // Auto discovery is off, so the nodes are asked of this address.
                    swarm.MasterNodeIPAddress = "127.0.0.1:" + server.Port;

                    Assert.Contains(nameof(SwarmModel.SwarmEnabled), changed);
                    // The toggle is stored as the document property "swarmEnabled" in the Swarm
                    // scope, as the bool's text, for example "True".
                    Assert.Equal((!enabled).ToString(), options.project.GetDocProperty("swarmEnabled", "Swarm Enabled", "", Chaos.VRay4Revit.Addin.DataContainers.PropertyScope.Swarm).Value);
                    // Result blocks until the node list arrives. "office" covers both nodes: count
                    // 2, CPUs 8 + 4 = 12, utilization (20 + 60) / 2 = 40. "gpu" covers only node
                    // a, with one GPU.
                    var tags = swarm.GetAllNodeTags().Result.ToDictionary(t => t.TagName);
                    Assert.Equal(2, tags["office"].TotalNodeCount);
                    Assert.Equal(12, tags["office"].TotalCpuCount);
                    Assert.Equal(40, tags["office"].AverageCpuUtilization);
                    Assert.Equal(1, tags["gpu"].TotalGpuCount);
                }
            }
            finally
            {
                // The server is stopped even when an assertion fails.
                server.Stop();
            }
        }

        /// <summary>
        /// The cloud button's path past its check for the client: the scene and its colour corrections are
        /// exported and handed to the client that vcloud.json names, here the stand-in, which records the job.
        /// </summary>
        [Fact]
        public void CloudRenderSubmitsTheExportedSceneToTheCloudClient()
        {
            var bin = Path.GetDirectoryName(typeof(RenderPipelineTests).Assembly.Location);
            // The client records jobs in jobs.txt beside the test assembly; the file is deleted
            // first so an old record cannot satisfy the wait.
            var jobs = Path.Combine(bin, "jobs.txt");
            File.Delete(jobs);
            // The client's folder sits beside the add-in's own application-data folder (RevitPaths is internal).
            var appDataDir = (string)typeof(RenderOptions).Assembly.GetType("Chaos.VRay4Revit.Addin.DataContainers.RevitPaths").GetProperty("AppDataDir").GetValue(null);
            var clientFolder = Path.Combine(Path.GetDirectoryName(appDataDir), "vcloud", "client");
            Directory.CreateDirectory(clientFolder);
            // vcloud.json names the executable the add-in launches for a cloud render.
            File.WriteAllText(Path.Combine(clientFolder, "vcloud.json"), new JObject { ["executable"] = Path.Combine(bin, "CloudClient.exe") }.ToString());
            try
            {
                var document = AddinTestContext.OpenScene(Scene);
                using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Cloud })
                {
                    options.ResolutionModel.RatioMode = VRayResolutionRatio.Widescreen;
                    options.ResolutionModel.Width = 320;
                    Render(options, document);

                    // The job counts as written once the file ends with a newline; SpinUntil polls
                    // until then or Timeout.
                    Assert.True(SpinWait.SpinUntil(() => File.Exists(jobs) && File.ReadAllText(jobs).EndsWith(Environment.NewLine), Timeout), "the client recorded the job");
                    // One tab-separated job line: view name, width, height and mode, then the
                    // scene path and its size, then the colour-correction path and its size.
                    var job = File.ReadAllLines(jobs).Single().Split('\t');
                    Assert.Equal(new[] { "Example 3D", "320", "180", "progressive" }, job.Take(4));
                    Assert.Equal(Path.GetFileNameWithoutExtension(document.Title) + ".vrscene", Path.GetFileName(job[4]));
                    Assert.Equal(Path.ChangeExtension(job[4], ".vccglb"), job[6]);
                    Assert.True(long.Parse(job[5]) > 0 && long.Parse(job[7]) > 0, "both files have content");
                }
            }
            finally
            {
                File.Delete(Path.Combine(clientFolder, "vcloud.json"));
            }
        }

        [Fact]
        public void RenderWithoutA3DViewFailsWithALoggedError()
        {
            var document = AddinTestContext.OpenScene("render-no-3d-view.scene.json");
            using (var options = new RenderOptions(document))
            {
                // Fails at once; InteractiveUpdates stays null, so no renderer was set up.
                Assert.Equal(Result.Failed, options.InvokeRender(document));

                Assert.Contains(options.RenderLog.Messages, m => m.Level == LogSeverity.Error && m.Message.Contains("No 3D view"));
                Assert.Null(options.InteractiveUpdates);
            }
        }

        [Fact]
        public void ExportOfAnUnsavedDocumentFailsWithALoggedError()
        {
            var document = AddinTestContext.OpenScene(Scene);
            var folder = Path.GetDirectoryName(document.PathName);
            // A document that was never saved has no path; the stand-in sets it only when loading.
            typeof(Document).GetProperty(nameof(Document.PathName)).SetValue(document, string.Empty);
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Export })
            {
                Assert.Equal(Result.Failed, options.InvokeRender(document));

                Assert.Contains(options.RenderLog.Messages, m => m.Level == LogSeverity.Error && m.Message.Contains("file name for the exported"));
                Assert.False(options.RenderInProgress);
                // Besides the logged error, nothing is left running and no .vrscene is written to
                // the folder.
                Assert.Empty(Directory.GetFiles(folder, "*.vrscene"));
            }
        }

        // ---- helpers ----

        /// <summary>Exports the scene's view to a .vrscene and checks the renderer holding the exported plugins.</summary>
        private static void Export(Action<RenderOptions> configure, Action<VRayRenderer> check)
        {
            // Each call opens its own document, so settings from one export cannot leak into
            // another.
            var document = AddinTestContext.OpenScene(Scene);
            using (var options = new RenderOptions(document) { RenderEngineMode = VRayRenderEngineMode.Export })
            {
                configure(options);
                Render(options, document);
                // The renderer is inspected before the using block disposes the options.
                check(options.InteractiveUpdates.Renderer);
            }
        }

        /// <summary>
        /// InvokeRender, as the render commands call it. Under Mono (no WPF) BeginRender fails at its call
        /// to the WPF window manager, which InvokeRender reports. Depending on how the runtime compiles
        /// BeginRender, that happens after it started the renderer (its VRAY_OLD_BUMP_REFL line is
        /// logged just before) or before anything in it ran; then the render is started as BeginRender
        /// starts it, through InteractiveUpdates.Start.
        /// </summary>
        private static void StartRender(RenderOptions options, Document document)
        {
            if (options.InvokeRender(document) == Result.Succeeded)
                return;
            // The renderer's thread may still be logging, so the messages are read from a copy.
            var messages = options.RenderLog.Messages.ToArray();
            // A failure other than the WindowsManager one fails here, since that error must be in
            // the log.
            Assert.Contains(messages, m => m.Level == LogSeverity.Error && m.Message.Contains("WindowsManager"));
            if (!messages.Any(m => m.Message.StartsWith("Setting VRAY_OLD_BUMP_REFL")))
                options.InteractiveUpdates.Start();
        }

        /// <summary>InvokeRender, as the render commands call it; a failure shows the errors it logged.</summary>
        private static void Render(RenderOptions options, Document document)
        {
            var result = options.InvokeRender(document);
            Assert.True(result == Result.Succeeded,
                result + ": " + string.Join("; ", options.RenderLog.Messages.Where(m => m.Level == LogSeverity.Error).Select(m => m.Message)));
        }

        /// <summary>
        /// Gettype gives each plugin's class name; the list keeps the renderer's order and
        /// duplicates.
        /// </summary>
        private static List<string> PluginTypes(VRayRenderer renderer) => renderer.GetPlugins().Select(p => p.Gettype()).ToList();

        private static void WaitForRenderEnd(RenderOptions options)
        {
            var renderer = options.InteractiveUpdates.Renderer;
            var clock = Stopwatch.StartNew();
            // Waits while the renderer is active, still IDLE_INITIALIZED (not yet started) or
            // RenderInProgress holds, in 10 ms sleeps, up to Timeout.
            while ((VRayRenderer.IsActiveState(renderer.GetState()) || renderer.GetState() == VRayRenderer.RendererState.IDLE_INITIALIZED || options.RenderInProgress)
                   && clock.Elapsed < Timeout)
                Thread.Sleep(10);
            // Only RenderInProgress decides the outcome, so a renderer stuck in another state
            // fails here after the timeout.
            Assert.False(options.RenderInProgress, "the render ended in time");
        }

        /// <summary>
        /// Runs the test thread's dispatcher, where RenderOptions queues its interactive updates,
        /// until the condition holds.
        /// </summary>
        private static void PumpUntil(Func<bool> condition)
        {
            // The dispatcher of the calling thread, which must be the thread that created
            // RenderOptions for its queued work to run here.
            var dispatcher = Dispatcher.CurrentDispatcher;
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < Timeout)
            {
                // Each frame runs until the dispatcher is idle for a short while.
                var frame = new DispatcherFrame();
                // SystemIdle is the lowest dispatcher priority, so the tick that ends the frame
                // runs only after higher-priority queued work.
                var idle = new DispatcherTimer(TimeSpan.FromMilliseconds(10), DispatcherPriority.SystemIdle, (s, e) => frame.Continue = false, dispatcher);
                idle.Start(); // Mono's constructor leaves the timer stopped.
                try
                {
                    // PushFrame runs queued work until the idle tick sets Continue to false.
                    Dispatcher.PushFrame(frame);
                }
                catch (Exception e) when ((e.InnerException ?? e) is TypeLoadException)
                {
                    // The progress window that the render opens through the dispatcher is a WPF
                    // window, which Mono cannot load; the pump goes on without it.
                }
                finally
                {
                    // Each frame's timer is stopped so timers from earlier frames cannot end later
                    // frames early.
                    idle.Stop();
                }
            }
            // The condition is checked once more, so a timeout fails with a message instead of
            // returning quietly.
            Assert.True(condition(), "condition reached in time");
        }

        private static Dictionary<string, Dictionary<string, string>> ParseVRScene(string text)
        {
            // Multiline anchors ^ at line starts and Singleline lets .*? cross lines, so a block
            // runs from "Type name {" to the first "}" that starts a line. Its body is split on
            // ";\n" and each part at its first '=', for example "geometry=Mesh1;\n" gives geometry
            // → Mesh1.
            return Regex.Matches(text, @"^(\w+ \S+) \{\n(.*?)^\}", RegexOptions.Multiline | RegexOptions.Singleline).Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Split(new[] { '=' }, 2)).ToDictionary(kv => kv[0], kv => kv[1]));
        }

        /// <summary>
        /// Builds the same "Type name" key that ParseVRScene uses.
        /// </summary>
        private static Dictionary<string, string> Referenced(Dictionary<string, Dictionary<string, string>> scene, string type, string name) => scene[type + " " + name];

        /// <summary>
        /// Follows the node's material to its MtlSingleBRDF, then that plugin's brdf to a
        /// BRDFVRayMtl, and returns its diffuse text.
        /// </summary>
        private static string Diffuse(Dictionary<string, Dictionary<string, string>> scene, string material)
        {
            var brdf = Referenced(scene, "MtlSingleBRDF", material)["brdf"];
            return Referenced(scene, "BRDFVRayMtl", brdf)["diffuse"];
        }

        /// <summary>
        /// Matches signed decimals with an optional exponent, for example "Vector(1, -0.5, 2E-3)"
        /// gives 1, -0.5 and 0.002.
        /// </summary>
        private static double[] Numbers(string value) =>
            Regex.Matches(value, @"-?\d+(\.\d+)?(E-?\d+)?").Cast<Match>().Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// The count is checked first, so a missing or extra number fails before any value
        /// comparison.
        /// </summary>
        private static void AssertNumbers(string value, params double[] expected)
        {
            var actual = Numbers(value);
            Assert.Equal(expected.Length, actual.Length);
            for (var i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], actual[i], 4);
        }

        private static int[] PngSize(string file)
        {
            // A PNG starts with an 8-byte signature and the IHDR chunk's length and type, so width
            // and height are the big-endian ints at bytes 16 and 20.
            var header = new byte[24];
            using (var stream = File.OpenRead(file))
                stream.Read(header, 0, header.Length);
            Func<int, int> bigEndian = at => (header[at] << 24) | (header[at + 1] << 16) | (header[at + 2] << 8) | header[at + 3];
            return new[] { bigEndian(16), bigEndian(20) };
        }

        private static string EmbeddedQualityFile()
        {
            var assembly = typeof(RenderOptions).Assembly;
            // Single requires exactly one resource whose name ends with VRayPlugins.json.
            var name = assembly.GetManifestResourceNames().Single(n => n.EndsWith("VRayPlugins.json"));
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                return reader.ReadToEnd();
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port; stopping the probe frees it for the
            // HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static void Collect(HttpListener listener, BlockingCollection<KeyValuePair<string, byte[]>> received)
        {
            try
            {
                while (listener.IsListening)
                {
                    // Blocks until a request arrives or the listener stops.
                    var context = listener.GetContext();
                    using (var body = new MemoryStream())
                    {
                        context.Request.InputStream.CopyTo(body);
                        // The event name comes from the telemetry header, so the assertions can
                        // tell start posts from end posts.
                        received.Add(new KeyValuePair<string, byte[]>(context.Request.Headers[TelemetryClient.EventHeader], body.ToArray()));
                    }
                    // Closing the response answers the client so its request completes.
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // Stopping the listener ends GetContext.
            }
        }
    }
}
