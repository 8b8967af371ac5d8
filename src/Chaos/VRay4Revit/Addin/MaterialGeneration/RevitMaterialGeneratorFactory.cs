/*
 * Maps each Revit material category to a factory method that builds its matching material
 * generator. The table is filled once in the static constructor. Get looks up the requested type
 * and calls that factory with the caller's name, shading color, asset properties and render log.
 * Any type not in the table falls back to the Generic generator.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using VRay;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
	public static class RevitMaterialGeneratorFactory
	{
		/// <summary>
		/// Holds one factory per supported material type, 14 entries in all. It is written only by
		/// the static constructor and read by Get.
		/// </summary>
		private static Dictionary<RevitMaterialType, GetMaterialGenerator> getMaterialGeneratorByType;

		static RevitMaterialGeneratorFactory()
		{
			// Each key may appear only once. Dictionary.Add throws on a repeat, which would make
			// the type initializer fail on first use of the class.
			getMaterialGeneratorByType = new Dictionary<RevitMaterialType, GetMaterialGenerator>();
			getMaterialGeneratorByType.Add(RevitMaterialType.Ceramic, CeramicMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Concrete, ConcreteMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Generic, GenericMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Glazing, GlazingMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.MasonryCMU, MasonryMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.MetallicPaint, MetallicPaintMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Metal, MetalMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Mirror, MirrorMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.PlasticVinyl, PlasticMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.SolidGlass, GlassMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Stone, StoneMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.WallPaint, WallPaintMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Water, WaterMaterialGenerator.GetInstance);
			getMaterialGeneratorByType.Add(RevitMaterialType.Hardwood, WoodMaterialGenerator.GetInstance);
		}

		/// <summary>
		/// Signature shared by every GetInstance method registered in the table.
		/// </summary>
		private delegate IMaterialGenerator GetMaterialGenerator(
			string name, 
			AColor shadingColor,
			AssetProperties properties,
			RenderLog renderLog);

		/// <summary>
		/// Create an <see cref="IMaterialGenerator"/> given the specified parameters
		/// </summary>
		/// <param name="materialType">The type of material to generate.</param>
		/// <param name="name">The name of the generated material generator</param>
		/// <param name="shadingColor">The color used to set the diffuse and the bounce reflections</param>
		/// <param name="properties">The properties of the material to generate.</param>
		/// <returns>An IMaterialGenerator to produce maerials.</returns>
		public static IMaterialGenerator Get(RevitMaterialType materialType, string name, AColor shadingColor, AssetProperties properties,
			RenderLog renderLog)
		{
			// Types without an entry, such as any RevitMaterialType value not listed above, are
			// not an error. They are rendered with the Generic generator using the same arguments.
			if (getMaterialGeneratorByType.TryGetValue(materialType, out var result))
			{
				return result(name, shadingColor, properties, renderLog);
			}
			else
			{
				return getMaterialGeneratorByType[RevitMaterialType.Generic](name, shadingColor, properties, renderLog);
			}
		}
	}
}
