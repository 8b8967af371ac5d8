// The add-in's display strings.
namespace Chaos.VRay4Revit.Addin.Properties
{
	/// <summary>
	/// Display names of the water and wood material options, read through
	/// LocalizedDescriptionAttribute.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// Each property is found by name through reflection, using the key a
		/// LocalizedDescriptionAttribute is given, so renaming one makes its option show the bare
		/// key instead of this text.
		/// </summary>
		internal static string WaterTint_Tropical => "Tropical";
		internal static string WaterTint_Algea => "Algae";
		internal static string WaterTint_Murky => "Murky";
		internal static string WaterTint_Reflecting => "Reflecting Pool";
		internal static string WaterTint_Stream => "Stream";
		internal static string WaterTint_Pond => "Pond";
		internal static string WaterTint_Ocean => "Ocean";
		internal static string WaterTint_Custom => "Custom";

		/// <summary>
		/// The tint and type keys are separate properties even where their text matches, so each
		/// list's wording can change on its own.
		/// </summary>
		internal static string WaterType_SwimmingPool => "Swimming Pool";
		internal static string WaterType_ReflectingPool => "Reflecting Pool";
		internal static string WaterType_Stream => "Stream";
		internal static string WaterType_Pond => "Pond";
		internal static string WaterType_Ocean => "Ocean";

		/// <summary>
		/// The wood finish names are read the same way as the water names.
		/// </summary>
		internal static string WoodFinish_Glossy => "Glossy";
		internal static string WoodFinish_SemiGloss => "Semi-gloss";
		internal static string WoodFinish_Satin => "Satin";
		internal static string WoodFinish_Unfinished => "Unfinished";

		/// <summary>
		/// The imperfection option names are also read through the attribute by key.
		/// </summary>
		internal static string WoodImperfections_None => "None";
		internal static string WoodImperfections_BasedOnDiffuse => "Based on Diffuse";
		internal static string WoodImperfections_Custom => "Custom";
	}
}
