/*
 * Sends usage events to a telemetry collector. Send checks the telemetry switch and the address,
 * builds the protobuf messages at once, and chains a Post onto one static task under a lock, so
 * posts run one after another on the thread pool. Post writes all messages into one body and sends
 * it with the event name in a header. Startup events are static; render events come from an
 * instance bound to a renderer. That instance fills VRaySettings by walking the message
 * descriptors against the renderer's plugins, and fills VRayPlugins with plugin counts. Every
 * failure is only logged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Utility;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using VRay;
using VRay.Plugins;
using Zenlerel.Telemetrics.Vray;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Sends usage events to the telemetry collector that the configuration names
    /// ("telemetryAddress", "host:port" or a URL), only while "telemetry" is on. Each event is an
    /// HTTP POST whose X-Telemetry-Event header names the event and whose body holds the
    /// telemetry library's messages, each written length-delimited. Sending happens in the
    /// background, in order, and never throws into the caller.
    /// </summary>
    public class TelemetryClient
    {
        /// <summary>
        /// A "host:port" value or a full URL; Post decides which by looking for "://".
        /// </summary>
        public const string AddressSetting = "telemetryAddress";
        public const string EventHeader = "X-Telemetry-Event";
        /// <summary>
        /// Used as the request timeout, which covers both opening the request stream and getting
        /// the response.
        /// </summary>
        private const int TimeoutMs = 5000;

        private static readonly object sendLock = new object();
        /// <summary>
        /// The tail of the send chain; it starts completed, so the first event is posted at once.
        /// </summary>
        private static Task lastSend = Task.FromResult(0);

        private readonly VRayRenderer renderer;

        public TelemetryClient(VRayRenderer renderer)
        {
            this.renderer = renderer ?? throw new ArgumentNullException(nameof(renderer));
        }

        public static void Log(string message)
        {
            VRayForRevitLog.Log("Telemetry: " + message);
        }

        /// <summary>
        /// The renderer and host versions, at startup.
        /// </summary>
        public static void SendEventInit()
        {
            // Entries runs only inside Send, after the switch and address checks pass.
            Send("init", () => Entries(new[]
            {
                new KeyValuePair<string, string>("vray_version", Globals.GetVRayVersionDetails()),
                new KeyValuePair<string, string>("host_version", RevitPaths.VersionName ?? string.Empty),
            }));
        }

        /// <summary>
        /// The other add-ins loaded into the host, one entry each.
        /// </summary>
        public static void SendEventAbout(IEnumerable<IExternalApplication> loadedApplications)
        {
            // Collects each application's full type name right away; a null list sends an event
            // with no entries.
            var names = (loadedApplications ?? Enumerable.Empty<IExternalApplication>()).Select(a => a.GetType().FullName).ToList();
            Send("about", () => Entries(names.Select(n => new KeyValuePair<string, string>("application", n))));
        }

        /// <summary>
        /// The render's settings (from the renderer's settings plugins) and how many plugins of
        /// each class the scene holds.
        /// </summary>
        public void SendEventRenderStart()
        {
            try
            {
                // Both messages are read from the renderer right away, before Send checks the
                // telemetry switch; a failure while reading is logged here and nothing is sent.
                var messages = new IMessage[] { BuildSettings(), BuildPlugins() };
                Send("render_start", () => messages);
            }
            catch (Exception e)
            {
                Log("Unable to build the render start event: " + e.Message);
            }
        }

        public void SendEventRenderEnd(EventRenderEnd.Types.State state)
        {
            Send("render_end", () => new IMessage[] { new EventRenderEnd { State = state } });
        }

        /// <summary>
        /// Fills each settings message of VRaySettings from the renderer's plugin of the same class,
        /// parameter by parameter (the message's field names are the plugin's parameter names).
        /// </summary>
        private VRaySettings BuildSettings()
        {
            var settings = new VRaySettings();
            // Only message-typed fields are filled; each message type's name is the plugin class
            // looked up in the renderer.
            foreach (var field in VRaySettings.Descriptor.Fields.InFieldNumberOrder())
            {
                if (field.FieldType != FieldType.Message)
                    continue;
                // A class with no instance in the scene leaves its field unset.
                var plugin = renderer.GetInstanceOf(field.MessageType.Name);
                if (plugin == null)
                    continue;

                var message = (IMessage)Activator.CreateInstance(field.MessageType.ClrType);
                var parameterNames = renderer.GetPluginMeta(field.MessageType.Name)?.PropertyNames ?? Array.Empty<string>();
                foreach (var parameter in message.Descriptor.Fields.InFieldNumberOrder())
                {
                    // Repeated and nested fields are not filled.
                    if (parameter.IsRepeated || parameter.FieldType == FieldType.Message)
                        continue;
                    var value = plugin.GetValue(parameter.Name);
                    if (value == null)
                    {
                        // If the exact name gives nothing, a declared parameter equal up to
                        // underscores and case is used: a field "some_value" matches a parameter
                        // "SomeValue".
                        var declared = parameterNames.FirstOrDefault(n => Normalize(n) == Normalize(parameter.Name));
                        value = declared == null ? null : plugin.GetValue(declared);
                    }

                    // A value that cannot be converted leaves the field at its protobuf default.
                    var converted = Convert(value, parameter.FieldType);
                    if (converted != null)
                        parameter.Accessor.SetValue(message, converted);
                }

                // Set even when no parameter was filled, so the message is present with default
                // values.
                field.Accessor.SetValue(settings, message);
            }

            return settings;
        }

        private VRayPlugins BuildPlugins()
        {
            var plugins = new VRayPlugins();
            // Only uint32 fields count, keyed by normalized name so they can match plugin type
            // names.
            var fields = VRayPlugins.Descriptor.Fields.InFieldNumberOrder()
                .Where(f => f.FieldType == FieldType.UInt32)
                .ToDictionary(f => Normalize(f.Name));
            foreach (var group in renderer.GetPlugins().GroupBy(p => p.Gettype()))
            {
                // Plugin types with no matching field are not reported.
                if (group.Key != null && fields.TryGetValue(Normalize(group.Key), out var field))
                    field.Accessor.SetValue(plugins, (uint)group.Count());
            }

            return plugins;
        }

        /// <summary>
        /// For example "Settings_Output" becomes "settingsoutput".
        /// </summary>
        private static string Normalize(string name) => name.Replace("_", string.Empty).ToLowerInvariant();

        /// <summary>
        /// Returns null for an unsupported field type or a value that fails to convert, and the
        /// caller then skips the field.
        /// </summary>
        private static object Convert(object value, FieldType type)
        {
            if (value == null)
                return null;
            try
            {
                var number = value as IConvertible;
                switch (type)
                {
                    case FieldType.Bool:
                        // Any non-zero number is true, so 0.5 and the string "1" both give true;
                        // text that is not a number throws and ends up as null.
                        return value is bool b ? b : number != null && System.Convert.ToDouble(number, CultureInfo.InvariantCulture) != 0.0;
                    case FieldType.Int32:
                    case FieldType.SInt32:
                        // Convert.ToInt32 rounds to even (2.5 gives 2) and throws on overflow,
                        // which the catch turns into null.
                        return number == null ? null : (object)System.Convert.ToInt32(number, CultureInfo.InvariantCulture);
                    case FieldType.Float:
                        return number == null ? null : (object)System.Convert.ToSingle(number, CultureInfo.InvariantCulture);
                    case FieldType.Double:
                        return number == null ? null : (object)System.Convert.ToDouble(number, CultureInfo.InvariantCulture);
                    case FieldType.String:
                        // Non-strings are formatted in the invariant culture, so 0.5 becomes
                        // "0.5".
                        return value as string ?? System.Convert.ToString(value, CultureInfo.InvariantCulture);
                    default:
                        return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static IEnumerable<IMessage> Entries(IEnumerable<KeyValuePair<string, string>> entries)
        {
            // A null value is sent as an empty string; ToList builds the messages at once instead
            // of on each enumeration.
            return entries.Select(e => (IMessage)new UserDataEntry { Key = e.Key, Value = e.Value ?? string.Empty }).ToList();
        }

        /// <summary>
        /// Queues the event behind the ones before it; the messages are built in the background too.
        /// </summary>
        private static void Send(string eventName, Func<IEnumerable<IMessage>> messages)
        {
            try
            {
                // With telemetry off, the message builder is never called.
                if (!Config.Get<bool>(Config.Telemetry))
                    return;
                var address = Config.Get<string>(AddressSetting);
                if (string.IsNullOrWhiteSpace(address))
                {
                    Log("No collector address is configured; event " + eventName + " is not sent.");
                    return;
                }

                // The messages are built now, from the state at the event; only the sending waits.
                var payload = messages().ToList();
                lock (sendLock)
                {
                    // ContinueWith runs after the previous post whatever its outcome. The lock
                    // makes reading and replacing lastSend one step, so two callers cannot both
                    // chain onto the same task.
                    lastSend = lastSend.ContinueWith(_ => Post(address, eventName, payload), TaskScheduler.Default);
                }
            }
            catch (Exception e)
            {
                Log("Unable to send event " + eventName + ": " + e.Message);
            }
        }

        private static void Post(string address, string eventName, IEnumerable<IMessage> messages)
        {
            try
            {
                byte[] body;
                // WriteDelimitedTo puts each message's length before it, so the receiver can split
                // the body back into messages.
                using (var stream = new MemoryStream())
                {
                    foreach (var message in messages)
                        message.WriteDelimitedTo(stream);
                    body = stream.ToArray();
                }

                var uri = address.Contains("://") ? new Uri(address) : new Uri("http://" + address.Trim() + "/");
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "POST";
                request.ContentType = "application/x-protobuf";
                request.Headers[EventHeader] = eventName;
                request.Timeout = TimeoutMs;
                request.ContentLength = body.Length;
                using (var requestStream = request.GetRequestStream())
                    requestStream.Write(body, 0, body.Length);
                // The response is only disposed; GetResponse throws for an error status, so such
                // an answer is logged like a failure.
                using (request.GetResponse())
                {
                }
            }
            catch (Exception e)
            {
                Log("Unable to send event " + eventName + ": " + e.Message);
            }
        }
    }
}
