/*
 * Base class giving each node a counter that starts at zero and only ever increments.
 */
namespace Chaos.VRay4Revit.Addin.Export
{
    public abstract class CountableNode
    {
        public int Count { get; private set; }

        public void UpdateCount()
        {
            ++Count;
        }
    }
}
