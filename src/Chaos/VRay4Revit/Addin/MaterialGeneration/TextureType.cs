namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    /// <summary>
    /// Enumerates all supported Procedural texture types.
    /// </summary>
    public enum TextureType
    {
        /// <summary>
        /// Procedural texture kinds. Bitmap is the only file-backed one here.
        /// </summary>
        Bitmap,
        Checker,
        Gradient,
        Marble,   
        Noise,
        Speckle,
        Tiles,
        Wave,
        Wood
    }
}
