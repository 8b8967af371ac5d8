/*
 * Two placement modes, screen or spherical, numbered 0 and 1.
 */
namespace Chaos.VRay4Revit.Addin.Models
{
    public enum ScreenPlacementType
    {
        Screen,
        Spherical
    }
}
