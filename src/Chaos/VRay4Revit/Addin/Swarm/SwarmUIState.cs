/*
 * Three states for the Swarm UI: enabled, disabled or hidden.
 */
namespace Chaos.VRay4Revit.Addin.Swarm
{
    public enum SwarmUIState
    {
        Enabled,
        Disabled,
        Hidden
    }
}
