using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Interface for a type that has child(ren) of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type of the child items.</typeparam>
    public interface IParent<T>
    {
        /// <summary>
        /// Gets the direct children of the item.
        /// </summary>
        IEnumerable<T> Children { get; }
    }
}
