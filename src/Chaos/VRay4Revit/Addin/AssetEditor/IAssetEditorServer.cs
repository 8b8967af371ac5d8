namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    /// <summary>
    /// Interface for a AssetEditorServer instance, providing all of its public functions.
    /// </summary>
    internal interface IAssetEditorServer
    {
        /// <summary>
        /// Whether the Asset Editor UI is shown.
        /// </summary>
        bool IsUIShown { get; }

        /// <summary>
        /// The current port.
        /// </summary>
        int Port { get; }

        /// <summary>
        /// Starts the server.
        /// </summary>
        void Start();

        /// <summary>
        /// Shutdown the server and wait for both threads to finish.
        /// </summary>
        void ShutdownSync();

        /// <summary>
        /// Sends a message to the UI requesting a refresh.
        /// </summary>
        void RefreshUI();

        /// <summary>
        /// Sends a message to the UI to select a plugin.
        /// </summary>
        /// <param name="name">The plugin name.</param>
        void SelectPlugin(string name);
    }
}
