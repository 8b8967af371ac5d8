/*
 * Tells whether an asset property is a plain color or a texture.
 */
namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public enum AssetPropertyType
    {
        Color,
        Texture
    }
}
