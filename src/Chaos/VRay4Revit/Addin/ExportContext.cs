/*
 * Bundles the interactive updates and cache options for one export, and keeps the 3D view read
 * once from the interactive updates' selected view at construction.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Export;

namespace Chaos.VRay4Revit.Addin
{
    public class ExportContext
    {
        readonly View3D view;

        public ExportContext(InteractiveUpdates interactiveUpdates, CacheOptions cacheOptions)
        {
            InteractiveUpdates = interactiveUpdates;
            view = interactiveUpdates.Options.SelectedView.RevitObject;
            CacheOptions = cacheOptions;
        }

        public InteractiveUpdates InteractiveUpdates { get; private set; }

        public CacheOptions CacheOptions { get; private set; }

        public View3D View
        {
            get
            {
                return view;
            }
        }
    }
}
