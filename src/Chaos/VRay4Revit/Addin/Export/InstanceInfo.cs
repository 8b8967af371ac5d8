/*
 * Records one entered instance: its id, whether it was marked cached, and an inherited counter
 * that numbers the geometry parts inside it.
 */
using System.Diagnostics;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export
{
    [DebuggerDisplay("Id: {Id.IntegerValue}, Cached: {Cached}")]
    public class InstanceInfo : CountableNode
    {
        public InstanceInfo(ElementId instanceId, bool cached)
        {
            Id = instanceId;
            Cached = cached;
        }

        public ElementId Id { get; private set; }
        public bool Cached { get; private set; }
    }
}
