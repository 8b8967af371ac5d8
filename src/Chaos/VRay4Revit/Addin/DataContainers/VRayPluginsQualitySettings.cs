/*
 * Loads a table of per-quality plugin parameter values from a JSON file in the app data folder,
 * and uses an embedded copy when reading or parsing that file throws. The constructor turns each
 * entry of the "vrayPlugins" array into a nested setting object that holds five value strings,
 * ordered Draft, Low, Medium, High, VHigh. Apply casts the scene quality to an int and uses it as
 * the index into those strings, optionally only for one plugin class. Each setting converts its
 * string by its declared type and writes it to the matching plugin property through reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VRay;
using VRay.Plugins;
using static Chaos.VRay4Revit.Addin.VRayOptions.VRaySceneQuality;

namespace Chaos.VRay4Revit.Addin.DataContainers
{
	/// <summary>
	/// Represents the VRayPlugins.json quality settings as a data container
	/// </summary>
	public class VRayPluginsQualitySettings
	{
		private const string jsonFileName = "VRayPlugins.json";
		private class VRayQualitySetting
		{
			private readonly string name = null;
			private readonly string pluginClass = null;
			private readonly string pluginParameterName = null;
			private readonly string pluginParameterType = null;
			private readonly string[] pluginParameterQualityValues = null;

			public string ID
			{
				get
				{
					// Plugin class "A" and parameter "b" give "A.b". The ID is used only to
					// identify the setting in log messages.
					return pluginClass + "." + pluginParameterName;
				}
			}

			public string PluginClass
			{
				get
				{
					return pluginClass;
				}
			}

			public VRayQualitySetting(string name, string pluginClass, string pluginParameterName, string pluginParameterType, string[] pluginParameterQualityValues)
			{
				this.name = name;
				this.pluginClass = pluginClass;
				this.pluginParameterName = pluginParameterName;
				this.pluginParameterType = pluginParameterType;
				this.pluginParameterQualityValues = pluginParameterQualityValues;
			}

			/// <summary>
			/// Converts the plugin's parameter's value to the proper corresponding .NET type
			/// </summary>
			/// <param name="qualityIndex">Index to a plugin parameter's corresponding quality value from the database file loaded</param>
			/// <returns></returns>
			private object GetValueAsObject(int qualityIndex, VRayRenderer renderer, RenderLog renderLog)
			{
				// This line is outside the try, so an index outside 0 to 4 is not logged here; it
				// propagates to the catch in Apply.
				string qualityValueString = pluginParameterQualityValues[qualityIndex];
				try
				{
					// Lowercasing makes the type name case-insensitive, so "Int", "int" and
					// "integer" all parse as Int32.
					switch (pluginParameterType.ToLower())
					{
						case "integer":
						case "int":
							return Convert.ToInt32(qualityValueString, CultureInfo.InvariantCulture);
						case "float":
							// The invariant culture makes "0.5" parse the same way on machines
							// whose locale uses a comma as the decimal separator.
							return Convert.ToSingle(qualityValueString, CultureInfo.InvariantCulture);
						case "bool":
							return Convert.ToBoolean(qualityValueString.ToLower(), CultureInfo.InvariantCulture);
						case "color":
							return Color.FromString(qualityValueString);
						default:
							string msg = $"VRayPlugins.json: Unrecognized plugin parameter type `{pluginParameterType}` for {ID}";
							renderLog.Error(msg);
							throw new ArgumentException(msg);
					}
				}
				catch (Exception ex)
				{
					Journal.Log(ex);
					renderLog.Error($"VRayPlugins.json: Unable to convert `{ID}` value `{qualityValueString}` to `{pluginParameterType}`");
					throw ex;
				}
			}

			/// <summary>
			/// Assigns the value of a setting to the VRay plugin parameter based
			/// on the quality index 
			/// </summary>
			/// <param name="qualityIndex"></param>
			/// <param name="renderer"></param>
			/// <param name="renderLog"></param>
			public void Apply(int qualityIndex, VRayRenderer renderer, RenderLog renderLog)
			{
				try
				{
					object settingValue = GetValueAsObject(qualityIndex, renderer, renderLog);

					Plugin plugin = null;
					// A class whose name starts with "Settings" is fetched as a single unnamed
					// instance. Any other class is found or created under a plugin name equal to
					// its class name, so each class gets one plugin here.
					if (pluginClass.StartsWith("Settings"))
					{
						plugin = renderer.GetInstanceOrCreate(pluginClass, null);
					}
					else
					{
						plugin = renderer.GetOrCreatePlugin(pluginClass, pluginClass);
					}

					if (plugin == null)
					{
						string msg = $"VRayPlugins.json: Unable to create plugin of type `{pluginClass}`";
						renderLog.Error(msg);
						throw new ArgumentException(msg);
					}

					// The JSON "Parameter" text must exactly match a public property name on the
					// plugin's .NET type, including case.
					PropertyInfo prop = plugin.GetType().GetProperty(pluginParameterName);
					if (prop == null)
					{
						string msg = $"VRayPlugins.json: Plugin `{pluginClass}` does not have a parameter named `{pluginParameterName}`";
						renderLog.Error(msg);
						throw new ArgumentException(msg);
					}

					prop.SetValue(plugin, settingValue);
				}
				catch (Exception ex)
				{
					Journal.Log(ex);
					renderLog.Error($"VRayPlugins.json: Error setting `{ID}` to `{pluginParameterQualityValues[qualityIndex]}`");
				}
			}
		}

		IList<VRayQualitySetting> settings;

		public VRayPluginsQualitySettings()
		{
			// When both parsing attempts throw, the second exception leaves the constructor and no
			// object is created.
			string appDatajsonPath = Path.Combine(RevitPaths.AppDataDir, jsonFileName);

			try
			{
				settings = Parse(Utilities.GetJson(appDatajsonPath));
			}
			catch (Exception ex)
			{
				string msg = $"Error reading / parsing {appDatajsonPath}. Falling back to embedded {jsonFileName}. Exception: {ex.ToString()}";
				VRayForRevitLog.Log(msg);
				Journal.Log(msg);

				settings = Parse(JObject.Parse(Utilities.GetEmbeddedFileText(jsonFileName)));
			}
		}

		private static IList<VRayQualitySetting> Parse(JObject json)
		{
			List<VRayQualitySetting> settings = new List<VRayQualitySetting>();

			// Every entry needs all nine keys. A missing key makes parsing throw, which for the
			// app data file triggers the embedded fallback.
			foreach (var pluginSettings in json["vrayPlugins"])
			{
				settings.Add(
					new VRayQualitySetting(
						pluginSettings["SettingName"].Value<string>(),
						pluginSettings["Plugin"].Value<string>(),
						pluginSettings["Parameter"].Value<string>(),
						pluginSettings["Type"].Value<string>(),
						new string[]{ 
							pluginSettings["Value_Draft"].Value<string>(),
							pluginSettings["Value_Low"].Value<string>(),
							pluginSettings["Value_Medium"].Value<string>(),
							pluginSettings["Value_High"].Value<string>(),
							pluginSettings["Value_VHigh"].Value<string>(),
							}
						));
			}

			return settings;
		}

		public void Apply(VRaySceneQuality quality, VRayRenderer renderer, RenderLog renderLog, string pluginClassFilter = null)
		{
			// With a null filter, every setting is applied. Otherwise only entries whose Plugin
			// text equals the filter exactly are applied.
			IEnumerable<VRayQualitySetting> settingsToProcess = pluginClassFilter != null
				? settings.Where(p => p.PluginClass == pluginClassFilter)
				: settings;

			foreach (var setting in settingsToProcess)
			{
				// Settings are applied in file order, so if two entries target the same parameter,
				// the later one wins.
				setting.Apply((int)quality, renderer, renderLog); 
			}
		}
	}
}
