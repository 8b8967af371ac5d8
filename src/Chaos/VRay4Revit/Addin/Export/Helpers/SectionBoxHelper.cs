/*
 * Picks the family instance ids that a 3D view's section box holds whole or cuts through, plus
 * instances that overlap generic models matched by a parameter filter. The section box methods
 * turn the box's Min and Max corners, mapped through a transform, into an Outline and then into
 * Revit bounding-box filters. All three public methods build their id sets from collectors made by
 * one helper, which for a host document limits the search to the view. When nothing qualifies,
 * they return one shared empty array rather than a new list.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export.Helpers
{
    internal static class SectionBoxHelper
    {
        /// <summary>
        /// Padding added to each side of a matched element's box, so a box from (0,0,0) to (1,1,1)
        /// is searched as (-0.02,-0.02,-0.02) to (1.02,1.02,1.02).
        /// </summary>
        private const          double ELEMENT_FILTER_OFFSET_VALUE             = 0.02;
        /// <summary>
        /// Negative tolerance used for containment, so a link box lying flush with a section box
        /// face does not count as inside.
        /// </summary>
        private const          double TouchTolerance = -1e-6;

        private static readonly XYZ    ELEMENT_FILTER_XYZ                     = new XYZ(ELEMENT_FILTER_OFFSET_VALUE, ELEMENT_FILTER_OFFSET_VALUE, ELEMENT_FILTER_OFFSET_VALUE);

        /// <summary>
        /// Shared zero-length array for empty results; it is fixed-size, so callers must not add to
        /// it.
        /// </summary>
        private static readonly ElementId[] EmptyElementIds = new ElementId[0];

        // Get exported element ids like in DB
        // https://knowledge.autodesk.com/support/revit-products/learn-explore/caas/CloudHelp/cloudhelp/2019/ENU/Revit-Troubleshooting/files/GUID-1B699AB5-3AD1-4A75-A8F5-C4F14AEC1EBE-htm.html
        public static ICollection<ElementId> GetElementsInsideSectionBox(Document document, View3D view, Transform transform)
        {
            // With no active section box there is nothing to filter by.
            if (!view.IsSectionBoxActive)
            {
                return EmptyElementIds;
            }

            var sectionBox    = view.GetSectionBox();

            // This maps the section box into the coordinates of the document that the caller's
            // transform places in the host: the box's own transform first, then the inverse.
            var boxTransform  = transform.Inverse * sectionBox.Transform;
            var sectionOutline = new Outline(boxTransform.OfPoint(sectionBox.Min),
                                             boxTransform.OfPoint(sectionBox.Max));

            // An outline whose minimum exceeds its maximum on any axis is empty, and then no ids
            // are returned.
            if (!sectionOutline.IsEmpty)
            {
                var sectionFilter = new BoundingBoxIsInsideFilter(sectionOutline);

                var result        = GetElements(document, view, sectionFilter);
                // Link instances are tested separately with the stricter containment check, and
                // each id is added only once.
                foreach (ElementId id in GetRevitLinkInstancesCompletelyInside(sectionOutline, document, view))
                {
                    if (!result.Contains(id))
                    {
                        result.Add(id);
                    }
                }
                return result;
            }
            
            return EmptyElementIds;
        }

        /// <summary>
        /// Yields the ids of visible link instances whose view bounding box lies strictly inside
        /// the outline.
        /// </summary>
        private static IEnumerable<ElementId> GetRevitLinkInstancesCompletelyInside(Outline outline, Document document, View3D view)
        {
            var linkInstances = GetElementCollector(document, view)
                .WhereElementIsNotElementType().WhereElementIsViewIndependent()
                .OfClass(typeof(RevitLinkInstance)).ToElements();
            foreach (Element element in linkInstances)
            {
                BoundingBoxXYZ elementBox = element.get_BoundingBox(view);

                // Elements with no bounding box in this view are skipped.
                if (elementBox == null)
                {
                    continue;
                }

                var elementOutline = new Outline(elementBox.Min, elementBox.Max);
                if (!ContainsOutlineWithoutTouching(outline, elementOutline))
                {
                    continue;
                }

                yield return element.Id;
            }
        }

        private static bool ContainsOutlineWithoutTouching(Outline outline, Outline otherOutline)
        {
            return outline.ContainsOtherOutline(otherOutline, TouchTolerance);
        }


        /// <summary>
        /// Finds generic model instances whose filtered parameter holds the Generic Model category
        /// id. It then returns every family instance whose box intersects the padded box of any of
        /// them.
        /// </summary>
        public static ICollection<ElementId> GetElementsWithDecals(Document document, View3D view)
        {
           var elInstancesWithDecals = GetElementCollector(document, view)
                .WhereElementIsNotElementType()
                .OfCategory(BuiltInCategory.OST_GenericModel).WherePasses(new ElementParameterFilter(
                    new FilterElementIdRule(
                        new ParameterValueProvider(new ElementId((BuiltInParameter)(-1012818))),
                        new FilterNumericEquals(), new ElementId(BuiltInCategory.OST_GenericModel))));
            var elementIds = elInstancesWithDecals.ToElementIds();

            // The OR filter below is built from one filter per id, so an empty set stops here.
            if (elementIds.Count == 0)
            {
                return EmptyElementIds;
            }

            var elementFilter = GetElementFilter(document, view, elementIds);

            var result        = GetElementCollector(document, view)
                .OfClass(typeof(FamilyInstance)).WherePasses(elementFilter).ToElementIds();

            // Copies the ids into a new list that the caller owns.
            return new List<ElementId>(result);
        }

        /// <summary>
        /// Returns family instances that touch the section box without lying fully inside it,
        /// meaning those the box cuts.
        /// </summary>
        public static ICollection<ElementId> GetCuttedElementsFromSectionBox(Document document, View3D view, Transform transform)
        {
            if (!view.IsSectionBoxActive)
            {
                return EmptyElementIds;
            }
            
            ICollection<ElementId> result = EmptyElementIds;

            var                sectionBox        = view.GetSectionBox();

            // transform from local section box to document
            var                resultTransform   = transform * sectionBox.Transform;

            // model bounds of section box
            var                sectionOutline    = new Outline(resultTransform.OfPoint(sectionBox.Min), resultTransform.OfPoint(sectionBox.Max));

            if (!sectionOutline.IsEmpty)
            {
                // When the transform rotates the box, the axis-aligned outline only approximates
                // it, so the tolerance grows with its size. For an outline of 10 by 4 by 3, the
                // largest size is 10 and the tolerance is 0.5.
                if (IsTransformRotated(resultTransform))
                {
                    var sizeX = Math.Abs(sectionOutline.MaximumPoint.X - sectionOutline.MinimumPoint.X);
                    var sizeY = Math.Abs(sectionOutline.MaximumPoint.Y - sectionOutline.MinimumPoint.Y);
                    var sizeZ = Math.Abs(sectionOutline.MaximumPoint.Z - sectionOutline.MinimumPoint.Z);
                    var max = Math.Max(sizeX, (Math.Max(sizeY, sizeZ)));
                    var tolerance = max * 0.05;
                    result = GetElements(document, view, sectionOutline, tolerance);
                }
                else
                {
                    var intersectsFilter = new BoundingBoxIntersectsFilter(sectionOutline);
                    // The true flag inverts the inside test, so the AND keeps elements that
                    // intersect the outline but are not contained in it.
                    var isInsideFilter   = new BoundingBoxIsInsideFilter(sectionOutline, true);
                    var filter           = new LogicalAndFilter(intersectsFilter, isInsideFilter);

                    result = GetElements(document, view, filter);
                }
            }

            return result;
        }

        /// <summary>
        /// Drops the translation and checks whether the remaining basis is identity. Any rotation,
        /// mirroring or scaling reports true.
        /// </summary>
        private static bool IsTransformRotated(Transform transform)
        {
            var transformWithoutTranslation = new Transform(transform)
            {
                Origin = new XYZ(0, 0, 0)
            };

            return !transformWithoutTranslation.IsIdentity;
        }

        private static ICollection<ElementId> GetElements(Document document, View view, Outline outline, double tolerance)
        {
            var intersectsFilter = new BoundingBoxIntersectsFilter(outline, tolerance);
            // The negative tolerance shrinks the inside test while the intersects test grows, so
            // the AND keeps anything near or across the boundary.
            var isInsideFilter = new BoundingBoxIsInsideFilter(outline, -tolerance, true);
            var filter = new LogicalAndFilter(intersectsFilter, isInsideFilter);
            return GetElements(document, view, filter);
        }

        /// <summary>
        /// Common query for all three public methods: only view-independent family instances, never
        /// types, that pass the given filter.
        /// </summary>
        private static ICollection<ElementId> GetElements(Document document, View view, ElementFilter filter)
        {
            return GetElementCollector(document, view)
                .WhereElementIsNotElementType()
                .WhereElementIsViewIndependent()
                .OfClass(typeof(FamilyInstance))
                .WherePasses(filter)
                .ToElementIds();
        }

        private static ElementFilter GetElementFilter(Document document, View3D view, ICollection<ElementId> elementIds)
        {
            var filters = new List<ElementFilter>();
            foreach (ElementId id in elementIds)
            {
                var box = document.GetElement(id).get_BoundingBox(view);
                var resultTransform = box.Transform;
                // The element box's corners are mapped through its own transform before padding.
                var model = new Outline(resultTransform.OfPoint(box.Min), resultTransform.OfPoint(box.Max));
                model.MinimumPoint = model.MinimumPoint - ELEMENT_FILTER_XYZ;
                model.MaximumPoint = model.MaximumPoint + ELEMENT_FILTER_XYZ;
                filters.Add(new BoundingBoxIntersectsFilter(model));
            }
            // An element passes if it intersects any one of the padded boxes.
            return new LogicalOrFilter(filters);
        }

        private static FilteredElementCollector GetElementCollector(Document document, View view)
        {
            // A linked document is searched as a whole, without the view's id; a host document is
            // limited to elements in the view.
            if (document.IsLinked)
            {
                return new FilteredElementCollector(document);
            }
            return new FilteredElementCollector(document, view.Id);
        }
    }
}
