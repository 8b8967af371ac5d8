/*
 * Builds MaterialMapModel objects that tie a Revit material to an automatically generated material
 * and a V-Ray material. Create rebuilds a model from an imported serialized value.
 * GetOrCreateDefault reuses a model already stored in the project under the material's unique
 * name, or else builds a new one and passes it to PropertyFactory.CreateProperty. For a new model,
 * a legacy "usermat_" entry, if present, is rewritten by ConvertLegacyContextValue into the
 * current pipe-separated layout and handed to LegacyMaterialFactory, whose result decides how the
 * V-Ray material name is produced.
 */
using System.Collections.Generic;
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Materials;
using System.Globalization;
using VRay;
using Chaos.VRay4Revit.Addin.Models.Sharing;

namespace Chaos.VRay4Revit.Addin.Models
{
	public static class MaterialMapModelFactory
	{
		public static MaterialMapModel Create(RevitMProject project, string uniqueName, string readableName, string value)
		{
			// No DocumentInfo is available for an imported model, so null is passed, and false is
			// passed for the AutoGen-only flag.
			var modelInfo = new MaterialMapModelInfo(null, uniqueName, readableName, false);
			var model = new MaterialMapModel(project, modelInfo,
				new AutoGenMaterial(uniqueName),
				new VRayMaterial(uniqueName, project.RenderLog));

			model.DeserializeImportedProperty(value);

			return model;
		}

		public static MaterialMapModel GetOrCreateDefault(RevitMProject project, DocumentInfo documentInfo, Autodesk.Revit.DB.Material material, IDictionary<string, Asset> allAppearances, bool createAutoGenMaterialGenerator = true)
		{
			MaterialMapModel model = null;
			var uniqueName = MaterialMapModel.GetMaterialMapUniqueName(material, documentInfo);
			IMProp oldProperty;

			// A property found under the unique name is reused only if it is a MaterialMapModel;
			// any other property type falls through to building a new model.
			if (project.TryGetProperty(uniqueName, out oldProperty) && oldProperty is MaterialMapModel)
			{
				model = oldProperty as MaterialMapModel;

				if (createAutoGenMaterialGenerator && !model.HasAutoGenMaterialGenerator)
				{
					model.ResetAutoGenMaterial(material, allAppearances, project.RenderLog);
				}
				else
				{
					model.AutoGenMaterial?.SetTransparency(material, allAppearances);
				}

				// Keeps the display name in step with the current Revit material name.
				model.ReadableName = material.Name;
			}
			else
			{
				string oldMaterialPath = null;
				MappingMode mode = MappingMode.AutoGen;
				string linkedDocumentPath = string.Empty;

				// define here to keep material mapping between project open
				IMProp oldMaterialMappingData;
				// The legacy entry is keyed by the material's display name with a "usermat_"
				// prefix, not by the unique name.
				if (project.TryGetProperty("usermat_" + material.Name, out oldMaterialMappingData))
				{
					oldMaterialPath = ConvertLegacyContextValue((oldMaterialMappingData as MProp).Value, out mode, out linkedDocumentPath);
				}

				var autoGenMaterial = new AutoGenMaterial(uniqueName, material, allAppearances, createAutoGenMaterialGenerator, project.RenderLog);
				var vrayMaterial = new VRayMaterial(uniqueName, project.RenderLog);

				// For a document that is not linked this always runs; for a linked document it
				// runs only when its PathName equals the path recovered from field 12 of the
				// legacy entry.
				if (!(documentInfo.IsLinked && !documentInfo.PathName.Equals(linkedDocumentPath)))
				{
					// The factory's out parameter replaces the parsed mode, so whenever this
					// branch runs the AutoGen check below uses the factory's mode.
					var newMappingMaterial = LegacyMaterialFactory.Create(oldMaterialPath, uniqueName, project.RenderLog, out mode);

					// The three type tests choose which project call produces the V-Ray material
					// name; if the result matches none of them, Name is left unchanged.
					if (newMappingMaterial is LegacyVRayMaterial vrayMat)
					{
						vrayMaterial.Name = project.LoadVRMat(vrayMat);
					}

					if (newMappingMaterial is ColorMaterial colorMat)
					{
						vrayMaterial.Name = project.CreateGenericColorMaterial(colorMat);
					}

					if (newMappingMaterial is TextureMaterial textureMat)
					{
						vrayMaterial.Name = project.CreateGenericTextureMaterial(textureMat);
					}
				}

				bool isOnlyForAutoGen = (mode == MappingMode.AutoGen);

				var modelInfo = new MaterialMapModelInfo(documentInfo, uniqueName, material.Name, isOnlyForAutoGen);
				model = new MaterialMapModel(project, modelInfo, autoGenMaterial, vrayMaterial);

				PropertyFactory.CreateProperty(project, model);
			}

			return model;
		}

		/// <summary>
		/// Parses a legacy pipe-separated value and rewrites it in the current layout for its mode:
		/// field 1 path, 2–3 U/V scale, 4 rotation, 5 mode, 6 texture path, 7–9 RGB, 10 scale, 12
		/// linked path; fields 0 and 11 are not read. Empty input or fewer than five fields returns
		/// an empty string with mode AutoGen and a null path. Example:
		/// "x|a.vrmat|1.5|2|90|VRayMaterial" gives "VRayMaterial|a.vrmat|1.5|2|90|0", with scale 0
		/// because field 10 is absent.
		/// </summary>
		public static string ConvertLegacyContextValue(string contextValue, out MappingMode mode, out string linkedDocumentPath)
		{
			mode = MappingMode.AutoGen;
			linkedDocumentPath = null;

			if (string.IsNullOrEmpty(contextValue))
			{
				return string.Empty;
			}

			var value = contextValue.Split(new char[] { '|' });

			if (value.Length < 5)
			{
				return string.Empty;
			}

			string vrmatPath = value[1];
			float uscale;
			if (!float.TryParse(value[2], NumberStyles.Number, CultureInfo.InvariantCulture, out uscale))
			{
				uscale = Materials.Material.DefaultUScale;
			}

			float vscale;
			if (!float.TryParse(value[3], NumberStyles.Number, CultureInfo.InvariantCulture, out vscale))
			{
				vscale = Materials.Material.DefaultVScale;
			}

			int rotDeg;
			if (!int.TryParse(value[4], out rotDeg))
			{
				rotDeg = Materials.Material.DefaultRotationDegrees;
			}

			// The mode needs a sixth field that Enum.TryParse accepts; otherwise it stays AutoGen.
			if (value.Length < 6 || !Enum.TryParse(value[5], out mode))
			{
				mode = MappingMode.AutoGen;
			}

			string colorTexturePath = null;
			if (value.Length >= 7)
			{
				colorTexturePath = value[6];
			}

			AColor color = AColor.Magenta;
			// Color needs all three channels present; a channel that fails to parse becomes 0, and
			// alpha is fixed at 1. With fewer than ten fields the color stays magenta.
			if (value.Length >= 10)
			{
				float r;
				float.TryParse(value[7], NumberStyles.Number, CultureInfo.InvariantCulture, out r);
				float g;
				float.TryParse(value[8], NumberStyles.Number, CultureInfo.InvariantCulture, out g);
				float b;
				float.TryParse(value[9], NumberStyles.Number, CultureInfo.InvariantCulture, out b);
				color = new AColor(r, g, b, 1f);
			}

			int scale;
			if (value.Length < 11 || !int.TryParse(value[10], out scale))
			{
				scale = 0;
			}

			if (value.Length >= 13)
			{
				linkedDocumentPath = value[12];
			}

			switch (mode)
			{
				case MappingMode.AutoGen:
					// AutoGen keeps only the mode and an opaque transparency type, while Color
					// writes the literal values 0, 1 and 0 after the color.
					return string.Format("{1}{0}{2}", '|', mode, TransparencyType.Opaque);
				case MappingMode.VRayMaterial:
					return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}",
						'|', mode, vrmatPath, Convert.ToString(uscale, CultureInfo.InvariantCulture), Convert.ToString(vscale, CultureInfo.InvariantCulture), rotDeg, scale);
				case MappingMode.DiffuseTexture:
					return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}",
						'|', mode, colorTexturePath, Convert.ToString(uscale, CultureInfo.InvariantCulture), Convert.ToString(vscale, CultureInfo.InvariantCulture), rotDeg);
				case MappingMode.Color:
					return string.Format("{1}{0}{2}{0}0{0}1{0}0",
						'|', mode, color.ToString());
				default:
					return string.Empty;
			}
		}
	}
}
