// The cached nodes of one instance.
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   /// <summary>
   /// Geometry and material pairs in the order they were added.
   /// </summary>
   public class VRayGeometryNodes : List<VRayGeometryNode>
   {
   }
}
