/*
 * Supplies one shared, childless IParent<T> per type argument, and returns a new empty array each
 * time Children is read.
 */
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin
{
    public class EmptyParent<T> : IParent<T>
    {
        private EmptyParent()
        {
        }

        public static IParent<T> Instance => instance;
        public IEnumerable<T> Children => new T[] { };

        private static IParent<T> instance = new EmptyParent<T>();
    }
}
