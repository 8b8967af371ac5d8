/*
 * Drives the add-in's asset editor server through a gRPC client on loopback, checking each answer
 * against what the server returns and what the document stores. The constructor opens a scene,
 * wraps it in a RenderOptions project, starts a server whose provider returns that project, and
 * connects a channel to the server's port. Edits made through the client are compared with the
 * project's own answers and then, after the host raises Idling, with the material plugins read
 * from the document's extensible storage. Dispose closes the channel first, then the server unless
 * a test has already shut it down, and then disposes the project.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;
using Grpc.Core;
using Xunit;

namespace Chaos.VRay4Revit.Tests
{
    /// <summary>
    /// The asset editor: a gRPC client on loopback against the server the add-in starts, with the
    /// project (RenderOptions) as the context behind it. The add-in's own provider (AppGlobals)
    /// hands out the ribbon's current project, and the ribbon is WPF; this provider hands out the
    /// project directly, which is all the server reads from it.
    /// </summary>
    public sealed class AssetEditorTests : IDisposable
    {
        /// <summary>
        /// Holds whatever context it is given; the constructor sets it once to the test's project.
        /// </summary>
        private sealed class ProjectProvider : IAssetEditorContextProvider
        {
            public IAssetEditorContext Context { get; set; }
        }

        /// <summary>
        /// Read again by StoredPlugins and used for its folder, where the .vrmat files are written.
        /// </summary>
        private readonly Document document;
        private readonly RenderOptions project;
        private readonly AssetEditorServer server;
        private readonly Channel channel;
        private readonly Host.HostClient client;
        /// <summary>
        /// Set by the event-stream test before it shuts the server down itself, so Dispose does not
        /// shut it down a second time.
        /// </summary>
        private bool serverShutDown;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own scene, project,
        /// server and channel.
        /// </summary>
        public AssetEditorTests()
        {
            document = AddinTestContext.OpenScene("two-materials-and-light.scene.json");
            project = new RenderOptions(document);
            server = new AssetEditorServer(new ProjectProvider { Context = project });
            server.Start();
            // The channel is built after Start and targets server.Port on loopback without TLS.
            channel = new Channel("127.0.0.1", server.Port, ChannelCredentials.Insecure);
            client = new Host.HostClient(channel);
        }

        public void Dispose()
        {
            // The channel gets up to 5 seconds to close before the server is shut down.
            channel.ShutdownAsync().Wait(TimeSpan.FromSeconds(5));
            if (!serverShutDown) server.ShutdownSync();
            project.Dispose();
        }

        /// <summary>
        /// Computed again on every read, so each call gets 10 seconds from the moment it is made.
        /// </summary>
        private static DateTime Deadline => DateTime.UtcNow.AddSeconds(10);

        [Fact]
        public void CreateReadSetParameterAndDelete()
        {
            // The second create asks for the taken name "/Oak", and the server answers with
            // "/Oak#1" instead of refusing.
            var created = client.CreatePlugin(new CreatePluginRequest { Plugin = Material("/Oak", "Color(0.5, 0.25, 0.125)") }, deadline: Deadline);
            var second = client.CreatePlugin(new CreatePluginRequest { Plugin = Material("/Oak", "Color(1, 1, 1)") }, deadline: Deadline);

            Assert.True(created.SuccessStatus);
            Assert.Equal("/Oak", created.Name);
            Assert.Equal("/Oak#1", second.Name);
            var read = client.GetPlugin(new GetPluginRequest { Name = "/Oak" }, deadline: Deadline).Plugin;
            Assert.Equal("BRDFVRayMtl", read.Class);
            Assert.Equal("Color(0.5, 0.25, 0.125)", read.Parameters["diffuse"]);
            Assert.Equal("color", read.ParameterTypes["diffuse"]);

            // The answer is not checked; the effect is checked by reading the plugin back.
            client.SetParameter(new SetParameterRequest { Parameter = new VRayPluginParameter { PluginName = "/Oak", ParameterName = "diffuse", ParameterValue = "Color(0, 0.5, 0)", ParameterType = "color" } }, deadline: Deadline);

            Assert.Equal("Color(0, 0.5, 0)", client.GetPlugin(new GetPluginRequest { Name = "/Oak" }, deadline: Deadline).Plugin.Parameters["diffuse"]);
            Assert.Equal(new[] { "/Oak", "/Oak#1" }, client.GetPlugins(new GetPluginsRequest(), deadline: Deadline).PluginMap.Values.Keys.OrderBy(k => k));
            // The document's storage is read only after Idling is raised, the point at which the
            // test expects the project's edits to have reached it.
            AddinTestContext.Host.RaiseIdling();
            Assert.Equal("Color(0, 0.5, 0)", StoredPlugins().Single(p => p.Name == "/Oak").Parameters["diffuse"]);

            Assert.True(client.DeletePlugin(new DeletePluginRequest { Name = "/Oak" }, deadline: Deadline).SuccessStatus);

            // A deleted name reads back as a null plugin, not as an error.
            Assert.Null(client.GetPlugin(new GetPluginRequest { Name = "/Oak" }, deadline: Deadline).Plugin);
            AddinTestContext.Host.RaiseIdling();
            // Only the uniquely named copy is left in storage.
            Assert.Equal(new[] { "/Oak#1" }, StoredPlugins().Select(p => p.Name));
        }

        /// <summary>
        /// A taken name is refused unless the editor asks for a unique one; either way the plugins
        /// the project and the document hold match the answer.
        /// </summary>
        [Theory]
        [InlineData("/Walnut", false, true, "/Walnut", "/Pine,/Walnut")]
        [InlineData("/Pine", true, true, "/Pine#1", "/Pine,/Pine#1")]
        [InlineData("/Pine", false, false, "/Oak", "/Oak,/Pine")]
        public void RenamePlugin(string newName, bool generateUniqueName, bool success, string answeredName, string namesAfter)
        {
            // In every row "/Oak" is renamed while "/Pine" exists. A free name succeeds as given,
            // and a taken name with GenerateUniqueName gets "/Pine#1". A taken name without it
            // fails, answers the old name and leaves the names unchanged.
            client.CreatePlugin(new CreatePluginRequest { Plugin = Material("/Oak", "Color(0.5, 0.25, 0.125)") }, deadline: Deadline);
            client.CreatePlugin(new CreatePluginRequest { Plugin = Material("/Pine", "Color(1, 1, 1)") }, deadline: Deadline);

            var renamed = client.RenamePlugin(new RenamePluginRequest { OldName = "/Oak", NewName = newName, GenerateUniqueName = generateUniqueName }, deadline: Deadline);

            Assert.Equal(success, renamed.SuccessStatus);
            Assert.Equal(answeredName, renamed.Name);
            // Ordinal ordering puts "/Oak" before "/Pine" and "/Pine" before "/Pine#1", so the
            // joined string is stable.
            Assert.Equal(namesAfter, string.Join(",", client.GetPlugins(new GetPluginsRequest(), deadline: Deadline).PluginMap.Values.Keys.OrderBy(k => k, StringComparer.Ordinal)));
            // The answered name still carries the original diffuse, whether or not the rename
            // happened.
            Assert.Equal("Color(0.5, 0.25, 0.125)", client.GetPlugin(new GetPluginRequest { Name = answeredName }, deadline: Deadline).Plugin.Parameters["diffuse"]);
            AddinTestContext.Host.RaiseIdling();
            Assert.Equal(namesAfter, string.Join(",", StoredPlugins().Select(p => p.Name).OrderBy(k => k, StringComparer.Ordinal)));
        }

        /// <summary>
        /// A material made in the editor with two bitmaps it links to is saved to a .vrmat file and
        /// loaded back: the copy gets a free name for itself and its bitmaps, its links follow, and
        /// each bitmap's relative file is resolved beside the .vrmat.
        /// </summary>
        [Fact]
        public void SaveToVRMatAndLoadItBack()
        {
            // Both textures are named under the material's path, so the loaded copy's textures
            // become "/Oak#1/Bitmap" and "/Oak#1/Bump".
            var bitmap = new VRayPlugin { Name = "/Oak/Bitmap", Class = "TexBitmap", Type = "texture" };
            bitmap.Parameters["file"] = "wood.png";
            bitmap.ParameterTypes["file"] = "string";
            var bump = new VRayPlugin { Name = "/Oak/Bump", Class = "TexBitmap", Type = "texture" };
            bump.Parameters["file"] = "grain.png";
            bump.ParameterTypes["file"] = "string";
            var material = Material("/Oak", "Color(0.5, 0.25, 0.125)");
            material.Parameters["diffuse_tex"] = "/Oak/Bitmap";
            material.ParameterTypes["diffuse_tex"] = "plugin";
            material.Parameters["bump_map"] = "/Oak/Bump";
            material.ParameterTypes["bump_map"] = "plugin";
            material.Parameters["reflect_glossiness"] = "0.75";
            material.ParameterTypes["reflect_glossiness"] = "float";
            // The textures are created before the material that links to them.
            client.CreatePlugin(new CreatePluginRequest { Plugin = bitmap }, deadline: Deadline);
            client.CreatePlugin(new CreatePluginRequest { Plugin = bump }, deadline: Deadline);
            client.CreatePlugin(new CreatePluginRequest { Plugin = material }, deadline: Deadline);
            // Writing the .vrmat beside the document lets the relative "wood.png" resolve to that
            // same folder.
            var folder = Path.GetDirectoryName(document.PathName);
            var vrmat = Path.Combine(folder, "oak.vrmat");

            // The save answer is not checked; the file's existence is.
            client.SaveVRAsset(new SaveVRAssetRequest { PluginName = "/Oak", FilePath = vrmat, Preview = "" }, deadline: Deadline);
            var loaded = client.LoadVRAsset(new LoadVRAssetRequest { AssetFilePath = vrmat }, deadline: Deadline);

            Assert.True(File.Exists(vrmat));
            Assert.True(loaded.SuccessStatus);
            // "/Oak" still exists, so the loaded copy takes the next free name.
            Assert.Equal("/Oak#1", loaded.PluginName);
            var copy = client.GetPlugin(new GetPluginRequest { Name = "/Oak#1" }, deadline: Deadline).Plugin;
            Assert.Equal("BRDFVRayMtl", copy.Class);
            Assert.Equal("material", copy.Type);
            Assert.Equal("Color(0.5, 0.25, 0.125)", copy.Parameters["diffuse"]);
            Assert.Equal("0.75", copy.Parameters["reflect_glossiness"]);
            Assert.Equal("/Oak#1/Bitmap", copy.Parameters["diffuse_tex"]);
            // The top-level flag set by Material survives the save and load.
            Assert.True(copy.IsTopLevelPlugin());
            var bitmapCopy = client.GetPlugin(new GetPluginRequest { Name = "/Oak#1/Bitmap" }, deadline: Deadline).Plugin;
            Assert.Equal("TexBitmap", bitmapCopy.Class);
            Assert.Equal(Path.Combine(folder, "wood.png"), bitmapCopy.Parameters["file"]);
            var bumpCopy = client.GetPlugin(new GetPluginRequest { Name = "/Oak#1/Bump" }, deadline: Deadline).Plugin;
            Assert.Equal(Path.Combine(folder, "grain.png"), bumpCopy.Parameters["file"]);
            AddinTestContext.Host.RaiseIdling();
            // Storage keeps the link rewritten to the copy's bitmap name.
            Assert.Contains(StoredPlugins(), p => p.Name == "/Oak#1" && p.Parameters["diffuse_tex"] == "/Oak#1/Bitmap");
        }

        /// <summary>
        /// The editor's event stream gets notifications sent back to back, in order, and shutting
        /// the server down ends the stream although the editor sends nothing.
        /// </summary>
        [Fact]
        public void EditorEventStreamGetsTheNotificationsAndShutdownEndsIt()
        {
            // Disposing the call ends the client's side of the stream.
            using (var call = client.NotifyEventStream())
            {
                // Notifications are dropped until the server holds the stream.
                var next = call.ResponseStream.MoveNext();
                while (!next.Wait(50)) server.RefreshUI();

                // A refresh and a selection are sent back to back; the loop skips messages until
                // one carries a selection.
                server.RefreshUI();
                server.SelectPlugin("/Oak");
                while (call.ResponseStream.Current.SelectPlugin == null)
                {
                    // Each further message must arrive within 10 seconds.
                    Assert.True(call.ResponseStream.MoveNext().Wait(TimeSpan.FromSeconds(10)));
                }

                Assert.Equal("/Oak", call.ResponseStream.Current.SelectPlugin.Name);
                // Set before the shutdown so that Dispose skips it.
                serverShutDown = true;
                // Runs on a pool thread with a 10-second limit, so a shutdown that hangs on the
                // open stream fails the assertion instead of blocking the test.
                Assert.True(Task.Run(() => server.ShutdownSync()).Wait(TimeSpan.FromSeconds(10)));
            }
        }

        [Fact]
        public void UnknownPluginNameGivesFailureAnswers()
        {
            // Nothing is created here, so every request names a plugin the project does not have.
            var folder = Path.GetDirectoryName(document.PathName);
            var vrmat = Path.Combine(folder, "missing.vrmat");

            var deleted = client.DeletePlugin(new DeletePluginRequest { Name = "/Missing" }, deadline: Deadline);
            var renamed = client.RenamePlugin(new RenamePluginRequest { OldName = "/Missing", NewName = "/Other" }, deadline: Deadline);
            var read = client.GetPlugin(new GetPluginRequest { Name = "/Missing" }, deadline: Deadline);
            client.SaveVRAsset(new SaveVRAssetRequest { PluginName = "/Missing", FilePath = vrmat, Preview = "" }, deadline: Deadline);
            var loaded = client.LoadVRAsset(new LoadVRAssetRequest { AssetFilePath = vrmat }, deadline: Deadline);

            Assert.False(deleted.SuccessStatus);
            Assert.False(renamed.SuccessStatus);
            Assert.Equal("/Missing", renamed.Name);
            Assert.Null(read.Plugin);
            // Saving an unknown plugin writes no file, so the load that follows has no file to
            // read.
            Assert.False(File.Exists(vrmat));
            Assert.False(loaded.SuccessStatus);
            // The failed calls leave the project with no plugins.
            Assert.Empty(client.GetPlugins(new GetPluginsRequest(), deadline: Deadline).PluginMap.Values);
        }

        /// <summary>
        /// Builds a top-level BRDFVRayMtl material with only a colour-typed diffuse.
        /// </summary>
        private static VRayPlugin Material(string name, string diffuse)
        {
            var plugin = new VRayPlugin { Name = name, Class = "BRDFVRayMtl", Type = "material" };
            plugin.Parameters["diffuse"] = diffuse;
            plugin.ParameterTypes["diffuse"] = "color";
            plugin.SetIsTopLevelPlugin();
            return plugin;
        }

        /// <summary>
        /// The material plugins the document holds, as a project opened on it would read them.
        /// </summary>
        private VRayPlugin[] StoredPlugins()
        {
            // Opens a new storage object on the document each time and copies the plugins out
            // before it is disposed.
            using (var storage = new VRayExtensibleStorage(document))
                return storage.MaterialPlugins.ToArray();
        }
    }
}
