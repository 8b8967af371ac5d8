/*
 * Collects geometry nodes for export, plus a separate list of instance ids. A new node whose
 * material id and decal generator both equal those of the last node is not appended. Its polymesh
 * is merged into that last node, so a run of consecutive same-material pieces becomes one mesh.
 * Matching nodes that are not adjacent stay separate.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Export.Polymesh;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   public class GeometryNodes
   {
      public bool IsEmpty => nodes.Count == 0;
      public IList<GeometryNode> Nodes => nodes;
      public IList<ElementId> InstanceIds => instanceIds;

      public void Add(ElementId materialId, DecalMaterialGenerator decalMaterialGenerator, VRayPolymesh polymesh)
      {
         var node = new GeometryNode(materialId, decalMaterialGenerator, polymesh);
         Add(node);
      }

      public void Add(ElementId instanceId)
      {
         instanceIds.Add(instanceId);
      }

      private void Add(GeometryNode node)
      {
         if (!IsEmpty)
         {
            // previousNode is a copy of the struct, but Polymesh is a class reference, so the
            // merge below changes the mesh already stored in the list.
            var previousNode = nodes[nodes.Count - 1];
            if (previousNode.MaterialId == node.MaterialId && node.DecalMaterialGenerator == previousNode.DecalMaterialGenerator)
            {
               previousNode.Polymesh.MergeWith(node.Polymesh);

               return;
            }
         }

         nodes.Add(node);
      }

      private readonly List<GeometryNode> nodes = new List<GeometryNode>();
      private readonly List<ElementId> instanceIds = new List<ElementId>();
   }
}
