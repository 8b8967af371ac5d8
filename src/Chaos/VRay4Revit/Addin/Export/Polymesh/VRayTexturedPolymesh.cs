/*
 * Extends the polymesh with textures, a separate UV index list and per-face material ids. Its
 * plugin conversion indexes the map channel with TextureFaces instead of Faces, so UVs can be
 * numbered independently of vertices. A static instance with every array empty is provided for
 * meshes with no geometry.
 */
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
   public class VRayTexturedPolymesh : VRayPolymesh
   {
      public VRayTexturedPolymesh(VRayTexturedPolymeshInfo vRayTexturedPolymeshInfo)
         : base(vRayTexturedPolymeshInfo.Vertices,
                vRayTexturedPolymeshInfo.Faces,
                vRayTexturedPolymeshInfo.Normals,
                vRayTexturedPolymeshInfo.UVs)
      {
         Textures = vRayTexturedPolymeshInfo.Textures;
         TextureFaces = vRayTexturedPolymeshInfo.TextureFaces;
         FaceMtlIDs = vRayTexturedPolymeshInfo.FaceMtlIDs;
      }

      public int[] TextureFaces { get; private set; }
      public int[] FaceMtlIDs { get; private set; }
      public TextureBitmap[] Textures { get; private set; }

      /// <summary>
      /// One static instance is shared by all its users, and every array and list in it starts with
      /// length zero.
      /// </summary>
      public static readonly VRayTexturedPolymesh EmptyTexturedPolymesh = new VRayTexturedPolymesh(
         new VRayTexturedPolymeshInfo()
         {
            Vertices = new float[0],
            Faces = new int[0],
            Normals = new float[0],
            UVs = new float[0],
            Textures = new TextureBitmap[0],
            TextureFaces = new int[0],
            FaceMtlIDs = new int[0]
         });

      public override GeomStaticMesh ToGeomStaticMesh(VRayRenderer renderer, string pluginName)
      {
         var mesh = renderer.NewPlugin<GeomStaticMesh>(pluginName);
         // TextureFaces replaces Faces here, so UVs may differ in count from vertices as long as
         // TextureFaces indexes them per triangle corner.
         var mapChannel = new object[] { 1, UVs, TextureFaces };
         var mapChannelList = new object[] { mapChannel };

         mesh.SetValue("vertices", Vertices);
         mesh.SetValue("normals", Normals);
         mesh.Faces = Faces;
         mesh.MapChannels = mapChannelList;
         mesh.WeldThreshold = MeshWeldThreshold;

         // Per-face material ids are set only when there are two or more textures. With zero or
         // one texture, the plugin gets no FaceMtlIDs.
         if (Textures.Length > 1)
         {
            mesh.FaceMtlIDs = FaceMtlIDs;
         }

         return mesh;
      }
   }
}
