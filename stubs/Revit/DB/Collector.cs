// Stand-in for the host's API (not the real product): element collector and element filters over the in-memory document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
  /// <summary>Each call narrows this collector and returns it; the elements are read when enumerated.</summary>
  public class FilteredElementCollector : IEnumerable<Element>
  {
    readonly Document document;
    readonly List<ElementFilter> filters = new List<ElementFilter>();

    public FilteredElementCollector(Document document) { this.document = document; }

    /// <summary>Only the elements visible in the view (not hidden, category shown, inside an active section box).</summary>
    public FilteredElementCollector(Document document, ElementId viewId) : this(document)
    {
      var view = document.GetElement(viewId) as View ?? throw new ArgumentException("Not a view id.", nameof(viewId));
      filters.Add(new PredicateFilter(e => view.Shows(e, Transform.Identity)));
    }

    public FilteredElementCollector(Document document, ICollection<ElementId> elementIds) : this(document)
    {
      var ids = new HashSet<ElementId>(elementIds);
      filters.Add(new PredicateFilter(e => ids.Contains(e.Id)));
    }

    public FilteredElementCollector WherePasses(ElementFilter filter) { filters.Add(filter); return this; }
    public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));
    public FilteredElementCollector OfCategory(BuiltInCategory category) => WherePasses(new ElementCategoryFilter(category));
    public FilteredElementCollector WhereElementIsElementType() => WherePasses(new PredicateFilter(e => e is ElementType));
    public FilteredElementCollector WhereElementIsNotElementType() => WherePasses(new PredicateFilter(e => !(e is ElementType)));
    /// <summary>View-specific elements (none in this model except views' own) are left out.</summary>
    public FilteredElementCollector WhereElementIsViewIndependent() => WherePasses(new PredicateFilter(e => true));

    public IList<Element> ToElements() => this.ToList();
    public ICollection<ElementId> ToElementIds() => this.Select(e => e.Id).ToList();

    /// <summary>
    /// If no filter has been added, every element of the document is returned here. The host
    /// refuses to enumerate or extract from a collector until a filter has been applied. ToElements
    /// and ToElementIds read through this same path.
    /// </summary>
    public IEnumerator<Element> GetEnumerator() =>
      document.Elements.ToList().Where(e => filters.All(f => f.PassesFilter(e))).GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }

  public abstract class ElementFilter
  {
    protected ElementFilter(bool inverted = false) { Inverted = inverted; }
    public bool Inverted { get; }
    internal bool PassesFilter(Element element) => Matches(element) != Inverted;
    protected abstract bool Matches(Element element);
  }

  class PredicateFilter : ElementFilter
  {
    readonly Func<Element, bool> predicate;
    public PredicateFilter(Func<Element, bool> predicate) { this.predicate = predicate; }
    protected override bool Matches(Element element) => predicate(element);
  }

  /// <summary>Passes elements of the class or a class derived from it.</summary>
  public class ElementClassFilter : ElementFilter
  {
    readonly Type type;
    public ElementClassFilter(Type type, bool inverted = false) : base(inverted) { this.type = type; }
    protected override bool Matches(Element element) => type.IsInstanceOfType(element);
  }

  public class ElementCategoryFilter : ElementFilter
  {
    readonly ElementId category;
    public ElementCategoryFilter(BuiltInCategory category, bool inverted = false) : this(new ElementId(category), inverted) { }
    public ElementCategoryFilter(ElementId category, bool inverted = false) : base(inverted) { this.category = category; }
    protected override bool Matches(Element element) => element.Category != null && element.Category.Id == category;
  }

  public class ElementMulticategoryFilter : ElementFilter
  {
    readonly HashSet<int> categories;
    public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted = false) : base(inverted)
    {
      this.categories = new HashSet<int>(categories.Select(c => (int)c));
    }
    protected override bool Matches(Element element) => element.Category != null && categories.Contains(element.Category.Id.IntegerValue);
  }

  public class LogicalAndFilter : ElementFilter
  {
    readonly List<ElementFilter> filters;
    public LogicalAndFilter(ElementFilter a, ElementFilter b) : this(new List<ElementFilter> { a, b }) { }
    public LogicalAndFilter(IList<ElementFilter> filters) { this.filters = filters.ToList(); }
    protected override bool Matches(Element element) => filters.All(f => f.PassesFilter(element));
  }

  public class LogicalOrFilter : ElementFilter
  {
    readonly List<ElementFilter> filters;
    public LogicalOrFilter(ElementFilter a, ElementFilter b) : this(new List<ElementFilter> { a, b }) { }
    public LogicalOrFilter(IList<ElementFilter> filters) { this.filters = filters.ToList(); }
    protected override bool Matches(Element element) => filters.Any(f => f.PassesFilter(element));
  }

  /// <summary>Passes elements whose model box lies inside the outline (grown by the tolerance).</summary>
  public class BoundingBoxIsInsideFilter : ElementFilter
  {
    readonly Outline outline; readonly double tolerance;
    public BoundingBoxIsInsideFilter(Outline outline) : this(outline, 0, false) { }
    public BoundingBoxIsInsideFilter(Outline outline, bool inverted) : this(outline, 0, inverted) { }
    public BoundingBoxIsInsideFilter(Outline outline, double tolerance) : this(outline, tolerance, false) { }
    public BoundingBoxIsInsideFilter(Outline outline, double tolerance, bool inverted) : base(inverted)
    {
      this.outline = outline; this.tolerance = tolerance;
    }
    protected override bool Matches(Element element)
    {
      var box = element.ModelBox();
      return box != null && outline.ContainsOtherOutline(box, tolerance);
    }
  }

  /// <summary>Passes elements whose model box meets the outline (grown by the tolerance).</summary>
  public class BoundingBoxIntersectsFilter : ElementFilter
  {
    readonly Outline outline; readonly double tolerance;
    public BoundingBoxIntersectsFilter(Outline outline) : this(outline, 0, false) { }
    public BoundingBoxIntersectsFilter(Outline outline, bool inverted) : this(outline, 0, inverted) { }
    public BoundingBoxIntersectsFilter(Outline outline, double tolerance) : this(outline, tolerance, false) { }
    public BoundingBoxIntersectsFilter(Outline outline, double tolerance, bool inverted) : base(inverted)
    {
      this.outline = outline; this.tolerance = tolerance;
    }
    protected override bool Matches(Element element)
    {
      var box = element.ModelBox();
      return box != null && outline.Intersects(box, tolerance);
    }
  }

  public class ParameterValueProvider
  {
    public ParameterValueProvider(ElementId parameter) { Parameter = parameter; }
    public ElementId Parameter { get; }
    /// <summary>
    /// Only built-in parameters are matched here, by comparing the provider's id with the
    /// definition's BuiltInParameter. An id of a project or shared parameter matches nothing,
    /// whereas the host also reads those parameters.
    /// </summary>
    internal Parameter Find(Element e) =>
      e.parameterList.FirstOrDefault(p => (int)((p.Definition as InternalDefinition)?.BuiltInParameter ?? BuiltInParameter.INVALID) == Parameter.IntegerValue);
  }

  public abstract class FilterNumericRuleEvaluator
  {
    internal abstract bool Evaluate(int compared);
  }

  public class FilterNumericEquals : FilterNumericRuleEvaluator { internal override bool Evaluate(int c) => c == 0; }

  public abstract class FilterRule
  {
    internal abstract bool Passes(Element e);
  }

  public class FilterElementIdRule : FilterRule
  {
    readonly ParameterValueProvider provider; readonly FilterNumericRuleEvaluator evaluator; readonly ElementId value;
    public FilterElementIdRule(ParameterValueProvider provider, FilterNumericRuleEvaluator evaluator, ElementId value)
    {
      this.provider = provider; this.evaluator = evaluator; this.value = value;
    }
    internal override bool Passes(Element e)
    {
      var p = provider.Find(e);
      return p != null && p.StorageType == StorageType.ElementId && evaluator.Evaluate(p.AsElementId().CompareTo(value));
    }
  }

  public class ElementParameterFilter : ElementFilter
  {
    readonly List<FilterRule> rules;
    public ElementParameterFilter(FilterRule rule, bool inverted = false) : base(inverted) { rules = new List<FilterRule> { rule }; }
    public ElementParameterFilter(IList<FilterRule> rules, bool inverted = false) : base(inverted) { this.rules = rules.ToList(); }
    protected override bool Matches(Element element) => rules.All(r => r.Passes(element));
  }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
  /// <summary>Passes elements that hold an entity of the schema.</summary>
  public class ExtensibleStorageFilter : ElementFilter
  {
    readonly Guid schemaGuid;
    public ExtensibleStorageFilter(Guid schemaGuid) { this.schemaGuid = schemaGuid; }
    protected override bool Matches(Element element) => element.entities.ContainsKey(schemaGuid);
  }
}
