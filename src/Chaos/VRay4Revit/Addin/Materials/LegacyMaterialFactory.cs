/*
 * Rebuilds a material from legacy serialized text by reading the mode from the first "|" segment
 * and passing the text to the matching TryParse. If the mode is unknown or unhandled, or parsing
 * fails, it returns null and reports AutoGen as the mode, so "Color|x" gives null with mode
 * AutoGen.
 */
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.Materials
{
	public static class LegacyMaterialFactory
	{
		public static Material Create(string value, string uniqueName, RenderLog renderLog, out MappingMode mode)
		{
			if (!string.IsNullOrEmpty(value) && System.Enum.TryParse(value.Split('|')[0], out mode))
			{
				switch (mode)
				{
					case MappingMode.AutoGen:
						// uniqueName becomes the plugin prefix of the created material.
						if (AutoGenMaterial.TryParse(value, uniqueName, out var autoGen))
						{
							return autoGen;
						}

						break;
					case MappingMode.Color:
						if (ColorMaterial.TryParse(value, uniqueName, out var color))
						{
							return color;
						}

						break;
					case MappingMode.VRayMaterial:
						if (LegacyVRayMaterial.TryParse(value, uniqueName, renderLog, out var vRayMaterial))
						{
							return vRayMaterial;
						}

						break;
					case MappingMode.DiffuseTexture:
						if (TextureMaterial.TryParse(value, uniqueName, renderLog, out var diffuseTexture))
						{
							return diffuseTexture;
						}

						break;
				}
			}

			mode = MappingMode.AutoGen;

			return null;
		}
	}
}
