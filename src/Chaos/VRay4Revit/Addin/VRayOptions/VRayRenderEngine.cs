/*
 * Render engine choice, where CPU is 0 and GPU is explicitly 4.
 */
namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayRenderEngine
    {
        CPU = 0,
        GPU = 4
    }
}
