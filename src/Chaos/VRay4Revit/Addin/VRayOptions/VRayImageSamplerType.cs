/*
 * Image sampler types with only the explicit values 1 and 3.
 */
namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayImageSamplerType
    {
        Buckets = 1,

        Progressive = 3
    }
}
