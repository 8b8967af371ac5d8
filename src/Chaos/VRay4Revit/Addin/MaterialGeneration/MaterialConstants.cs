namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    /// <summary>
	/// Contains constants used across multiple classes while generating V-Ray material
	/// </summary>
    internal static class MaterialConstants
    {
        /// <summary>
        /// Bump amount multiplier used to convert between Revit units (cm) and V-Ray units (m)
        /// </summary>
        public const double BumpAmountConversionFactor = 0.01;
    }
}
