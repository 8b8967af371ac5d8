/*
 * Converts a Revit polymesh that carries a single normal into a V-Ray polymesh with shared
 * vertices. Points and UVs are copied one-to-one, and facet indices are offset by
 * previousVerticesCount. The one normal is repeated for each vertex, so the normal array has the
 * same length as the vertex array.
 */
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
   internal class SingleNormalPolymeshConverter : IPolymeshConverter
   {
      private readonly PolymeshTopology polymesh;
      private readonly int previousVerticesCount;

      public SingleNormalPolymeshConverter(PolymeshTopology polymesh, int previousVerticesCount)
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
            // Example: with previousVerticesCount 8, a facet on points 2, 3 and 4 becomes 10, 11
            // and 12.
            faces[i * 3 + 0] = previousVerticesCount + face.V1;
            faces[i * 3 + 1] = previousVerticesCount + face.V2;
            faces[i * 3 + 2] = previousVerticesCount + face.V3;
         }

         // Only normal 0 is read. For three vertices and normal (0,0,1), the array becomes 0,0,1
         // three times.
         var normal = polymesh.GetNormal(0);
         var normals = new float[numOfVertices * 3];

         for (int i = 0; i < numOfVertices; i++)
         {
            normals[i * 3 + 0] = (float)normal.X;
            normals[i * 3 + 1] = (float)normal.Y;
            normals[i * 3 + 2] = (float)normal.Z;
         }

         var uvs = polymesh.GetUVs();
         var numOfUVs = uvs.Count;
         var vrayUvs = new float[numOfUVs * 3];

         for (int i = 0; i < numOfUVs; i++)
         {
            var uv = uvs[i];
            vrayUvs[i * 3 + 0] = (float)uv.U;
            vrayUvs[i * 3 + 1] = (float)uv.V;
            vrayUvs[i * 3 + 2] = 0.0f;
         }

         return new VRayPolymesh(vertices, faces, normals, vrayUvs);
      }
   }
}
