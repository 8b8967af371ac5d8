// Stand-in for the renderer SDK (not the real product): scanned-material parameters and proxy reading.
using System.IO;
using System.Linq;
using VRay.Plugins;

namespace VRay
{
    public class ScannedMaterialLicenseError { }

    public class ScannedMaterialParams
    {
        public int nsamples = 64;
        public float bumpmul = 1f;
        public float bumpstart = 0f;
        public float ccbump = 0f;
        public float ccior = 1f;
        public int twoside;
    }

    public class ScannedMaterialInfo
    {
        /// <summary>The preset of a scanned-material file: the default parameters, as the stand-in cannot decode scan files.</summary>
        public ScannedMaterialParams getPreset(string fileName)
        {
            if (!File.Exists(fileName)) throw new VRayException("Scanned material file not found: " + fileName);
            return new ScannedMaterialParams();
        }
    }

    public static class Proxy
    {
        public class ReadDataFlags
        {
            public bool MtlIDs { get; set; }
            public bool Normals { get; set; }
            public bool UVs { get; set; }
            public bool Velocities { get; set; }
            public bool Vertices { get; set; }
        }

        public class ReadData
        {
            public int[] materialIDs;
            public Vector[] vertices;
        }

        /// <summary>
        /// Reads the mesh file named by the plugin. Proxy files of the stand-in are scenes in the
        /// .vrscene text form: the material IDs are the distinct face_mtlIDs of their meshes.
        /// </summary>
        public static ReadData ReadFullData(GeomMeshFile proxy, ReadDataFlags flags)
        {
            var file = proxy?.File;
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) throw new VRayException("Cannot read proxy file " + file);
            var meshes = new ScenePreview(file).Objects.Where(o => o.Type == "GeomStaticMesh").ToList();
            var data = new ReadData();
            if (flags == null || flags.MtlIDs)
                data.materialIDs = meshes.SelectMany(m => ScenePreview.Ints(m.Get("face_mtlIDs"))).Distinct().OrderBy(i => i).ToArray();
            if (flags == null || flags.Vertices)
                data.vertices = meshes.SelectMany(m => ScenePreview.Vectors(m.Get("vertices"))).ToArray();
            return data;
        }
    }
}
