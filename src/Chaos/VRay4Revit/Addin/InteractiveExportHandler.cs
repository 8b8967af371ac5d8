using System.Linq;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Utility;
using System;

namespace Chaos.VRay4Revit.Addin
{
    public class InteractiveExportHandler : ExportHandler
    {
        /// <summary>
        /// Shared with the caller and emptied as elements are exported; once empty, IsCanceled ends
        /// the export.
        /// </summary>
        readonly HashSet<int> elementsToExport;
        readonly HashSet<int> elementsToSkip;
        /// <summary>
        /// Finish is only forwarded when export actually started, so an export cancelled before
        /// starting skips base.Finish.
        /// </summary>
        bool hasStarted = false;
        bool skipElement = false;

        public InteractiveExportHandler(ExportContext context, Document doc, HashSet<int> elementsToSkip, HashSet<int> elementsToExport)
            : base(context, doc)
        {
            this.elementsToSkip = elementsToSkip;
            this.elementsToExport = elementsToExport;
        }

        protected override void OnStart()
        {
            hasStarted = true;
        }

        public override void Finish()
        {
            if (hasStarted)
            {
                base.Finish();
            }
        }

        public override bool IsCanceled()
        {
            return elementsToExport.Count == 0 || base.IsCanceled();
        }

        public override RenderNodeAction  OnElementBegin(ElementId elementId)
        {
            // Elements are looked up in the document currently at the top of the documents stack.
            Element element = documents.Peek().Item1.GetElement(elementId);

            if (ShouldSkipElement(element))
            {
                // Only one skip flag is kept, so it relies on begin and end calls coming in pairs
                // without nesting.
                skipElement = true;
                return RenderNodeAction.Skip;
            }

            return base.OnElementBegin(elementId);
        }

        public override void OnElementEnd(ElementId elementId)
        {
            if (skipElement)
            {
                skipElement = false;
            }
            else
            {
                base.OnElementEnd(elementId);
            }

            // An element counts as done at its end call whether it was skipped or exported.
            if (elementsToExport.Contains(elementId.IntegerValue))
            {
                elementsToExport.Remove(elementId.IntegerValue);
            }
        }

        // Only "force update" elements can pass through, otherwise they have to be on the updated on or already exported
        // In other cases we are redirecting V-Ray and force it to to only export the elements that we want
        // A geometry element is only exported once when the state is changed by FrameState
        // A light element is exported right up after the element is changed by FrameState or when each and every time when RefreshTypes is called
        // The problem is that whenever a light element is exported V-Ray will stop with the geometry export (forced query ?)
        // However, even after the light element and it's parameters(bitmap, orientation) is changed V-Ray won't export a new light element
        // And it obviously stops exporting geometry after the first light element and that's why we are force it to export the changed light element
        bool ShouldSkipElement(Element element)
        {
            // The skip set wins over the export set when an id is in both.
            if (elementsToSkip.Contains(element.Id.IntegerValue))
            {
                return true;
            }
            else if (elementsToExport.Contains(element.Id.IntegerValue))
            {
                return false;
            }

            // An element is also exported when its design option's id is in the export set.
            if (element.DesignOption != null && elementsToExport.Contains(element.DesignOption.Id.IntegerValue))
            {
                return false;
            }

            // Elements with no recorded state yet are exported; already-known ones are skipped.
            if (!context.InteractiveUpdates.ElementsState.ContainsKey(element.Id.IntegerValue))
            {
                return false;
            }

            return true;
        }

        protected override void UpdateLastExportMaterials()
        {
            // Nothing is merged when no materials were exported, so the previous list stays as it
            // is.
            if (exportedMaterials.Count == 0)
            {
                return;
            }

            // We do need to keep the old materials that were not exported for the interactive updates
            // This may happen when a material was changed
            HashSet<string> newExportedMaterials = new HashSet<string>(context.InteractiveUpdates.Options.AssetBrowserModel.LastExportMaterials);
            
            // The previous list is kept and the new names are added, so the result only grows.
            newExportedMaterials.UnionWith(exportedMaterials);

            context.InteractiveUpdates.Options.AssetBrowserModel.LastExportMaterials = newExportedMaterials;
        }
    }
}
