/*
 * Converts a Revit polymesh into a V-Ray polymesh whose triangles share vertices. Points, normals
 * and UVs are copied one-to-one in source order. Each facet's point indices are offset by
 * previousVerticesCount so the result can follow vertices placed earlier.
 */
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
   internal class PerVertexNormalPolymeshConverter : IPolymeshConverter
   {
      private readonly PolymeshTopology polymesh;
      private readonly int previousVerticesCount;

      public PerVertexNormalPolymeshConverter(PolymeshTopology polymesh, int previousVerticesCount)
      {
         this.polymesh = polymesh;
         this.previousVerticesCount = previousVerticesCount;
      }

      public VRayPolymesh ToVRayPolymesh()
      {
         var points = polymesh.GetPoints();
         var numOfVertices = points.Count;
         var vertices = new float[numOfVertices * 3];

         for (int i = 0; i < numOfVertices; i++)
         {
            var vertex = points[i];
            vertices[i * 3 + 0] = (float)vertex.X;
            vertices[i * 3 + 1] = (float)vertex.Y;
            vertices[i * 3 + 2] = (float)vertex.Z;
         }

         var facets = polymesh.GetFacets();
         var numOfFaces = facets.Count;
         var faces = new int[numOfFaces * 3];

         for (int i = 0; i < numOfFaces; i++)
         {
            var face = facets[i];
            // Example: with previousVerticesCount 100, a facet on points 0, 1 and 2 becomes 100,
            // 101 and 102.
            faces[i * 3 + 0] = previousVerticesCount + face.V1;
            faces[i * 3 + 1] = previousVerticesCount + face.V2;
            faces[i * 3 + 2] = previousVerticesCount + face.V3;
         }

         var normals = polymesh.GetNormals();
         var numOfNormals = normals.Count;
         // Normals are copied in their stored order, so they line up with the vertices only when
         // the source gives one normal per point.
         var vrayNormals = new float[numOfNormals * 3];

         for (int i = 0; i < numOfNormals; i++)
         {
            var normal = normals[i];
            vrayNormals[i * 3 + 0] = (float)normal.X;
            vrayNormals[i * 3 + 1] = (float)normal.Y;
            vrayNormals[i * 3 + 2] = (float)normal.Z;
         }

         var uvs = polymesh.GetUVs();
         var numOfUVs = uvs.Count;
         // Each UV takes three floats with the third always zero, the same layout the other
         // converters produce.
         var vrayUvs = new float[numOfUVs * 3];

         for (int i = 0; i < numOfUVs; i++)
         {
            var uv = uvs[i];
            vrayUvs[i * 3 + 0] = (float)uv.U;
            vrayUvs[i * 3 + 1] = (float)uv.V;
            vrayUvs[i * 3 + 2] = 0.0f;
         }

         return new VRayPolymesh(vertices, faces, vrayNormals, vrayUvs);
      }
   }
}
