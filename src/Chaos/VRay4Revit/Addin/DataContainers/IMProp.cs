using System.ComponentModel;

namespace Chaos.VRay4Revit.Addin.DataContainers
{
    /// <summary>
    /// Groups MProps by where they apply. The Description text is the label shown for that scope.
    /// </summary>
    public enum PropertyScope
    {
        Global,

        [Description("V-Ray Mapping")]
        Material,
        Environment,
        Camera,
        Local,
        Swarm,
        [Description("Channels")]
        Channel,
        [Description("RPC Proxies")]
        Proxy,
        [Description("V-Ray Material")]
        VRayMaterial
    }
    
    /// <summary>
    /// Values for the UIType of an MProp.
    /// When MProps are loaded from XML files, the Factory method is called to create the appropriate model.
    /// </summary>
    public enum PropertyFactoryType
    {
        /// <summary>
        /// Each value names the factory used to build a model when an MProp is read from XML.
        /// Renaming a value changes which factory is picked for already stored data.
        /// </summary>
        MPropFactory,
        InfiniteGroundPlaneModelFactory,
        MaterialMapModelFactory,
        MaterialOverrideModelFactory,
        UnmappedMaterialModelFactory,
        RPCProxyModelFactory,
        RPCProxyMaterialMapModelFactory
    }

    /// <summary>
    /// A persisted property. ToSerializableString and DeserializeImportedProperty must round-trip
    /// the same text, or stored settings change on reload.
    /// </summary>
    public interface IMProp : INotifyPropertyChanged
    {
        /// <summary>
        /// A unique name for the property.
        /// </summary>
        string UniqueName { get; }

        /// <summary>
        /// A more readable name for the property, suitable for use in the UI.
        /// </summary>
        string ReadableName { get; }

        /// <summary>
        /// Whether the property is local, global or environment.
        /// </summary>
        PropertyScope Scope { get; }

        /// <summary>
        /// Indicates which factory method should be used to create a model object for the data.
        /// </summary>
        PropertyFactoryType Factory { get; }
        
        /// <summary>
        /// Serializes this object to a string to be written to XML.
        /// </summary>
        /// <returns>The serialized MProp value as a string.</returns>
        string ToSerializableString();

        /// <summary>
        /// Deserializes an object from XML that is first parsed into a string.
        /// </summary>
        /// <param name="value">The value.</param>
        void DeserializeImportedProperty(string value);
    }
}
