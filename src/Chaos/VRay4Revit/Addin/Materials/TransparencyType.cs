namespace Chaos.VRay4Revit.Addin.Materials
{
    /// <summary>
    /// Generation for the transparency layer.
    /// </summary>
    public enum TransparencyType
    {
        /// <summary>
        /// No transparency layer is generated.
        /// </summary>
        Opaque,
    
        /// <summary>
        /// A transparency layer is generated.
        /// </summary>
        Transparent
    }
}
