/*
 * Immutable pair of flags telling the export whether caching is on, and separately whether caching
 * applies to linked documents.
 */
namespace Chaos.VRay4Revit.Addin.Export
{
    public class CacheOptions
    {
        public CacheOptions(bool cachingEnabled, bool linkCachingEnabled)
        {
            CachingEnabled = cachingEnabled;
            LinkCachingEnabled = linkCachingEnabled;
        }

        public bool CachingEnabled { get; private set; }
        public bool LinkCachingEnabled { get; private set; }
    }
}
