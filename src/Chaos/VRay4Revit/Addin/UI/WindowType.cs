namespace Chaos.VRay4Revit.Addin.UI
{
    /// <summary>
    /// Enumerates the possible windows' types.
    /// </summary>
    public enum WindowType
    {
        /// <summary>
        /// Identifies each window kind. Values are implicit, so order matters.
        /// </summary>
        Settings,
        AssetBrowser,
        Camera,
        Resolution,
        EnvironmentLights,
        About,
        Progress,
        SelectedView
    }
}
