/*
 * Stores one geometry node (a material id, a decal material generator and a polymesh) as a
 * read-only struct, and caches transformed geometry node sets per instance element id.
 * LinkCacheRepository.Add throws on a second entry for the same id, so callers check Contains
 * first. Get throws KeyNotFoundException for an id that was never added.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Export.Polymesh;
using Chaos.VRay4Revit.Addin.MaterialGeneration;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   public struct GeometryNode
   {
      public GeometryNode(ElementId materialId, DecalMaterialGenerator decalMaterialGenerator, VRayPolymesh polymesh)
      {
         this.materialId = materialId;
         this.decalMaterialGenerator = decalMaterialGenerator;
         this.polymesh = polymesh;
      }

      public ElementId MaterialId => materialId;
      public DecalMaterialGenerator DecalMaterialGenerator => decalMaterialGenerator;
      public VRayPolymesh Polymesh => polymesh;

      private readonly ElementId materialId;
      private readonly DecalMaterialGenerator decalMaterialGenerator;
      private readonly VRayPolymesh polymesh;
   }

   public class LinkCacheRepository
   {
      public void Add(ElementId instanceId, VRayTransformedGeometryNodes nodes)
      {
         if (Contains(instanceId))
         {
            // A duplicate id throws instead of overwriting, so the first nodes cached for an
            // instance are kept.
            throw new System.ArgumentException();
         }

         cache[instanceId] = nodes;
      }

      public VRayTransformedGeometryNodes Get(ElementId instanceId) => cache[instanceId];
      public bool Contains(ElementId instanceId) => cache.ContainsKey(instanceId);
      private readonly System.Collections.Generic.Dictionary<ElementId, VRayTransformedGeometryNodes> cache = new System.Collections.Generic.Dictionary<ElementId, VRayTransformedGeometryNodes>();
   }
}
