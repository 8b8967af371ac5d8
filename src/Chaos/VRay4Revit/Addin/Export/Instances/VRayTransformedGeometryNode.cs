/*
 * Pairs a static mesh and material with a Revit transform and a delegate that supplies the node's
 * name, as a read-only struct.
 */
using System;
using VRay.Plugins;
using Autodesk.Revit.DB;
using VRay;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   public struct VRayTransformedGeometryNode
   {
      public VRayTransformedGeometryNode(GeomStaticMesh geometry, MaterialPlugin material, Autodesk.Revit.DB.Transform transform, Func<string> nodeNameFunc)
      {
         this.geometry = geometry;
         this.material = material;
         this.transform = transform;
         this.nodeNameFunc = nodeNameFunc;
      }

      public GeomStaticMesh Geometry => geometry;
      public MaterialPlugin Material => material;
      public Autodesk.Revit.DB.Transform Transform => transform;
      /// <summary>
      /// The name is not stored. Each read calls the delegate again, so two reads can return
      /// different names if its inputs change in between.
      /// </summary>
      public string NodeName => nodeNameFunc();

      private readonly GeomStaticMesh geometry;
      private readonly MaterialPlugin material;
      private readonly Autodesk.Revit.DB.Transform transform;
      private readonly Func<string> nodeNameFunc;
   }
}
