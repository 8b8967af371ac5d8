/*
 * Builds export contexts for rendering. Each call reads the caching switches from configuration,
 * wraps them with the interactive-update source in a new ExportContext, and hands that context to
 * either a full or an interactive handler.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Utility;
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin.Export
{
    public static class ExportHandlerFactory
    {
        private static CacheOptions CreateCacheOptions()
        {
            // Configuration stores disable switches, so each value is negated to get the enabled
            // flag.
            bool cachingEnabled = !Config.Get<bool>("DisableCaching");
            bool linkCachingEnabled = !Config.Get<bool>("DisableLinkCaching");

            return new CacheOptions(cachingEnabled, linkCachingEnabled);
        }

        public static IExportContext Create(Document activeDocument, InteractiveUpdates interactiveUpdates)
        {
            CacheOptions cacheOptions = CreateCacheOptions();
            ExportContext exportContext = new ExportContext(interactiveUpdates, cacheOptions);
            return new ExportHandler(exportContext, activeDocument);
        }

        /// <summary>
        /// Works like Create, except the interactive handler also receives the sets of element ids
        /// to skip and to export.
        /// </summary>
        public static IExportContext CreateInteractive(Document activeDocument, InteractiveUpdates interactiveUpdates,
            HashSet<int> elementsToSkip, HashSet<int> elementsToExport)
        {
            CacheOptions cacheOptions = CreateCacheOptions();
            ExportContext exportContext = new ExportContext(interactiveUpdates, cacheOptions);
            return new InteractiveExportHandler(exportContext, activeDocument, elementsToSkip, elementsToExport);
        }
    }
}
