/*
 * Builds MaterialOverrideModel objects for override materials, each holding a VRayMaterial filled
 * from a pipe-separated value. GetOrCreateDefault returns a model already stored under the unique
 * name, or else creates one and passes it to PropertyFactory.CreateProperty. For the names
 * OpaqueOverride and TransparentOverride, the new model's value is rebuilt from older per-setting
 * properties. Two key tables list those older setting names in a fixed order. Two overloads turn
 * them into the current format: one reads and removes them from the project, and the other only
 * reads a list of import options.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Models.Sharing;
using VRay;

namespace Chaos.VRay4Revit.Addin.Models
{
	public static class MaterialOverrideModelFactory
	{
		public static MaterialOverrideModel Create(RevitMProject project, string uniqueName, string readableName, string value)
		{
			var model = new MaterialOverrideModel(project, uniqueName, readableName, false,
				new VRayMaterial(uniqueName, project.RenderLog));

			model.DeserializeImportedProperty(value);

			return model;
		}

		public static MaterialOverrideModel GetOrCreateDefault(RevitMProject project, string uniqueName, string readableName)
		{
			MaterialOverrideModel materialOverrideModel;
			IMProp oldProperty;
			if (project.TryGetProperty(uniqueName, out oldProperty))
			{
				materialOverrideModel = oldProperty as MaterialOverrideModel;
			}
			else
			{
				// Names other than the two override names start from an empty value, and a
				// conversion with the override switched off yields null; either value is passed
				// unchanged to Create.
				string oldValue = "";
				if ("OpaqueOverride".Equals(uniqueName))
				{
					oldValue = ConvertLegacyContextValuesByTransparencyType(TransparencyType.Opaque, project);
				}
				else if ("TransparentOverride".Equals(uniqueName))
				{
					oldValue = ConvertLegacyContextValuesByTransparencyType(TransparencyType.Transparent, project);
				}

				materialOverrideModel = Create(project, uniqueName, readableName, oldValue);

				PropertyFactory.CreateProperty(project, materialOverrideModel);
			}

			return materialOverrideModel;
		}

		/// <summary>
		/// Positions matter. Index 0 is the enable flag, 1 the V-Ray material switch, 2 the .vrmat
		/// path, 3 the material index, 4–6 U/V scale and rotation, 7 the color, and 8–10
		/// transparency, glossiness and reflection.
		/// </summary>
		private static readonly string[] OpaqueOverrideKeys = new[]
		{
			"useOverrideMaterial",
			"usePremadeMaterial",
			"premadeMaterialPath",
			"selectedOverrideMaterialIndex",
			"customMaterialUScale",
			"customMaterialVScale",
			"customMaterialRotDegrees",
			"customMaterialColor",
			"customMaterialTransparency",
			"customMaterialGlossiness",
			"customMaterialReflect"
		};

		/// <summary>
		/// Uses the same positions as OpaqueOverrideKeys; the names differ in spelling and case,
		/// and the import-option overload compares them with ==, so case matters there.
		/// </summary>
		private static readonly string[] TransparentOverrideKeys = new[]
		{
			"useCustomTransparentMaterial",
			"usePremadeTransparentMaterial",
			"premadeTransparentMaterialPath",
			"selectedOverrideTransparentMaterialIndex",
			"CustomTransparentMaterialUScale",
			"CustomTransparentMaterialVScale",
			"customTransparentMaterialRotDegrees",
			"customTransparentMaterialColor",
			"customTransparentMaterialTransparency",
			"customTransparentMaterialGlossiness",
			"customTransparentMaterialReflect"
		};

		/// <summary>
		/// Reads each legacy setting from the project and removes every one it finds, so all eleven
		/// are consumed even when the override turns out to be off and null is returned. Values go
		/// through Convert with the invariant culture, which throws on text it cannot parse instead
		/// of falling back. Example: an opaque set with useOverrideMaterial "true" and no
		/// usePremadeMaterial gives "Color|&lt;DefaultColor&gt;|0|1|0".
		/// </summary>
		private static string ConvertLegacyContextValuesByTransparencyType(TransparencyType transparencyType, RevitMProject project)
		{
			var keys = transparencyType == TransparencyType.Opaque ? OpaqueOverrideKeys : TransparentOverrideKeys;

			IMProp property;

			var useOverrideMaterial = false;
			if (project.TryGetProperty(keys[0], out property))
			{
				useOverrideMaterial = Convert.ToBoolean((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			var isVRayMaterial = false;
			if (project.TryGetProperty(keys[1], out property))
			{
				isVRayMaterial = Convert.ToBoolean((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			var vrmatPath = string.Empty;
			if (project.TryGetProperty(keys[2], out property))
			{
				vrmatPath = (property as MProp).Value;
				project.RemoveProperty(property);
			}

			var index = 0;
			if (project.TryGetProperty(keys[3], out property))
			{
				index = Convert.ToInt32((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			var uscale = Material.DefaultUScale;
			if (project.TryGetProperty(keys[4], out property))
			{
				uscale = Convert.ToSingle((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			var vscale = Material.DefaultVScale;
			if (project.TryGetProperty(keys[5], out property))
			{
				vscale = Convert.ToSingle((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			int rotdeg = Material.DefaultRotationDegrees;
			if (project.TryGetProperty(keys[6], out property))
			{
				rotdeg = Convert.ToInt32((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			var colorDiffuse = MaterialOverrideModel.DefaultColor;
			if (project.TryGetProperty(keys[7], out property))
			{
				colorDiffuse = AColor.FromString((property as MProp).Value);
				project.RemoveProperty(property);
			}

			// Default transparency depends on the type: 0 for opaque, 1 for transparent.
			float transparency = transparencyType == TransparencyType.Opaque ? 0 : 1;
			if (project.TryGetProperty(keys[8], out property))
			{
				transparency = Convert.ToSingle((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			var glossiness = 1.0f;
			if (project.TryGetProperty(keys[9], out property))
			{
				glossiness = Convert.ToSingle((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			float reflection = 0f;
			if (project.TryGetProperty(keys[10], out property))
			{
				reflection = Convert.ToSingle((property as MProp).Value, CultureInfo.InvariantCulture);
				project.RemoveProperty(property);
			}

			if (!useOverrideMaterial)
				return null;

			// upgrade template
			string value;
			// A V-Ray material writes the path, U/V scale, rotation and material index; otherwise
			// the color layout writes the color, transparency, glossiness and reflection.
			if (isVRayMaterial)
			{
				value = string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}",
					'|', MappingMode.VRayMaterial, vrmatPath, Convert.ToString(uscale, CultureInfo.InvariantCulture), Convert.ToString(vscale, CultureInfo.InvariantCulture), rotdeg, index);
			}
			else
			{
				value = string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}",
					'|', MappingMode.Color, colorDiffuse, Convert.ToString(transparency, CultureInfo.InvariantCulture), Convert.ToString(glossiness, CultureInfo.InvariantCulture), Convert.ToString(reflection, CultureInfo.InvariantCulture));
			}

			return value;
		}

		/// <summary>
		/// Performs the same conversion from a list of import options. Nothing is removed, the
		/// first option with a matching name is used, and a missing or unparsable value falls back
		/// to its default instead of throwing. With the override off it returns the text "No
		/// Override Material" rather than null, and it looks up only the keys needed for the chosen
		/// layout.
		/// </summary>
		public static string ConvertLegacyContextValuesByTransparencyType(TransparencyType transparencyType, List<PropertyImportOption> legacyImportOptions)
		{
			var keys = transparencyType == TransparencyType.Opaque ? OpaqueOverrideKeys : TransparentOverrideKeys;

			var importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[0]);
			bool useOverrideMaterial;
			if (importOption == null || !(bool.TryParse(importOption.ImportedValue, out useOverrideMaterial)))
			{
				useOverrideMaterial = false;
			}

			if (!useOverrideMaterial)
				return "No Override Material";

			importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[1]);
			bool isVRayMaterial;
			if (importOption == null || !(bool.TryParse(importOption.ImportedValue, out isVRayMaterial)))
			{
				isVRayMaterial = false;
			}

			if (isVRayMaterial)
			{
				var vrmatPath = string.Empty;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[2]);
				if (importOption != null)
				{
					vrmatPath = importOption.ImportedValue;
				}

				var index = 0;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[3]);
				if (importOption == null || !int.TryParse(importOption.ImportedValue, out index))
				{
					index = 0;
				}

				var uscale = Material.DefaultUScale;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[4]);
				if (importOption == null || !(float.TryParse(importOption.ImportedValue, NumberStyles.Number, CultureInfo.InvariantCulture, out uscale)))
				{
					uscale = Material.DefaultUScale;
				}

				var vscale = Material.DefaultVScale;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[5]);
				if (importOption == null || !(float.TryParse(importOption.ImportedValue, NumberStyles.Number, CultureInfo.InvariantCulture, out vscale)))
				{
					vscale = Material.DefaultVScale;
				}

				var rotdeg = Material.DefaultRotationDegrees;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[6]);
				// Rotation is parsed with the invariant culture and NumberStyles.Number, unlike
				// the index above, which uses int.TryParse's current-culture default.
				if (importOption == null || !(int.TryParse(importOption.ImportedValue, NumberStyles.Number, CultureInfo.InvariantCulture, out rotdeg)))
				{
					rotdeg = Material.DefaultRotationDegrees;
				}

				return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}", '|', MappingMode.VRayMaterial, vrmatPath, Convert.ToString(uscale, CultureInfo.InvariantCulture), Convert.ToString(vscale, CultureInfo.InvariantCulture), rotdeg, index);
			}
			else
			{
				var clrDiffuse = MaterialOverrideModel.DefaultColor;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[7]);
				if (importOption != null)
				{
					// A color string that AColor.FromString rejects with an exception leaves
					// DefaultColor in place.
					try
					{
						clrDiffuse = AColor.FromString(importOption.ImportedValue);
					}
					catch { }
				}

				var transparency = 0.0f;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[8]);
				if (importOption == null || !(float.TryParse(importOption.ImportedValue, NumberStyles.Number, CultureInfo.InvariantCulture, out transparency)))
				{
					// The fallback matches the project overload: 0 for opaque, 1 for transparent.
					transparency = transparencyType == TransparencyType.Opaque ? 0 : 1;
				}

				var glossiness = 1.0f;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[9]);
				if (importOption == null || !(float.TryParse(importOption.ImportedValue, NumberStyles.Number, CultureInfo.InvariantCulture, out glossiness)))
				{
					glossiness = 1.0f;
				}

				var reflection = 0.0f;
				importOption = legacyImportOptions.FirstOrDefault(o => o.UniqueName == keys[10]);
				if (importOption == null || !(float.TryParse(importOption.ImportedValue, NumberStyles.Number, CultureInfo.InvariantCulture, out reflection)))
				{
					reflection = 0.0f;
				}

				// Example: transparent type, override on, no V-Ray switch, transparency "0.4" and
				// nothing else gives "Color|<DefaultColor>|0.4|1|0".
				return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}", '|', MappingMode.Color, clrDiffuse, Convert.ToString(transparency, CultureInfo.InvariantCulture), Convert.ToString(glossiness, CultureInfo.InvariantCulture), Convert.ToString(reflection, CultureInfo.InvariantCulture));
			}
		}
	}
}
