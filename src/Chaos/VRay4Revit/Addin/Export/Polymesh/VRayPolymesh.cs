/*
 * Holds mesh data as flat lists: three floats per vertex, three indices per triangle, three floats
 * per normal and three floats per UV. The mesh can grow by merging others into it, and it can be
 * turned into a V-Ray GeomStaticMesh plugin.
 */
using System.Collections.Generic;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
   public class VRayPolymesh
   {
      protected const float MeshWeldThreshold = 1.0e-6f;

      public VRayPolymesh(float[] vertices, int[] faces, float[] normals, float[] uvs)
      {
         // The arrays are copied into new lists, so merging grows these lists without changing the
         // caller's arrays.
         Vertices = new List<float>(vertices);
         Faces = new List<int>(faces);
         Normals = new List<float>(normals);
         UVs = new List<float>(uvs);
      }

      public List<float> Vertices { get; private set; }
      public List<int> Faces { get; private set; }
      public List<float> Normals { get; private set; }
      public List<float> UVs { get; private set; }

      public virtual GeomStaticMesh ToGeomStaticMesh(VRayRenderer renderer, string pluginName)
      {
         var mesh = renderer.NewPlugin<GeomStaticMesh>(pluginName);
         // Map channel 1 reuses Faces as its UV index list, so there must be one UV per vertex, in
         // the same order.
         var mapChannel = new object[] { 1, UVs, Faces };
         var mapChannelList = new object[] { mapChannel };

         mesh.SetValue("vertices", Vertices);
         mesh.SetValue("normals", Normals);
         mesh.Faces = Faces;
         mesh.MapChannels = mapChannelList;
         mesh.WeldThreshold = MeshWeldThreshold;

         return mesh;
      }

      public void MergeWith(VRayPolymesh polymesh)
      {
         // Example: if this mesh holds 30 floats (10 vertices), an incoming face 0,1,2 is appended
         // as 10,11,12. The incoming mesh's own Faces list is changed in place before it is
         // copied.
         var previousVerticesCount = Vertices.Count / 3;

         for (int i = 0; i < polymesh.Faces.Count; i++)
         {
            polymesh.Faces[i] += previousVerticesCount;
         }

         Vertices.AddRange(polymesh.Vertices);
         Faces.AddRange(polymesh.Faces);
         Normals.AddRange(polymesh.Normals);
         UVs.AddRange(polymesh.UVs);
      }
   }
}
