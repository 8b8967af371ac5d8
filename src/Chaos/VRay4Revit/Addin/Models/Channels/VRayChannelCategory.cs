namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    /// <summary>
    ///     Enumerates the categories of Render Channels <see cref="VRayRenderChannelModel" />
    /// </summary>
    public enum VRayChannelCategory
    {
        /// <summary>
        /// Categories used to group render channels. Declaration order sets the values.
        /// </summary>
        Standard,

        Additional,

        Utility,

        Masking,

        Other
    }
}
