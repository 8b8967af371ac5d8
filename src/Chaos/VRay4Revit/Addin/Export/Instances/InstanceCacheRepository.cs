/*
 * Caches V-Ray mesh/material pairs per instance id. The first Add for an id creates an empty
 * collection, and every Add appends to it, so repeated adds for one id accumulate. Get throws for
 * an unknown id.
 */
using Autodesk.Revit.DB;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   public class InstanceCacheRepository
   {
      public void Add(ElementId instanceId, GeomStaticMesh geometry, MaterialPlugin material)
      {
         if (!Contains(instanceId))
         {
            cache[instanceId] = new VRayGeometryNodes();
         }

         cache[instanceId].Add(new VRayGeometryNode(geometry, material));
      }

      public VRayGeometryNodes Get(ElementId instanceId) => cache[instanceId];
      public bool Contains(ElementId instanceId) => cache.ContainsKey(instanceId);
      private readonly System.Collections.Generic.Dictionary<ElementId, VRayGeometryNodes> cache = new System.Collections.Generic.Dictionary<ElementId, VRayGeometryNodes>();
   }
}
