// The cached nodes of one linked document.
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   /// <summary>
   /// Nodes with their transforms in the order they were created.
   /// </summary>
   public class VRayTransformedGeometryNodes : List<VRayTransformedGeometryNode>
   {
   }
}
