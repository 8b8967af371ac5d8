/*
 * Pairs a V-Ray static mesh with the material plugin it renders with, as a read-only struct that
 * InstanceCacheRepository stores per instance.
 */
using VRay.Plugins;
using Autodesk.Revit.DB;
using VRay;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   public struct VRayGeometryNode
   {
      public VRayGeometryNode(GeomStaticMesh geometry, MaterialPlugin material)
      {
         this.geometry = geometry;
         this.material = material;
      }

      public GeomStaticMesh Geometry => geometry;
      public MaterialPlugin Material => material;

      private readonly GeomStaticMesh geometry;
      private readonly MaterialPlugin material;
   }
}
