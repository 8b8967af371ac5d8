/*
 * Formats a status node for debug output as its hostname followed by the host of its UI URL in
 * parentheses.
 */
using Chaos.VRay4Revit.Swarm;

namespace Chaos.VRay4Revit.Addin.Swarm
{
    public static class WebDrProxyStatusExtensions
    {
        public static string ToDebugString(this Status node)
        {
            return node.hostname + " (" + node.uiUrl.Host + ")";
        }
    }
}
