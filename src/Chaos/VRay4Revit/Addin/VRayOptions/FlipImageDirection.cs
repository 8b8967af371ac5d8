/*
 * The axis along which an image is flipped, horizontal or vertical.
 */
namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum FlipImageDirection
    {
        Horizontal,
        Vertical
    }
}
