namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
	/// <summary>
	/// Settings for a main bump map and an optional pattern bump stacked on it.
	/// </summary>
	class BumpParameters
	{
		/// <summary>
		/// The generator to produce the texture used as the BumpMap.
		/// </summary>
		public TextureGenerator BumpMap { get; set; }

		/// <summary>
		/// The value to multiply the BumpMap.
		/// </summary>
		public double BumpAmount { get; set; }

		/// <summary>
		/// The generator to produce the texture that controls the BumpAmount.
		/// </summary>
		public TextureGenerator BumpAmountMap { get; set; }

		/// <summary>
		/// The value that controls the intensity of the Normal map when used.
		/// </summary>
		public double BumpMapNormalScale { get; set; } = 1;

		/// <summary>
		/// The generator to produce the pattern texture that is combined with the bump map.
		/// </summary>
		public TextureGenerator PatternMap { get; set; }

		/// <summary>
		/// The value to multiply the Pattern.
		/// </summary>
		public double PatternAmount { get; set; }

		/// <summary>
		/// Bump map type.
		/// </summary>
		public int BumpMapType { get; set; }
	}
}
