/*
 * Reads and writes add-in settings stored as a JSON object in config.json under the add-in's app
 * data folder, with named constants for the keys. Values are cached per key in props. Get turns
 * older stored forms into the requested type and writes them back. Set updates both the cache and
 * the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Chaos.VRay4Revit.Addin.DataContainers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Chaos.VRay4Revit.Addin.Utility {
	public static class Config {
		private const string jsonFileName = "config.json";
		/// <summary>
		/// The static initializers run in textual order, so jsonPath must be assigned before json
		/// is loaded from it.
		/// </summary>
		static string jsonPath = Path.Combine(RevitPaths.AppDataDir, jsonFileName);
		static JObject json = Utilities.GetJson(jsonPath);
		static Dictionary<string, object> props = new Dictionary<string, object>();

		public const string Telemetry = "telemetry";
		public const string AllowedRenderEngines = "allowedRenderEngines";
		public const string AllowedVRayImageSamplerTypes = "allowedSamplerModes";
		public const string DefaultImageSamplerType = "defaultSamplerMode";
		public const string DefaultSettingsFile = "defaultSettingsFile";
		public const string SwarmUIState = "swarmUIState";
		public const string SwarmIsEnabled = "swarmIsEnabled";
		public const string SwarmDoNotUseLocalMachine = "swarmDoNotUseLocalMachine";
		public const string SwarmTags = "swarmTags";
		public const string SwarmUseAutoDiscovery = "swarmUseAutoDiscovery";
		public const string SwarmMasterNodeIP = "swarmMasterNodeIP";
		public const string SwarmResourceUsageGoal = "swarmResourceUsageGoal";
		public const string ObtainLicenseOnStartup = "obtainLicenseOnStartup";
		public const string AssetPaths = "assetPaths";
		public const string ProjectSettingsDirectory = "projectSettingsDirectory";
		public const string InteractiveVRaySceneIsEnabled = "interactiveVRaySceneIsEnabled";

		/// <summary>
		/// A key missing from the JSON is not cached, so default(T) is returned and the file is
		/// checked again on the next call. Conversion errors are logged and swallowed, which also
		/// yields default(T).
		/// </summary>
		public static T Get<T>(string key) {
			if (!props.ContainsKey(key)) {
				try {
					if (json.TryGetValue(key, out JToken jtoken)) {
						// A stored integer asked for as bool becomes a bool (0 gives false, 5
						// gives true) and is saved back in that form.
						if (typeof(T) == typeof(bool) && jtoken.Type == JTokenType.Integer) {
							bool value = jtoken.ToObject<int>() != 0;
							json[key] = JToken.FromObject(value);
							File.WriteAllText(jsonPath, json.ToString());
							props[key] = value;
						} else if (typeof(T) == typeof(string[]) && jtoken.Type == JTokenType.String) {
							// For example, "a, b,,c" becomes ["a","b","c"]: items are trimmed and
							// blank ones dropped.
							string[] value = jtoken.ToObject<string>().Split(',')
							  .Select(x => x.Trim())
							  .Where(x => !string.IsNullOrWhiteSpace(x))
							  .ToArray();
							json[key] = JToken.FromObject(value);
							File.WriteAllText(jsonPath, json.ToString());
							props[key] = value;
						} else {
							props[key] = jtoken.ToObject<T>();
						}
					}
				} catch (Exception err) { Journal.Log(err); }
			}
			return props.ContainsKey(key) ? (T)props[key] : default(T);
		}

		/// <summary>
		/// The whole JSON object is rewritten to disk on each change. A write failure is only
		/// logged, and the cached value stays updated.
		/// </summary>
		public static void Set(string key, object value) {
			if (!props.ContainsKey(key) || props[key] != value) {
				props[key] = value;
				try {
					json[key] = JToken.FromObject(value);
					File.WriteAllText(jsonPath, json.ToString());
				} catch (Exception err) { Journal.Log(err); }
			}
		}
	}
}
