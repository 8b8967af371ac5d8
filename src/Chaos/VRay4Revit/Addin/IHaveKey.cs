namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Interface for an item with a key.
    /// </summary>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    public interface IHaveKey<TKey>
    {
        /// <summary>
        /// Gets the key of the item.
        /// </summary>
        TKey Key { get; }
    }
}
