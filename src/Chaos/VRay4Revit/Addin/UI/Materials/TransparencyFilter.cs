using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    /// <summary>
    /// Values for filtering the dataset along the TransparencyType
    /// </summary>
    public enum TransparencyFilter
    {
        /// <summary>
        /// All disables filtering. The other two match TransparencyType by name.
        /// </summary>
        [Description("All")]
        All,

        [Description("Opaque")]
        Opaque,

        [Description("Transparent")]
        Transparent
    }
}
