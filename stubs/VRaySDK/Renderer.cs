// Stand-in for the renderer SDK (not the real product): an in-memory scene of plugins, a simulated render and .vrscene export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using VRay.Plugins;

namespace VRay
{
    public enum LogLevelType { llt_error, llt_warning, llt_info, llt_debug }

    public class VRayException : Exception
    {
        public VRayException(string message, object error = null) : base(message) { Error = error; }
        public object Error { get; }
    }

    public class RendererOptions
    {
        public enum RenderMode { Production, Interactive }
        public string PluginLibraryPath { get; set; }
        public bool NoRenderLicensePreCheck { get; set; }
    }

    public class ExportSettings
    {
        public bool Compressed { get; set; }
        public bool HexArrays { get; set; }
        public bool HexTransforms { get; set; }
        public string HostAppString { get; set; }
    }

    public class RenderRegion
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(VRayRenderer.RendererState oldState, VRayRenderer.RendererState newState) { OldState = oldState; NewState = newState; }
        public VRayRenderer.RendererState OldState { get; }
        public VRayRenderer.RendererState NewState { get; }
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(string message, int progress, int total) { Message = message; Progress = progress; Total = total; }
        public string Message { get; }
        public int Progress { get; }
        public int Total { get; }
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string message, LogLevelType level) { Message = message; LogLevel = level; }
        public string Message { get; }
        public LogLevelType LogLevel { get; }
    }

    /// <summary>The frame buffer window; only its state is kept.</summary>
    public class VFB
    {
        public bool Shown { get; set; }
        public bool AlwaysOnTop { get; set; }
        public bool ProgressBarEnabled { get; private set; }
        public void EnableProgressBar(bool enable) => ProgressBarEnabled = enable;
        /// <summary>
        /// Always returns IntPtr.Zero here, as no window exists; the real frame buffer gives the
        /// native handle of its window.
        /// </summary>
        public IntPtr GetWindowHandle() => IntPtr.Zero;
        // The stand-in frame buffer has no colour corrections; it writes an empty set.
        public bool SaveColorCorrections(string fileName) { File.WriteAllText(fileName, "color_corrections {\n}\n"); return true; }
    }

    public static class Globals
    {
        public static string SDKLibraryPath { get; private set; }
        /// <summary>
        /// Only stores the path; the real SDK uses it to locate and load its native libraries.
        /// </summary>
        public static void SetSDKLibraryPath(string path) => SDKLibraryPath = path;
        public static void SetEnvVar(string name, string value) => Environment.SetEnvironmentVariable(name, value);
        // Versions are packed as major << 16 | minor << 8 | patch, taken from this assembly's version.
        public static int GetAPIVersion() => Packed(typeof(Globals).Assembly.GetName().Version);
        /// <summary>
        /// Returns the same packed number as GetAPIVersion here, whereas the real SDK reports the
        /// renderer's own version apart from the API version.
        /// </summary>
        public static int GetVRayVersion() => Packed(typeof(Globals).Assembly.GetName().Version);
        public static string GetVRayVersionDetails() => "Renderer SDK stand-in " + typeof(Globals).Assembly.GetName().Version.ToString(3);
        static int Packed(Version v) => (v.Major << 16) | ((v.Minor & 0xff) << 8) | (Math.Max(0, v.Build) & 0xff);
    }

    public class VRayRenderer : IDisposable
    {
        public enum RendererState { IDLE_INITIALIZED, IDLE_STOPPED, IDLE_ERROR, IDLE_FRAME_DONE, IDLE_DONE, PREPARING, RENDERING, RENDERING_PAUSED, RENDERING_AWAITING_CHANGES }

        readonly object sync = new object();
        // Plugins in creation order, and their parameter values, both by plugin name.
        readonly Dictionary<string, Plugin> plugins = new Dictionary<string, Plugin>();
        readonly List<string> order = new List<string>();
        readonly Dictionary<string, Dictionary<string, object>> values = new Dictionary<string, Dictionary<string, object>>();
        RendererState state = RendererState.IDLE_INITIALIZED;
        Thread renderThread;
        volatile bool stopRequested, paused;

        public VRayRenderer() : this(new RendererOptions()) { }
        /// <summary>
        /// The options are only kept: PluginLibraryPath is never used to load plugins and
        /// NoRenderLicensePreCheck has no effect, unlike the real SDK, where they set where plugins
        /// are loaded from and skip the licence check.
        /// </summary>
        public VRayRenderer(RendererOptions options) { Options = options ?? new RendererOptions(); }

        public RendererOptions Options { get; }
        public bool AutoCommit { get; set; } = true;
        public RendererOptions.RenderMode RenderMode { get; set; }
        public bool InProcess { get; } = true;
        public VFB Vfb { get; } = new VFB();
        public RenderRegion RenderRegion { get; private set; }

        public event EventHandler<StateChangedEventArgs> StateChanged;
        public event EventHandler<ProgressEventArgs> Progress;
        public event EventHandler<MessageEventArgs> LogMessage;

        internal Dictionary<string, object> ValuesOf(string name)
        {
            // A deleted plugin gets a detached dictionary, so setting its values changes nothing.
            lock (sync) { return values.TryGetValue(name, out var v) ? v : new Dictionary<string, object>(); }
        }

        // ---- plugins ----
        static Type PluginClass(string className) => typeof(Plugin).Assembly.GetType("VRay.Plugins." + className) is Type t && typeof(Plugin).IsAssignableFrom(t) ? t : null;

        Plugin Create(string className, string name)
        {
            lock (sync)
            {
                if (name == null)
                {
                    name = className;
                    for (int i = 1; plugins.ContainsKey(name); i++) name = className + "@" + i;
                }
                if (plugins.ContainsKey(name)) return null;
                var plugin = (Plugin)Activator.CreateInstance(PluginClass(className) ?? typeof(Plugin));
                plugin.renderer = this; plugin.name = name; plugin.type = className;
                plugins[name] = plugin; order.Add(name); values[name] = new Dictionary<string, object>();
                return plugin;
            }
        }

        public T NewPlugin<T>(string name = null) where T : Plugin => (T)Create(typeof(T).Name, name);

        public Plugin GetPlugin(string name)
        {
            if (name == null) return null;
            lock (sync) return plugins.TryGetValue(name, out var p) ? p : null;
        }
        public T GetPlugin<T>(string name) where T : Plugin => GetPlugin(name) as T;

        public T GetOrCreatePlugin<T>(string name) where T : Plugin => GetPlugin<T>(name) ?? NewPlugin<T>(name);
        public Plugin GetOrCreatePlugin(string className, string name) => GetPlugin(name) is Plugin p && p.Gettype() == className ? p : Create(className, name);

        public IEnumerable<Plugin> GetPlugins()
        {
            lock (sync) return order.Select(n => plugins[n]).ToList();
        }
        public IEnumerable<T> GetPlugins<T>() where T : Plugin => GetPlugins().OfType<T>().Where(p => p.Gettype() == typeof(T).Name).ToList();
        public IEnumerable<Plugin> GetPlugins(string className) => GetPlugins().Where(p => p.Gettype() == className).ToList();

        public T GetInstanceOf<T>() where T : Plugin => GetPlugins<T>().FirstOrDefault();
        public Plugin GetInstanceOf(string className) => GetPlugins(className).FirstOrDefault();
        public T GetInstanceOrCreate<T>(string name = null) where T : Plugin => GetInstanceOf<T>() ?? NewPlugin<T>(name);
        public Plugin GetInstanceOrCreate(string className, string name = null) => GetInstanceOf(className) ?? Create(className, name);

        public bool DeletePlugin(string name)
        {
            lock (sync)
            {
                if (name == null || !plugins.Remove(name)) return false;
                order.Remove(name); values.Remove(name);
                return true;
            }
        }
        public bool DeletePlugin(Plugin plugin) => plugin != null && plugin.renderer == this && GetPlugin(plugin.GetName()) == plugin && DeletePlugin(plugin.GetName());

        /// <summary>Points every parameter that refers to oldPlugin at newPlugin.</summary>
        public bool ReplacePlugin(Plugin oldPlugin, Plugin newPlugin)
        {
            if (oldPlugin == null) return false;
            lock (sync)
            {
                foreach (var pv in values.Values)
                    foreach (var key in pv.Keys.ToList())
                    {
                        var v = pv[key];
                        if (v == oldPlugin) pv[key] = newPlugin;
                        else if (v is PluginOutput o && o.Plugin == oldPlugin) pv[key] = newPlugin == null ? null : new PluginOutput(newPlugin, o.Output);
                        else if (v is IList list && !(v is string))
                            for (int i = 0; i < list.Count; i++) if (list[i] == oldPlugin) list[i] = newPlugin;
                    }
            }
            return true;
        }

        /// <summary>Deletes every plugin.</summary>
        public void ClearScene()
        {
            lock (sync) { plugins.Clear(); order.Clear(); values.Clear(); }
        }

        /// <summary>Encoding scanned-material parameters needs a scanned-material licence, which cannot be had here: it always fails with a licence error.</summary>
        public static int[] EncodeScannedMaterialParams(ScannedMaterialParams parameters) =>
            throw new VRayException("No scanned material licence available", new ScannedMaterialLicenseError());

        public PluginMeta GetPluginMeta(string className)
        {
            var t = PluginClass(className);
            return new PluginMeta { Type = className, PropertyNames = t == null ? null : Plugin.ParamNames(t) };
        }

        // Values are applied as they are set, so a commit has nothing left to apply.
        public bool Commit() => true;

        public void SetRenderRegion(RenderRegion region) => RenderRegion = region;

        public static bool IsActiveState(RendererState s) => s == RendererState.PREPARING || s == RendererState.RENDERING || s == RendererState.RENDERING_PAUSED || s == RendererState.RENDERING_AWAITING_CHANGES;

        /// <summary>
        /// Always false here; the real renderer reports whether distributed rendering is enabled.
        /// </summary>
        public bool GetDREnabled() => false;

        public RendererState GetState() { lock (sync) return state; }

        // ---- rendering ----
        void SetState(RendererState newState)
        {
            RendererState old;
            lock (sync) { old = state; state = newState; }
            StateChanged?.Invoke(this, new StateChangedEventArgs(old, newState));
        }

        void Log(string message, LogLevelType level = LogLevelType.llt_info) => LogMessage?.Invoke(this, new MessageEventArgs(message, level));

        public void Start()
        {
            lock (sync)
            {
                if (IsActiveState(state)) return;
                stopRequested = paused = false;
            }
            renderThread = new Thread(RenderLoop) { IsBackground = true, Name = "Render" };
            renderThread.Start();
        }

        void RenderLoop()
        {
            try
            {
                SetState(RendererState.PREPARING);
                Log("Preparing scene: " + GetPlugins().Count() + " plugins");
                Progress?.Invoke(this, new ProgressEventArgs("Preparing scene", 0, 1));
                SetState(RendererState.RENDERING);
                const int passes = 10;
                // No scene is traced: each of the ten passes only sleeps and raises Progress,
                // while the real renderer computes the image from the scene plugins.
                for (int pass = 1; pass <= passes; pass++)
                {
                    while (paused && !stopRequested) Thread.Sleep(10);
                    if (stopRequested) break;
                    Thread.Sleep(20);
                    Progress?.Invoke(this, new ProgressEventArgs("Rendering image", pass, passes));
                }
                if (stopRequested) { SetState(RendererState.IDLE_STOPPED); return; }
                var file = SaveOutputImage();
                if (file != null) Log("Image saved to " + file);
                // An interactive render keeps running until it is stopped.
                if (RenderMode == RendererOptions.RenderMode.Interactive)
                {
                    while (!stopRequested) Thread.Sleep(10);
                    SetState(RendererState.IDLE_STOPPED);
                    return;
                }
                SetState(RendererState.IDLE_DONE);
            }
            catch (Exception e)
            {
                Log(e.Message, LogLevelType.llt_error);
                SetState(RendererState.IDLE_ERROR);
            }
        }

        /// <summary>The last rendered image: blank, of the output size.</summary>
        public Bitmap LastImage { get; private set; }

        // Size and file come from the SettingsOutput plugin (img_width, img_height, img_file).
        string SaveOutputImage()
        {
            var output = GetInstanceOf("SettingsOutput");
            int w = 640, h = 480;
            if (output?.GetValue("img_width") is int iw && iw > 0) w = iw;
            if (output?.GetValue("img_height") is int ih && ih > 0) h = ih;
            var image = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(image)) g.Clear(System.Drawing.Color.Black);
            LastImage?.Dispose();
            LastImage = image;
            var file = output?.GetValue("img_file") as string;
            if (string.IsNullOrEmpty(file)) return null;
            var dir = Path.GetDirectoryName(Path.GetFullPath(file));
            Directory.CreateDirectory(dir);
            var ext = Path.GetExtension(file).ToLowerInvariant();
            var format = ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".bmp" ? ImageFormat.Bmp
                : ext == ".tif" || ext == ".tiff" ? ImageFormat.Tiff : ImageFormat.Png;
            image.Save(file, format);
            return file;
        }

        public void Pause()
        {
            if (GetState() != RendererState.RENDERING) return;
            paused = true;
            SetState(RendererState.RENDERING_PAUSED);
        }

        public void Resume()
        {
            if (GetState() != RendererState.RENDERING_PAUSED) return;
            paused = false;
            SetState(RendererState.RENDERING);
        }

        public void Stop()
        {
            stopRequested = true;
            var t = renderThread;
            // Unlike a real render, Stop only sets a flag and joins the worker thread, so the
            // state becomes IDLE_STOPPED when the loop notices the flag, or IDLE_DONE if the
            // passes were already finished.
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        // ---- export ----
        /// <summary>Writes every plugin as "Class name {" with one "param=value;" line per set parameter and "}".
        /// The stand-in always writes plain text: the compression and hex flags are not applied.</summary>
        public bool Export(string fileName, ExportSettings settings = null)
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(settings?.HostAppString)) sb.Append("// ").Append(settings.HostAppString).Append('\n');
            foreach (var p in GetPlugins())
            {
                sb.Append(p.Gettype()).Append(' ').Append(p.GetName()).Append(" {\n");
                foreach (var kv in ValuesOf(p.GetName()).ToList())
                    if (kv.Value != null) sb.Append(kv.Key).Append('=').Append(Format(kv.Value)).Append(";\n");
                sb.Append("}\n\n");
            }
            var dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(dir);
            File.WriteAllText(fileName, sb.ToString());
            return true;
        }

        internal static string Format(object v)
        {
            switch (v)
            {
                case bool b: return b ? "1" : "0";
                case float f: return Fmt.F(f);
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case string s: return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
                case Enum e: return Convert.ToInt32(e).ToString(CultureInfo.InvariantCulture);
                case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
                case IEnumerable list:
                    var items = list.Cast<object>().ToList();
                    var el = list.GetType().IsArray ? list.GetType().GetElementType() : list.GetType().IsGenericType ? list.GetType().GetGenericArguments()[0] : typeof(object);
                    var name = el == typeof(int) ? "ListInt" : el == typeof(float) ? "ListFloat" : el == typeof(Vector) ? "ListVector" : el == typeof(Color) ? "ListColor" : el == typeof(string) ? "ListString" : "List";
                    return name + "(" + string.Join(", ", items.Select(i => i == null ? "NULL" : Format(i))) + ")";
                default: return v.ToString();
            }
        }

        public void Dispose()
        {
            if (IsActiveState(GetState())) Stop();
            LastImage?.Dispose();
            LastImage = null;
        }
    }
}
