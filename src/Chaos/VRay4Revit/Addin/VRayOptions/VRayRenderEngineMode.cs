/*
 * Four render engine modes, numbered 0 to 3 in declaration order.
 */
namespace Chaos.VRay4Revit.Addin.VRayOptions
{
    public enum VRayRenderEngineMode
    {
        Production,
        Interactive,
        Export,
        Cloud
    }
}
