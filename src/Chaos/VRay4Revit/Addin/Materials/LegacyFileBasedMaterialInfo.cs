/*
 * Immutable record of a file-based material's texture placement: a file path, separate U and V
 * scale factors and a rotation in whole degrees. All four values are fixed by the constructor and
 * exposed only through read-only properties.
 */
namespace Chaos.VRay4Revit.Addin.Materials
{
    public sealed class LegacyFileBasedMaterialInfo
    {
        private readonly string filePath;
        private readonly float uScale;
        private readonly float vScale;
        private readonly int rotationDegrees;

        public LegacyFileBasedMaterialInfo(string filePath, float uScale, float vScale, int rotationDegrees)
        {
            this.filePath = filePath;
            this.uScale = uScale;
            this.vScale = vScale;
            this.rotationDegrees = rotationDegrees;
        }

        public string FilePath
        {
            get { return this.filePath; }
        }

        public float UScale
        {
            get { return this.uScale; }
        }

        public float VScale
        {
            get { return this.vScale; }
        }

        public int RotationDegrees
        {
            get { return this.rotationDegrees; }
        }
    }
}
