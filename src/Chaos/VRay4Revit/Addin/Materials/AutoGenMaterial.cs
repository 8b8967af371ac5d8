/*
 * Builds a V-Ray material from the Revit appearance asset of a material, and also tracks whether
 * that material should render as opaque or transparent. Construction or ResetMaterialGenerator
 * reads the appearance asset through TryGetMaterialTypeAssets, which finds the Revit material type
 * and rendering asset. SetTransparency derives the transparency from those, and
 * RevitMaterialGeneratorFactory builds the generator that ToPlugin later calls. ToPlugin falls
 * back to a flat shading-color material when the RevitShading override is active, and to the
 * invalid-material map when there is no generator or it produces nothing. MarkAsDirty flags the
 * generator so that the next ResetMaterialGenerator call rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.Materials
{
	///<summary>
	///Generates the V-Ray material according to the Appearance of a Revit element
	///</summary>
	public class AutoGenMaterial : Material
	{
		/// <summary>
		/// Viewport-style fallback color, mid-gray until ResetMaterialGenerator copies the Revit
		/// material color; it is used both for the RevitShading plugin and as input to the
		/// generator factory.
		/// </summary>
		private AColor shadingColor = new AColor(0.5f, 0.5f, 0.5f, 1.0f);
		/// <summary>
		/// Revit transparency as an integer percentage; it is divided by 100 wherever it reaches a
		/// plugin, so 40 becomes 0.4.
		/// </summary>
		private int shadingTransparency = 0;
		private TransparencyType transparencyType;
		public event EventHandler<TransparencyType> TransparencyTypeChanged;

		private IMaterialGenerator autoGenMaterialGenerator;

		private string RevitShadingPluginName => PluginName + "-RevitShading";

		public override MappingMode Mode { get; } = MappingMode.AutoGen;

		public TransparencyType Transparency
		{
			get => transparencyType;
			private set
			{
				// Raising TransparencyTypeChanged only on a real change keeps repeated
				// SetTransparency calls with the same result from notifying listeners.
				if (transparencyType == value)
				{
					return;
				}
				transparencyType = value;
				TransparencyTypeChanged?.Invoke(this, transparencyType);
			}
		}

		/// <summary>
		/// False once MarkAsDirty has set RegenerateMaterial, which lets ResetMaterialGenerator
		/// rebuild the generator instead of returning early.
		/// </summary>
		public bool HasAutoGenMaterialGenerator =>
			autoGenMaterialGenerator != null && !autoGenMaterialGenerator.RegenerateMaterial;

		public AutoGenMaterial(string pluginsPrefix) : base(pluginsPrefix) { }

		public AutoGenMaterial(string pluginsPrefix, Autodesk.Revit.DB.Material material, IDictionary<string, Asset> allAppearances, bool initGenerator, RenderLog renderLog) : base(pluginsPrefix)
		{
			// ResetMaterialGenerator also sets the transparency, so the else branch only needs
			// SetTransparency when no generator is wanted.
			if (initGenerator)
			{
				ResetMaterialGenerator(material, allAppearances, renderLog);
			}
			else
			{
				SetTransparency(material, allAppearances);
			}
		}

		/// <summary>
		/// Produces "AutoGen|Transparent" or "AutoGen|Opaque", the format that TryParse and
		/// DeserializeImportedString read back.
		/// </summary>
		public override string ToSerializableString() => $"{Mode}{'|'}{transparencyType}";

		public override void DeserializeImportedString(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}

			var parts = value.Split('|');
			if (parts.Length != 2 || !parts[0].Equals(Mode.ToString()))
			{
				return;
			}

			// Writes the field directly, so TransparencyTypeChanged is not raised; if the text is
			// not a valid name, Enum.TryParse leaves the field at the enum's default value.
			Enum.TryParse(parts[1], out transparencyType);
		}

		public static bool TryParse(string value, string pluginsPrefix, out AutoGenMaterial material)
		{
			material = null;
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}

			var parts = value.Split('|');
			if (parts.Length != 2 || !Enum.TryParse(parts[0], out MappingMode outMode) || outMode != MappingMode.AutoGen)
			{
				return false;
			}

			// An unknown transparency name still yields a material and is treated as Opaque, so
			// "AutoGen|xyz" returns true with Opaque.
			if (!Enum.TryParse(parts[1], out TransparencyType type))
			{
				type = TransparencyType.Opaque;
			}

			material = new AutoGenMaterial(pluginsPrefix) { Transparency = type };

			return true;
		}

		protected override Plugin ToPlugin(VRayRenderer renderer, RenderOptions options)
		{
			Plugin result;
			if (autoGenMaterialGenerator == null)
			{
				// Without a generator there is nothing to render, so the unmapped-material
				// placeholder is used.
				result = InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);
			}
			else if (options.AssetBrowserModel.MaterialOverrideMode == MaterialOverrideMode.RevitShading)
			{
				// In RevitShading override mode the generator is ignored and a single color
				// material named after this plugin with "-RevitShading" is shared or created, with
				// zero reflectance and full glossiness.
				result = MaterialHelper.GetOrCreateColorMaterial(
					renderer, RevitShadingPluginName, shadingColor, shadingTransparency / 100f, 0f, 1f);
			}
			else
			{
				var plugin = autoGenMaterialGenerator.GenerateVRayMaterial(renderer, options, transparencyType);

				result = plugin ?? InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);
			}

			// Records which plugin currently stands for this material, whichever branch produced
			// it.
			ActivePluginName = result.GetName();

			return result;
		}


		public void ResetMaterialGenerator(Autodesk.Revit.DB.Material material, IDictionary<string, Asset> allAppearances, RenderLog renderLog)
		{
			// Returns early for a missing or invalid material, for a generator that exists and is
			// not marked dirty, and for a material without a readable appearance asset.
			if (material == null ||
				material.Id == ElementId.InvalidElementId ||
				HasAutoGenMaterialGenerator ||
				!TryGetMaterialTypeAssets(material, allAppearances, out var materialTypeAssets))
			{
				return;
			}

			// Shading values are captured before the generator is created, because the factory
			// receives shadingColor.
			shadingColor = material.Color.IsValid
				? new AColor(material.Color.ToVRayColor(), 1.0f)
				: new AColor(0.5f, 0.5f, 0.5f, 1.0f);
			shadingTransparency = material.Transparency;

			// Pushes the new color and transparency into an existing RevitShading plugin, so that
			// switching override modes shows the current values.
			ApplyUpdateAction(this, (r, o) =>
			{
				MaterialHelper.UpdateColorOfColorMaterial(r, RevitShadingPluginName, shadingColor);
				MaterialHelper.UpdateTransparencyOfColorMaterial(r, RevitShadingPluginName, shadingTransparency / 100f);
			}, "UpdateRevitShading");

			var type = materialTypeAssets.Item1;
			var renderingAsset = materialTypeAssets.Item2;

			SetTransparency(type, renderingAsset);

			autoGenMaterialGenerator =
				RevitMaterialGeneratorFactory.Get(type, PluginName, shadingColor, renderingAsset, renderLog);

			// Queues a ToPlugin call so the renderer receives the material from the newly built
			// generator.
			ApplyUpdateAction(this, (r, o) => { ToPlugin(r, o); }, "ResetAutoGen");
		}

		public void SetTransparency(Autodesk.Revit.DB.Material material, IDictionary<string, Asset> allAppearances)
		{
			if (TryGetMaterialTypeAssets(material, allAppearances, out var materialTypeAssets))
			{
				SetTransparency(materialTypeAssets.Item1, materialTypeAssets.Item2);
			}
		}

		/// <summary>
		/// Glazing, Water and SolidGlass are always transparent, and the other non-Generic types
		/// are always opaque. A Generic asset is transparent only if its generic_transparency is
		/// above float.Epsilon: 0.3 gives Transparent, 0 gives Opaque. A null asset is treated as
		/// Opaque.
		/// </summary>
		private void SetTransparency(RevitMaterialType type, AssetProperties renderingAsset)
		{
			if (renderingAsset == null)
			{
				Transparency = TransparencyType.Opaque;
				return;
			}

			switch (type)
			{
				case RevitMaterialType.Generic:
					double genericTransparency = 0d;
					RevitAssetPropertyParser.ToDouble("generic_transparency", renderingAsset, out genericTransparency);
					if (genericTransparency > float.Epsilon)
					{
						Transparency = TransparencyType.Transparent;
						return;
					}

					Transparency = TransparencyType.Opaque;
					break;
				case RevitMaterialType.Glazing:
				case RevitMaterialType.Water:
				case RevitMaterialType.SolidGlass:
					Transparency = TransparencyType.Transparent;
					return;
				default:
					Transparency = TransparencyType.Opaque;
					return;
			}
		}

		private bool TryGetMaterialTypeAssets(Autodesk.Revit.DB.Material material, IDictionary<string, Asset> allAppearances,
			out Tuple<RevitMaterialType, AssetProperties> typeAssets)
		{
			typeAssets = null;

			if (material == null || material.Id == ElementId.InvalidElementId)
			{
				return false;
			}

			// A missing appearance asset still sets typeAssets to (Generic, null) but returns
			// false, so callers skip their work.
			var appearanceAsset = material.Document.GetElement(material.AppearanceAssetId) as AppearanceAssetElement;
			RevitMaterialType type = RevitMaterialType.Generic;
			AssetProperties renderingAsset = null;

			if (appearanceAsset == null)
			{
				typeAssets = new Tuple<RevitMaterialType, AssetProperties>(type, renderingAsset);
				return false;
			}

			renderingAsset = appearanceAsset.GetRenderingAsset();

			AssetPropertyString baseSchema = renderingAsset.GetProperty("BaseSchema") as AssetPropertyString;

			// When the rendering asset has no BaseSchema, an entry of the same name from
			// allAppearances is used in its place, if one exists.
			if (baseSchema == null &&
				allAppearances != null &&
				allAppearances.TryGetValue(renderingAsset.Name, out Asset renderingAssetType) &&
				renderingAssetType != null)
			{
				renderingAsset = renderingAssetType;
				baseSchema = renderingAsset.GetProperty("BaseSchema") as AssetPropertyString;
			}

			string typeString = null;
			// The type name comes from BaseSchema without its "Schema" suffix, so "GlazingSchema"
			// gives "Glazing", or else from the second backslash-separated segment of
			// UIDefinition.
			if (baseSchema == null && renderingAsset != null)
			{
				if (renderingAsset.GetProperty("UIDefinition") is AssetPropertyString definitionUi)
				{
					typeString = definitionUi.Value.Split(new[] { '\\' }).ElementAt(1);
				}
			}
			else
			{
				typeString = baseSchema.Value.Replace("Schema", string.Empty);
			}
			// Names that do not match a RevitMaterialType fall back to Generic; an empty name
			// leaves type at its Generic initial value.
			if (!string.IsNullOrEmpty(typeString) && !Enum.TryParse(typeString, out type))
			{
				type = RevitMaterialType.Generic;
			}

			typeAssets = new Tuple<RevitMaterialType, AssetProperties>(type, renderingAsset);
			return true;
		}

		public void MarkAsDirty()
		{
			if (autoGenMaterialGenerator != null)
			{
				autoGenMaterialGenerator.RegenerateMaterial = true;
			}
		}
	}
}
