namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    /// <summary>
    /// Interface for a factory that creates a new context instance for an active session.
    /// </summary>
    public interface IAssetEditorContextProvider
    {
        /// <summary>
        /// Context of the active session, given to the Asset Editor server.
        /// </summary>
        IAssetEditorContext Context { get; }
    }
}
