using System;
using System.IO;
using System.IO.Compression;

namespace Chaos.VRay4Revit.Addin.Buffers
{
    /// <summary>
    /// Packs an exported scene together with the files copied beside it into one archive.
    /// </summary>
    public class ZipExporter
    {
        private readonly string vrsceneFile;
        private readonly string archiveFile;
        private readonly RenderOptions renderOptions;

        public ZipExporter(string vrsceneFile, string archiveFile, RenderOptions renderOptions)
        {
            this.vrsceneFile = vrsceneFile ?? throw new ArgumentNullException(nameof(vrsceneFile));
            this.archiveFile = archiveFile ?? throw new ArgumentNullException(nameof(archiveFile));
            this.renderOptions = renderOptions;
        }

        /// <summary>
        /// Zips the folder of the scene file into the archive, replacing an older archive.
        /// </summary>
        public void Export()
        {
            var sourceDir = Path.GetDirectoryName(Path.GetFullPath(vrsceneFile));
            renderOptions?.SetProgress("Writing archive...", 0, 0);

            var targetDir = Path.GetDirectoryName(Path.GetFullPath(archiveFile));
            if (!string.IsNullOrEmpty(targetDir))
                Directory.CreateDirectory(targetDir);
            if (File.Exists(archiveFile))
                File.Delete(archiveFile);

            ZipFile.CreateFromDirectory(sourceDir, archiveFile, CompressionLevel.Optimal, includeBaseDirectory: false);
            renderOptions?.RenderLog.Log("Archive written to " + archiveFile);
        }
    }
}
