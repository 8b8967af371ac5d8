// Stand-in for the RPC content wrapper (not the real product): no content library; content is only what code registers in RPCClient.Content.
using System;
using System.Collections.Generic;

namespace ArchVision.RPCPluginWrapper
{
    public class RPCClientData
    {
        public RPCClientData(string pluginName, string company, string version) { PluginName = pluginName; Company = company; Version = version; }
        public string PluginName { get; }
        public string Company { get; }
        public string Version { get; }
        public string IniPath { get; set; }
        public string DllPath { get; set; }
        public string RpcPath { get; set; }
    }

    /// <summary>What an RPC id resolves to: its name, mesh and view textures.</summary>
    public class RPCContent
    {
        public string Name;
        public RPCMesh Mesh;
        public RPCTexture[] Textures;
        public RPCTextureMesh TextureMesh;
    }

    public class RPCClient
    {
        /// <summary>The content known by id. Empty unless code adds to it: the real content library is not here.</summary>
        public static readonly Dictionary<string, RPCContent> Content = new Dictionary<string, RPCContent>();

        public RPCClient(RPCClientData data) { Data = data ?? throw new ArgumentNullException(nameof(data)); }
        public RPCClientData Data { get; }
    }

    /// <summary>One placed RPC. Any non-empty id is accepted; an id with no registered content has no mesh and no textures.</summary>
    public class RPCInstance : IDisposable
    {
        private string id;
        public double Height { get; private set; }
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        public bool setRPCId(string rpcId)
        {
            if (string.IsNullOrEmpty(rpcId)) return false;
            id = rpcId;
            return true;
        }

        private RPCContent Found => id != null && RPCClient.Content.TryGetValue(id, out var c) ? c : null;

        public string GetName() => Found?.Name ?? id;
        public void SetHeight(double height) { Height = height; }
        public void SetParameter(string key, string value) { Parameters[key] = value; }

        /// <summary>The content is the same from every view direction.</summary>
        public RPCMesh GetMesh(double viewX, double viewY, double viewZ) => Found?.Mesh;

        public void GetTextures(double viewX, double viewY, double viewZ, ref int quality, ref RPCTexture[] textures, ref RPCTextureMesh textureMesh)
        {
            var c = Found;
            if (c == null) return;
            textures = c.Textures;
            textureMesh = c.TextureMesh;
        }

        public void Dispose() { }
    }

    public class RPCMesh : IDisposable
    {
        public struct Vertex { public double x, y, z; public Vertex(double x, double y, double z) { this.x = x; this.y = y; this.z = z; } }
        public struct Face { public int v0, v1, v2; public Face(int v0, int v1, int v2) { this.v0 = v0; this.v1 = v1; this.v2 = v2; } }

        private readonly Vertex[] vertices;
        private readonly Face[] faces;
        public RPCMesh(Vertex[] vertices, Face[] faces) { this.vertices = vertices; this.faces = faces; }

        public Vertex[] GetVertices() => vertices;
        public Face[] GetFaces() => faces;
        public int GetNumVerts() => vertices.Length;
        public int GetNumFaces() => faces.Length;
        public void Dispose() { }
    }

    public class RPCTextureMesh : IDisposable
    {
        public struct Vertex { public double x, y; public Vertex(double x, double y) { this.x = x; this.y = y; } }
        public struct Face { public int v0, v1, v2, textureIndex; public Face(int v0, int v1, int v2, int textureIndex) { this.v0 = v0; this.v1 = v1; this.v2 = v2; this.textureIndex = textureIndex; } }

        private readonly Vertex[] vertices;
        private readonly Face[] faces;
        public RPCTextureMesh(Vertex[] vertices, Face[] faces) { this.vertices = vertices; this.faces = faces; }

        public Vertex[] GetVertices() => vertices;
        public Face[] GetFaces() => faces;
        public int GetNumVertices() => vertices.Length;
        public void Dispose() { }
    }

    /// <summary>One texture with channels of packed bytes: diffuse is RGB (3 bytes a pixel), transparency 1 byte a pixel.</summary>
    public class RPCTexture : IDisposable
    {
        public enum CHANNEL_CODE { DIFFUSE_CHANNEL, TRANSPARENCY }
        /// <summary>The stand-in keeps one resolution, so the scale asked for does not change the data.</summary>
        public enum SCALE_CODE { CHAOS_MULTIPLIED_2 }

        private readonly int width, height;
        private readonly Dictionary<CHANNEL_CODE, byte[]> channels;
        public RPCTexture(int width, int height, Dictionary<CHANNEL_CODE, byte[]> channels) { this.width = width; this.height = height; this.channels = channels; }

        public bool HasChannel(CHANNEL_CODE channel) => channels.ContainsKey(channel);

        public void data(ref byte[] bytes, CHANNEL_CODE channel, SCALE_CODE scale, ref int width, ref int height)
        {
            if (!channels.TryGetValue(channel, out var b)) { width = height = 0; return; }
            bytes = (byte[])b.Clone();
            width = this.width;
            height = this.height;
        }

        public void Dispose() { }
    }
}
