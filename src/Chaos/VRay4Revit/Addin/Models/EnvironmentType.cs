/*
 * Selects the environment lighting: V-Ray Sun, a dome light, or no light.
 */
using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.Models
{
    public enum EnvironmentType
    {
        [Description("V-Ray Sun")]
        Sun,

        [Description("Dome Light")]
        Dome,

        [Description("No Light")]
        None
    }
}
