namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    ///     The options for the background when rendering.
    /// </summary>
    public enum BackgroundType
    {
        /// <summary>
        ///     Constant color background.
        /// </summary>
        None,

        /// <summary>
        ///     User input map path.
        /// </summary>
        Custom,

        /// <summary>
        ///     Export the Revit background.
        /// </summary>
        Revit
    }
}
