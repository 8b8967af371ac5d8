namespace Chaos.VRay4Revit.Addin.Materials
{
    /// <summary>
    /// Indicates which UI to present for a material and whether a texture is being used.
    /// </summary>
    public enum MappingMode
    {
        /// <summary>
        /// Selects which material UI is shown and whether a texture is used.
        /// </summary>
        AutoGen,
        VRayMaterial,
        DiffuseTexture,
        Color
    }
}
