namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
    /// <summary>
    /// Struct containing geometric and texture data about a VRay polymesh.
    /// </summary>
    public struct VRayTexturedPolymeshInfo
    {
        /// <summary>
        /// Flat float arrays, three components per vertex or normal.
        /// </summary>
        public float[] Vertices;

        public int[] Faces;

        public float[] Normals;

        public float[] UVs;
        
        /// <summary>
        /// TextureFaces and FaceMtlIDs refer to faces by the same order as Faces.
        /// </summary>
        public TextureBitmap[] Textures;
        
        public int[] TextureFaces;

        public int[] FaceMtlIDs;
    }
}
