/*
 * Converts a Revit polymesh into a V-Ray polymesh in which every triangle has three vertices of
 * its own, so each facet keeps a flat normal. Positions and UVs are looked up through the facet's
 * point indices and copied per corner. The facet's normal is repeated on all three corners.
 * Triangle indices simply count up from previousVerticesCount, because corners are written in
 * facet order.
 */
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
   internal class PerFaceNormalPolymeshConverter : IPolymeshConverter
   {
      private readonly PolymeshTopology polymesh;
      private readonly int previousVerticesCount;

      public PerFaceNormalPolymeshConverter(PolymeshTopology polymesh, int previousVerticesCount)
      {
         this.polymesh = polymesh;
         this.previousVerticesCount = previousVerticesCount;
      }

      public VRayPolymesh ToVRayPolymesh()
      {
         var facets = polymesh.GetFacets();
         var numOfFaces = facets.Count;
         // No corners are shared, so each facet needs three indices and nine floats per array. For
         // example, 4 facets give 12 indices and 36 floats each for vertices, normals and UVs.
         var triangleIndexCount = numOfFaces * 3;
         var triangles = new int[triangleIndexCount];

         var vertexFloatCount = triangleIndexCount * 3;
         var vertices = new float[vertexFloatCount];
         var normals = new float[vertexFloatCount];
         // UVs are stored as three floats per corner, the same size as the vertex array, with the
         // third float left at zero.
         var uvs = new float[triangleIndexCount * 3];

         var revitPoints = polymesh.GetPoints();
         var revitNormals = polymesh.GetNormals();
         var revitUVs = polymesh.GetUVs();

         // Facet i writes indices at i*3 and floats at i*9. With previousVerticesCount 10, facet 2
         // gets indices 16, 17 and 18, which point at the corners written at floats 18 to 26 of
         // this mesh.
         for (int i = 0; i < numOfFaces; i++)
         {
            // Process triangles
            triangles[i * 3 + 0] = previousVerticesCount + i * 3 + 0;
            triangles[i * 3 + 1] = previousVerticesCount + i * 3 + 1;
            triangles[i * 3 + 2] = previousVerticesCount + i * 3 + 2;

            var face = facets[i];

            // Process vertices
            var point1 = revitPoints[face.V1];
            var point2 = revitPoints[face.V2];
            var point3 = revitPoints[face.V3];
            vertices[i * 9 + 0] = (float)point1.X;
            vertices[i * 9 + 1] = (float)point1.Y;
            vertices[i * 9 + 2] = (float)point1.Z;
            vertices[i * 9 + 3] = (float)point2.X;
            vertices[i * 9 + 4] = (float)point2.Y;
            vertices[i * 9 + 5] = (float)point2.Z;
            vertices[i * 9 + 6] = (float)point3.X;
            vertices[i * 9 + 7] = (float)point3.Y;
            vertices[i * 9 + 8] = (float)point3.Z;

            // Process normals
            var normal = revitNormals[i];
            // revitNormals is indexed by facet i, not by point, so the source must hold one normal
            // per facet.
            normals[i * 9 + 0] = (float)normal.X;
            normals[i * 9 + 1] = (float)normal.Y;
            normals[i * 9 + 2] = (float)normal.Z;
            normals[i * 9 + 3] = (float)normal.X;
            normals[i * 9 + 4] = (float)normal.Y;
            normals[i * 9 + 5] = (float)normal.Z;
            normals[i * 9 + 6] = (float)normal.X;
            normals[i * 9 + 7] = (float)normal.Y;
            normals[i * 9 + 8] = (float)normal.Z;

            // Process UVs
            var uv1 = revitUVs[face.V1];
            var uv2 = revitUVs[face.V2];
            var uv3 = revitUVs[face.V3];
            // UVs are read through the same point indices as positions, so the source must hold
            // one UV per point.
            uvs[i * 9 + 0] = (float)uv1.U;
            uvs[i * 9 + 1] = (float)uv1.V;
            uvs[i * 9 + 2] = 0.0f;
            uvs[i * 9 + 3] = (float)uv2.U;
            uvs[i * 9 + 4] = (float)uv2.V;
            uvs[i * 9 + 5] = 0.0f;
            uvs[i * 9 + 6] = (float)uv3.U;
            uvs[i * 9 + 7] = (float)uv3.V;
            uvs[i * 9 + 8] = 0.0f;
         }

         return new VRayPolymesh(vertices, triangles, normals, uvs);
      }
   }
}
