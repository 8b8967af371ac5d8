/*
 * Camera modes with explicit, non-contiguous values 0, 7, 9 and 10, so the members can't serve as
 * a zero-based index.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayCameraMode
    {
        Standard = 0,

        [Description("Standard")]
        Orthogonal = 7,

        [Description("VR Spherical Panorama")]
        SphericalPanorama = 9,
        
        [Description("VR Cubemap")]
        Cube = 10
    }
}
