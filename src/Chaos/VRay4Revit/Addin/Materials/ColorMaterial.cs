/*
 * Renders a material as a single flat color plus transparency, glossiness and reflectance through
 * a color-material plugin named PluginName. The constructors and TryParse set the fields silently.
 * The property setters and DeserializeImportedString instead raise change notifications and queue
 * per-value renderer updates. ToPlugin creates or reuses the plugin and swaps it in for whatever
 * plugin represented the material before. UpdateColor does the same swap when a color change
 * cannot be applied in place.
 */
using System;
using System.Globalization;
using Chaos.VRay4Revit.Addin.Extensions;
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.Materials
{
	///<summary>
	///Color material with VRay MtlSingleBRDF plugin
	///</summary>
	public class ColorMaterial : Material
	{
		/// <summary>
		/// Defaults: magenta color, no transparency, glossiness 1 and no reflectance.
		/// </summary>
		private AColor color = AColor.Magenta;
		private float transparency;
		private float glossiness = 1.0f;
		private float reflectance;

		public override MappingMode Mode { get; } = MappingMode.Color;

		/// <summary>
		/// Assigns the fields directly, without OnPropertyChanged or renderer updates, so it is
		/// suited to building a material from saved text.
		/// </summary>
		protected ColorMaterial(string pluginsPrefix, AColor color, float transparency, float glossiness, float reflectance)
			: this(pluginsPrefix)
		{
			this.color = color;
			this.transparency = transparency;
			this.glossiness = glossiness;
			this.reflectance = reflectance;
		}

		public ColorMaterial(string pluginsPrefix, AColor color)
			: this(pluginsPrefix)
		{
			this.color = color;
		}

		public ColorMaterial(string pluginsPrefix) : base(pluginsPrefix) { }

		public static bool TryParse(string value, string pluginsPrefix, out ColorMaterial material)
		{
			material = null;
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}

			var parts = value.Split('|');
			// At least five parts are needed, and any extra parts are ignored;
			// DeserializeImportedString requires exactly five.
			if (parts.Length < 5 || !Enum.TryParse(parts[0], out MappingMode outMode) || outMode != MappingMode.Color)
			{
				return false;
			}

			AColor outColor = AColor.FromString(parts[1]);

			// Each unparseable number falls back to its field default: transparency 0, glossiness
			// 1 and reflectance 0.
			if (!float.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out float outTransparency))
			{
				outTransparency = 0.0f;
			}

			if (!float.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out float outGlossiness))
			{
				outGlossiness = 1.0f;
			}

			if (!float.TryParse(parts[4], NumberStyles.Number, CultureInfo.InvariantCulture, out float outReflectance))
			{
				outReflectance = 0.0f;
			}


			material = new ColorMaterial(pluginsPrefix, outColor, outTransparency, outGlossiness, outReflectance);

			return true;
		}

		/// <summary>
		/// Serializes as "Color|color|transparency|glossiness|reflectance" using the invariant
		/// culture, so decimals always use a dot, for example "Color|…|0.5|1|0".
		/// </summary>
		public override string ToSerializableString() =>
			$"{Mode}{'|'}{color.ToString(CultureInfo.InvariantCulture)}{'|'}"
			+ $"{transparency.ToString(CultureInfo.InvariantCulture)}{'|'}"
			+ $"{glossiness.ToString(CultureInfo.InvariantCulture)}{'|'}"
			+ $"{reflectance.ToString(CultureInfo.InvariantCulture)}";

		public override void DeserializeImportedString(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}

			var parts = value.Split('|');
			if (parts.Length != 5 || !parts[0].Equals(Mode.ToString()))
			{
				return;
			}

			// Values are applied through the properties, so each change notifies listeners and
			// updates the renderer. Numbers that fail to parse leave the current value unchanged.
			Color = AColor.FromString(parts[1]);

			if (float.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out float newTransparency))
			{
				Transparency = newTransparency;
			}

			if (float.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out float newGlossiness))
			{
				Glossiness = newGlossiness;
			}

			if (float.TryParse(parts[4], NumberStyles.Number, CultureInfo.InvariantCulture, out float newReflectance))
			{
				Reflectance = newReflectance;
			}
		}

		public AColor Color
		{
			get => color;
			set
			{
				if (color.Equals(value))
				{
					return;
				}
				color = value;
				OnPropertyChanged(nameof(Color));
				ApplyUpdateAction(this, UpdateColor, nameof(Color));
			}
		}
		public float Transparency
		{
			get => transparency;
			set
			{
				// Values outside 0..1, or nearly equal to the current value, are ignored without
				// error; setting 1.5 leaves the transparency unchanged.
				if (transparency.NearEqual(value) || value < 0.0 || value > 1.0)
				{
					return;
				}
				transparency = value;
				OnPropertyChanged(nameof(Transparency));
				ApplyUpdateAction(this, UpdateTransparency, nameof(Transparency));
			}
		}
		public float Glossiness
		{
			get => glossiness;
			set
			{
				if (glossiness.NearEqual(value) || value < 0.0 || value > 1.0)
				{
					return;
				}
				glossiness = value;
				OnPropertyChanged(nameof(Glossiness));
				ApplyUpdateAction(this, UpdateGlossiness, nameof(Glossiness));
			}
		}
		public float Reflectance
		{
			get => reflectance;
			set
			{
				if (reflectance.NearEqual(value) || value < 0.0 || value > 1.0)
				{
					return;
				}
				reflectance = value;
				OnPropertyChanged(nameof(Reflectance));
				ApplyUpdateAction(this, UpdateReflectance, nameof(Reflectance));
			}
		}

		protected override Plugin ToPlugin(VRayRenderer renderer, RenderOptions options)
		{
			// Falls back to the invalid-material map when the helper returns no plugin.
			var result = MaterialHelper.GetOrCreateColorMaterial(renderer, PluginName, Color, Transparency, Reflectance, Glossiness)
				?? InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);

			// If a different plugin, such as the invalid-material placeholder, stood for this
			// material before, it is replaced in the renderer by the new plugin.
			if (ActivePluginName != null && !Equals(ActivePluginName, result.GetName()))
			{
				var oldPlugin = renderer.GetPlugin<MtlSingleBRDF>(ActivePluginName);
				renderer.ReplacePlugin(oldPlugin, result);
			}

			ActivePluginName = result.GetName();

			return result;
		}

		private void UpdateColor(VRayRenderer renderer, RenderOptions options)
		{
			// Does nothing before the first ToPlugin call, since no plugin exists yet to update.
			if (ActivePluginName == null)
			{
				return;
			}
			Plugin newPlugin = null;

			// When the color cannot be written into the existing plugin, ToPlugin rebuilds it.
			if (!MaterialHelper.UpdateColorOfColorMaterial(renderer, PluginName, Color))
			{
				newPlugin = ToPlugin(renderer, options);
			}

			// If the active plugin is not the color plugin, it is replaced by the plugin named
			// PluginName, and that plugin becomes the active one.
			if (!Equals(ActivePluginName, PluginName))
			{
				if (newPlugin == null)
				{
					newPlugin = renderer.GetPlugin(PluginName);
				}

				var oldPlugin = renderer.GetPlugin(ActivePluginName);
				renderer.ReplacePlugin(oldPlugin, newPlugin);
				ActivePluginName = newPlugin.GetName();
			}
		}
		/// <summary>
		/// Transparency, reflectance and glossiness only update the plugin under PluginName in
		/// place, with no rebuild or swap.
		/// </summary>
		private void UpdateTransparency(VRayRenderer renderer, RenderOptions options) =>
			MaterialHelper.UpdateTransparencyOfColorMaterial(renderer, PluginName, Transparency);

		private void UpdateReflectance(VRayRenderer renderer, RenderOptions options) =>
			MaterialHelper.UpdateReflectanceOfColorMaterial(renderer, PluginName, Reflectance);

		private void UpdateGlossiness(VRayRenderer renderer, RenderOptions options) =>
			MaterialHelper.UpdateGlossinessOfColorMaterial(renderer, PluginName, Glossiness);
	}
}
