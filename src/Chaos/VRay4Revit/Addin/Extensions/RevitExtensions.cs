/*
 * Extension methods that find elements in the RPC proxy categories, along with materials and decal
 * types, in a Revit document and its loaded links; turn Revit transforms, points and colors into
 * V-Ray values; and read or write element parameters by name. Every RPC query shares one static
 * multicategory filter built from the category lists near the end of the class, and static
 * initializers run in textual order, so those lists are filled before the filter is created. Most
 * queries return lazy LINQ sequences, so their collectors run only when the caller enumerates the
 * result, and run again on each enumeration.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Chaos.VRay4Revit.Addin.Extensions
{
	public static class RevitExtensions
	{
		/// <summary>
		/// Groups link instances by type id so each link type appears once, paired with the
		/// document of the first instance in its group; a pair is dropped when the type lookup
		/// fails or the link is not loaded. Three instances of one link type yield one tuple.
		/// </summary>
		public static IEnumerable<Tuple<RevitLinkType, Document>> GetRevitLinkTypesWithDocument(this Document document)
		{
			return new FilteredElementCollector(document).OfCategory(BuiltInCategory.OST_RvtLinks)
				.WhereElementIsNotElementType().OfClass(typeof(RevitLinkInstance))
				.Cast<RevitLinkInstance>().GroupBy(rli => rli.GetTypeId()).Select(rlig =>
					new Tuple<RevitLinkType, Document>(document.GetElement(rlig.Key) as RevitLinkType, rlig.First().GetLinkDocument()))
				.Where(t => t.Item1 != null && t.Item2 != null);
		}

		/// <summary>
		/// Yields one document per link instance, so a link placed twice gives its document twice;
		/// unloaded links are skipped.
		/// </summary>
		public static IEnumerable<Document> GetLinkedDocuments(this Document document)
		{
			return new FilteredElementCollector(document).OfCategory(BuiltInCategory.OST_RvtLinks)
				.WhereElementIsNotElementType().OfClass(typeof(RevitLinkInstance))
				.Cast<RevitLinkInstance>().Select(rli => rli.GetLinkDocument()).Where(d => d != null);
		}

		public static IEnumerable<FamilySymbol> GetAllRPCFamilySymbols(this Document document)
		{
			var revitElements = Enumerable.Empty<FamilySymbol>();
			// The host document comes first, then each linked document, and each Concat is
			// deferred until enumeration.
			foreach (var revitDocument in (new[] { document }).Concat(document.GetLinkedDocuments())) {
				revitElements = revitElements.Concat(new FilteredElementCollector(revitDocument).WherePasses(RpcFilter).WhereElementIsElementType()
					.OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>());
			}
			// Deduplicates by ElementId value, so symbols from different documents that share an
			// id value collapse into one, keeping the one met first.
			return revitElements.GroupBy(familySymbol => familySymbol.Id).Select(group => group.First());
		}

		/// <summary>
		/// Reports only symbols that have a placed instance, across the host and its links.
		/// </summary>
		public static IEnumerable<ElementId> GetProjectRPCFamilySymbolIds(this Document document)
		{
			var revitFamilyInstanceIds = Enumerable.Empty<ElementId>();
			foreach (var subDocument in (new[] { document }).Concat(document.GetLinkedDocuments())) {
				revitFamilyInstanceIds = revitFamilyInstanceIds.Concat(new FilteredElementCollector(subDocument).WherePasses(RpcFilter)
					.WhereElementIsNotElementType().OfClass(typeof(FamilyInstance))
					.Cast<FamilyInstance>().Select(familyInstance => familyInstance.Symbol.Id));
			}
			// Distinct compares id values, so equal ids from different documents merge.
			return revitFamilyInstanceIds.Distinct();
		}

		/// <summary>
		/// The view-scoped collector limits the result to elements visible in that view, and only
		/// this document is searched, not its links.
		/// </summary>
		public static IEnumerable<ElementId> GetViewRPCFamilySymbolIds(this Document document, ElementId viewId)
		{
			var revitFamilyInstanceIds = new FilteredElementCollector(document, viewId).WherePasses(RpcFilter)
					.WhereElementIsNotElementType().OfClass(typeof(FamilyInstance))
					.Cast<FamilyInstance>().Select(familyInstance => familyInstance.Symbol.Id);
			return revitFamilyInstanceIds.Distinct();
		}

		public static IEnumerable<ElementId> GetRPCFamilySymbolIds(this Document document, ICollection<ElementId> elementIds)
		{
			// Narrows the given ids to RPC-category family symbols; ids that are instances or in
			// other categories are dropped.
			return new FilteredElementCollector(document, elementIds).WherePasses(RpcFilter).WhereElementIsElementType().OfClass(typeof(FamilySymbol)).ToElementIds();
		}

		public static IEnumerable<ElementId> GetRPCElementIds(this Document document, ICollection<ElementId> elementIds)
		{
			// Narrows the given ids to RPC-category instances of any class; type ids are dropped.
			return new FilteredElementCollector(document, elementIds).WherePasses(RpcFilter).WhereElementIsNotElementType().ToElementIds();
		}

		public static IEnumerable<Material> GetMaterials(this Document document)
		{
			return new FilteredElementCollector(document).WherePasses(MaterialElementClassFilter).Cast<Material>();
		}

		public static IEnumerable<int> GetDecalTypeElementIds(this Document document)
		{
			// Matches on the exact family name "Decal" and skips types without a category.
			return new FilteredElementCollector(document).WhereElementIsElementType().Cast<ElementType>().Where(t => t.FamilyName == "Decal" && t.Category != null).Select(t => t.Id.IntegerValue);
		}

		public static VRay.Transform ToVRayTransform(this Autodesk.Revit.DB.Transform transform)
		{
			// The three basis vectors are passed in X, Y, Z order and the origin becomes the
			// offset; every component is narrowed from double to float by ToVector.
			var matrix = new VRay.Matrix(transform.BasisX.ToVector(), transform.BasisY.ToVector(), transform.BasisZ.ToVector());
			return new VRay.Transform(matrix, transform.Origin.ToVector());
		}

		public static string ToDebugString(this Autodesk.Revit.DB.Transform transform)
		{
			return $"O{transform.Origin.ToDebugString()} X{transform.BasisX.ToDebugString()} Y{transform.BasisY.ToDebugString()} Z{transform.BasisZ.ToDebugString()}";
		}

		public static VRay.Vector ToVector(this XYZ xyz) => new VRay.Vector((float)xyz.X, (float)xyz.Y, (float)xyz.Z);

		public static string ToDebugString(this XYZ value)
		{
			return $"({value.X.ToDebugString()},{value.Y.ToDebugString()},{value.Z.ToDebugString()})";
		}

		public static string ToDebugString(this double value)
		{
			// Keeps at most two decimals and drops trailing zeros: 3.14159 gives "3.14", 2.0 gives
			// "2".
			return value.ToString("0.##");
		}

		public static string GetParameterInfo(this Element element, Document document)
		{
			// Every entry, including the last, ends with "; ", so two parameters give "A: 1; B: x;
			// ".
			var s = new StringBuilder();
			foreach (Parameter p in element.GetOrderedDistinctParameters()) {
				s.Append(p.GetInfo(document) + "; ");
			}
			return s.ToString();
		}

		public static IEnumerable<Parameter> GetOrderedDistinctParameters(this Element element)
		{
			var parameters = new List<Parameter>();
			var ps = element.Parameters.ForwardIterator();
			while (ps.MoveNext()) {
				parameters.Add((Parameter)ps.Current);
			}
			// Distinct keeps the first parameter seen for each definition name, then the result is
			// sorted by name.
			return parameters.Distinct(new ParameterComparer()).OrderBy(p => p.Definition.Name);
		}

		public static string GetInfo(this Parameter parameter, Document document)
		{
			var info = parameter.Definition.Name + ": ";
			var val = string.Empty;
			switch(parameter.StorageType) {
				case StorageType.Double:
					val = parameter.AsValueString();
					break;
				case StorageType.ElementId:
					var id = parameter.AsElementId();
					Element e = null;
					if(id.IntegerValue >= 0) { // ElementId.IntegerValue returns -1 for invalid ids
						e = document.GetElement(id);
					}
					// When the id does not resolve to an element, the raw integer is printed
					// instead, for example "-1" for an invalid id.
					val = e != null ? e.Name : id.IntegerValue.ToString();
					break;
				case StorageType.Integer:
					// Yes/No parameters print "True" or "False"; any non-zero value counts as
					// true.
					val = parameter.Definition.ParameterType == ParameterType.YesNo
						? (parameter.AsInteger() == 0 ? bool.FalseString : bool.TrueString)
						: parameter.AsInteger().ToString();
					break;
				case StorageType.String:
					val = parameter.AsString();
					break;
				case StorageType.None:
				default:
					val = "Unexposed parameter.";
					break;
			}
			return info + val;
		}

		/// <summary>
		/// An element counts as visible unless it is hidden directly in the view, or its category
		/// is turned off in a view that allows visibility control for that category; elements
		/// without a category are judged by the first check only.
		/// </summary>
		public static bool IsVisible(this Element element, Document document, View3D view3D)
		{
			if (element.IsHidden(view3D)) {
				return false;
			}
			if (element.Category != null) {
				var allowsVisibilityControl = element.Category.get_AllowsVisibilityControl(view3D);
				if (allowsVisibilityControl) {
					var visibility = view3D.GetVisibility(element.Category);
					if (!visibility) {
						return false;
					}
				}
			}
			return true;
		}

		public static AssetProperty GetProperty(this AssetProperties props, string propertyName)
		{
			return props[propertyName];
		}

		public static AssetProperty GetProperty(this AssetProperties props, int index)
		{
			return props[index];
		}

		public static AssetProperties GetConnectedAsset(this AssetProperty property)
		{
			// Returns null when nothing is connected; otherwise it returns the first connected
			// property, and that is also null when the property is not an Asset.
			if (property.NumberOfConnectedProperties <= 0) {
				return null;
			}
			else {
				return property.GetAllConnectedProperties()[0] as Asset;
			}
		}

		public static VRay.Color ToVRayColor(this Color revitColor)
		{
			// Maps 0–255 channels to 0–1, so 255 gives 1.0 and 128 gives about 0.502.
			return new VRay.Color(revitColor.Red / 255.0f, revitColor.Green / 255.0f, revitColor.Blue / 255.0f);
		}

		static public double? GetDouble(this Element el, string parameterName)
		{
			// Returns null when the name matches no parameter or several, so an ambiguous name
			// never picks one at random.
			var parameters = el.GetParameters(parameterName);
			if (parameters.Count == 1)
				return parameters[0].AsDouble();
			return null;
		}

		static public bool SetDouble(this Element el, string parameterName, double value)
		{
			var parameters = el.GetParameters(parameterName);
			if (parameters.Count == 1) {
				// Revit accepts this only inside an open transaction; a return of false means
				// nothing was written.
				parameters[0].Set(value);
				return true;
			}
			return false;
		}

		static public string GetString(this Element el, string parameterName)
		{
			var parameters = el.GetParameters(parameterName);
			if (parameters.Count == 1)
				return parameters[0].AsString();
			return null;
		}

		static public bool SetString(this Element el, string parameterName, string value)
		{
			var parameters = el.GetParameters(parameterName);
			if (parameters.Count == 1) {
				parameters[0].Set(value);
				return true;
			}
			return false;
		}

		static public bool? GetBoolean(this Element el, string parameterName)
		{
			var parameters = el.GetParameters(parameterName);
			// Compares the displayed text with "Yes", so any other text gives false, and a missing
			// or ambiguous name gives null.
			if (parameters.Count == 1)
				return parameters[0].AsValueString() == "Yes";
			return null;
		}

		public static TEnum GetEnum<TEnum>(this Entity propertyEntity, string fieldName) where TEnum : struct
		{
			var enumString = propertyEntity.Get<string>(fieldName);
			TEnum enumValue;
			// Parsing is case-sensitive and also accepts numeric strings; on failure the default
			// enum value is returned and the field name and raw string are logged.
			if (!Enum.TryParse(enumString, out enumValue)) {
				enumValue = default(TEnum);
				Journal.Log($"VRayExtensible storage could not parse {fieldName}: {enumString}");
			}
			return enumValue;
		}

		public static IEnumerable<BuiltInCategory> RPCProxyCategories = new List<BuiltInCategory>(new[] { BuiltInCategory.OST_Entourage, BuiltInCategory.OST_Planting });
		public static int[] RPCProxyCategoriesIntArray = RPCProxyCategories.Select(category => (int)category).ToArray();

		public static IEnumerable<BuiltInCategory> NonRPCProxyCategories = new List<BuiltInCategory>(new[] { BuiltInCategory.OST_Furniture, BuiltInCategory.OST_FurnitureSystems, BuiltInCategory.OST_GenericModel, BuiltInCategory.OST_Casework });
		public static int[] NonRPCProxyCategoriesIntArray = NonRPCProxyCategories.Select(category => (int)category).ToArray();

		/// <summary>
		/// Entourage and planting come first, followed by the furniture, systems, generic model and
		/// casework categories.
		/// </summary>
		public static IEnumerable<BuiltInCategory> AllRPCProxyCategories = RPCProxyCategories.Concat(NonRPCProxyCategories);

		/// <summary>
		/// ToArray takes the category list once, when the class initializes, so reassigning the
		/// public category fields later does not change this filter.
		/// </summary>
		private static readonly ElementMulticategoryFilter RpcFilter = new ElementMulticategoryFilter(AllRPCProxyCategories.ToArray());
		private static readonly ElementClassFilter MaterialElementClassFilter = new ElementClassFilter(typeof(Material));

		/// <summary>
		/// Treats parameters as equal when their definition names match, which
		/// GetOrderedDistinctParameters relies on to remove same-named duplicates.
		/// </summary>
		private class ParameterComparer : IEqualityComparer<Parameter>
		{
			public bool Equals(Parameter x, Parameter y)
			{
				return x.Definition.Name == y.Definition.Name;
			}

			public int GetHashCode(Parameter obj)
			{
				return obj.Definition.Name.GetHashCode();
			}
		}
	}
}
