/*
 * Reads typed values out of Revit asset property sets and converts them to V-Ray vectors, colors,
 * numbers, enums and lists. Each name-based overload looks the name up through GetProperty and,
 * where a property-based overload exists, hands the result to it. A value is read only when the
 * property's runtime type matches exactly. On a match the out value is set and true is returned;
 * otherwise the out value gets the default and false is returned. ToFloatList flattens several
 * array and list property types into floats through the AsEnumerable overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Utility;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Chaos.VRay4Revit.Addin.Extensions;

using RevitAssetProps = Autodesk.Revit.Utility.AssetProperties;
using RevitAssetProp = Autodesk.Revit.Utility.AssetProperty;
using RevitAssetPropBoolean = Autodesk.Revit.Utility.AssetPropertyBoolean;
using RevitAssetPropDouble = Autodesk.Revit.Utility.AssetPropertyDouble;
using RevitAssetPropDoubleArray2d = Autodesk.Revit.Utility.AssetPropertyDoubleArray2d;
using RevitAssetPropDoubleArray3d = Autodesk.Revit.Utility.AssetPropertyDoubleArray3d;
using RevitAssetPropDoubleArray4d = Autodesk.Revit.Utility.AssetPropertyDoubleArray4d;
using RevitAssetPropString = Autodesk.Revit.Utility.AssetPropertyString;
using RevitAssetPropList = Autodesk.Revit.Utility.AssetPropertyList;
using RevitAssetPropFloat = Autodesk.Revit.Utility.AssetPropertyFloat;
using RevitAssetPropFloatArray = Autodesk.Revit.Utility.AssetPropertyFloatArray;
using RevitAssetPropEnum = Autodesk.Revit.Utility.AssetPropertyEnum;
using RevitAssetPropInt = Autodesk.Revit.Utility.AssetPropertyInteger;
using RevitAssetPropType = Autodesk.Revit.Utility.AssetPropertyType;

namespace Chaos.VRay4Revit.Addin.Utility
{
	public static class RevitAssetPropertyParser
	{
		public static IDictionary<string, Asset> GetAppearanceAssetSet(Application application)
		{
			// A null application gives null rather than an empty set.
			return application == null ? default : new ApplicationAppearanceAssets(application);
		}

		public static bool ToBoolean(string propertyName, RevitAssetProps properties, out bool value, bool defaultValue = false)
		{
			return ToBoolean(GetProperty(propertyName, properties), out value, defaultValue);
		}

		/// <summary>
		/// Accepts only boolean properties; an integer 0/1 property yields the default and false.
		/// </summary>
		public static bool ToBoolean(RevitAssetProp property, out bool value, bool defaultValue = false)
		{
			if (property is RevitAssetPropBoolean boolProp)
			{
				value = boolProp.Value;
				return true;
			}

			value = defaultValue;
			return false;
		}

		public static bool ToStringValue(string propertyName, RevitAssetProps properties, out string value, string defaultValue = null)
		{
			return ToStringValue(GetProperty(propertyName, properties), out value, defaultValue);
		}

		public static bool ToStringValue(RevitAssetProp property, out string value, string defaultValue = null)
		{
			if (property is RevitAssetPropString stringProp)
			{
				value = stringProp.Value;
				return true;
			}

			value = defaultValue;
			return false;
		}

		public static bool ToDouble(string propertyName, RevitAssetProps properties, out double value, double defaultValue = 0)
		{
			return ToDouble(GetProperty(propertyName, properties), out value, defaultValue);
		}

		/// <summary>
		/// Reads just the first two components of a 2D double array; any other type gives UV.Zero.
		/// </summary>
		public static bool ToUV(string propertyName, RevitAssetProps properties, out UV value)
		{
			if (GetProperty(propertyName, properties) is RevitAssetPropDoubleArray2d val2d)
			{
				value = new UV(val2d.Value[0], val2d.Value[1]);
				return true;
			}

			value = UV.Zero;
			return false;
		}

		public static bool ToVector(string propertyName, RevitAssetProps properties, out VRay.Vector value)
		{
			return ToVector(GetProperty(propertyName, properties), out value);
		}

		/// <summary>
		/// A property of another type, or a missing one, gives a zero vector and false.
		/// </summary>
		public static bool ToVector(RevitAssetProp property, out VRay.Vector value)
		{
			if (property is RevitAssetPropDoubleArray3d val3d)
			{
				value = ToVector(val3d);
				return true;
			}

			value = new VRay.Vector(0f);
			return false;
		}

		public static VRay.Vector ToVector(this RevitAssetPropDoubleArray3d assetProperty)
		{
			DoubleArray xyz = assetProperty.Value;
			return new VRay.Vector(xyz[0], xyz[1], xyz[2]);
		}

		public static bool ToColor(string propertyName, RevitAssetProps properties, out VRay.Color value, VRay.Color defaultColor = default)
		{
			if (GetProperty(propertyName, properties) is RevitAssetPropDoubleArray3d val3d)
			{
				value = ToColor(val3d);
				return true;
			}

			value = defaultColor;
			return false;
		}

		/// <summary>
		/// Narrows the three doubles to float, so precision beyond float is lost.
		/// </summary>
		public static VRay.Color ToColor(this RevitAssetPropDoubleArray3d assetProperty)
		{
			DoubleArray rgb = assetProperty.Value;
			return new VRay.Color((float)rgb[0], (float)rgb[1], (float)rgb[2]);
		}

		public static bool ToAColor(string propertyName, RevitAssetProps properties, out VRay.AColor value, VRay.AColor defaultColor = default)
		{
			return ToAColor(GetProperty(propertyName, properties), out value, defaultColor);
		}

		public static bool ToAColor(RevitAssetProp property, out VRay.AColor value, VRay.AColor defaultColor = default)
		{
			if (property is RevitAssetPropDoubleArray4d val4d)
			{
				value = ToAColor(val4d);
				return true;
			}

			value = defaultColor;
			return false;
		}

		/// <summary>
		/// Takes components 0..3 as red, green, blue and alpha, in that order.
		/// </summary>
		public static VRay.AColor ToAColor(this RevitAssetPropDoubleArray4d assetProperty)
		{
			DoubleArray rgba = assetProperty.Value;
			return new VRay.AColor((float)rgba[0], (float)rgba[1], (float)rgba[2], (float)rgba[3]);
		}

		/// <summary>
		/// Appends to the caller's list without clearing it. Every element is cast to a 4D double
		/// array, so an element of another type throws InvalidCastException; colors already added
		/// stay in the list. Returns false and leaves the list untouched when the property is not a
		/// list.
		/// </summary>
		public static bool ToAColorList(string propertyName, RevitAssetProps properties, List<VRay.AColor> value)
		{
			if (GetProperty(propertyName, properties) is RevitAssetPropList list)
			{
				IList<RevitAssetProp> props = list.GetValue();
				foreach (RevitAssetProp prop in props)
				{
					RevitAssetPropDoubleArray4d val4d = (RevitAssetPropDoubleArray4d)prop;
					var color = ToAColor(val4d);
					value.Add(color);
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Only integer properties match; a float or double property returns the default.
		/// </summary>
		public static bool ToInt(string propertyName, RevitAssetProps properties, out int value, int defaultValue = 0)
		{
			if (GetProperty(propertyName, properties) is RevitAssetPropInt itemProperty)
			{
				value = itemProperty.Value;
				return true;
			}

			value = defaultValue;
			return false;
		}

		public static bool ToFloat(string propertyName, RevitAssetProps properties, out float value, float defaultValue = 0)
		{
			if (GetProperty(propertyName, properties) is RevitAssetPropFloat itemProperty)
			{
				value = itemProperty.Value;
				return true;
			}

			value = defaultValue;
			return false;
		}

		/// <summary>
		/// These overloads turn fixed-size arrays into float sequences lazily. Values are read only
		/// when the sequence is enumerated.
		/// </summary>
		static IEnumerable<float> AsEnumerable(this RevitAssetPropDoubleArray2d doubleArray2d)
		{
			yield return (float)doubleArray2d.Value[0];
			yield return (float)doubleArray2d.Value[1];
		}

		static IEnumerable<float> AsEnumerable(this RevitAssetPropDoubleArray3d doubleArray3d)
		{
			DoubleArray values = doubleArray3d.Value;
			yield return (float)values[0];
			yield return (float)values[1];
			yield return (float)values[2];
		}

		static IEnumerable<float> AsEnumerable(this RevitAssetPropDoubleArray4d doubleArray4d)
		{
			DoubleArray values = doubleArray4d.Value;
			yield return (float)values[0];
			yield return (float)values[1];
			yield return (float)values[2];
			yield return (float)values[3];
		}

		/// <summary>
		/// Yields double and float elements in order and skips elements of any other type. No
		/// element can match both checks, so none is yielded twice.
		/// </summary>
		static IEnumerable<float> AsEnumerable(this RevitAssetPropList assetPropertyList)
		{
			foreach (RevitAssetProp prop in assetPropertyList.GetValue())
			{
				if (prop is RevitAssetPropDouble assetPropertyDouble)
					yield return (float)assetPropertyDouble.Value;
				if (prop is RevitAssetPropFloat assetPropertyFloat)
					yield return assetPropertyFloat.Value;
			}

			yield break;
		}

		/// <summary>
		/// Dispatches on the runtime type. Because each pattern variable has the specific static
		/// type, the calls below bind to the specialized overloads rather than back to this one.
		/// Any unmatched type, including null, gives an empty sequence.
		/// </summary>
		static IEnumerable<float> AsEnumerable(this RevitAssetProp assetProperty)
		{
			if (assetProperty is RevitAssetPropFloatArray assetPropertyFloatArray)
				return assetPropertyFloatArray.GetValue();
			if (assetProperty is RevitAssetPropDoubleArray2d assetPropertyDoubleArray2d)
				return assetPropertyDoubleArray2d.AsEnumerable();
			if (assetProperty is RevitAssetPropDoubleArray3d assetPropertyDoubleArray3d)
				return assetPropertyDoubleArray3d.AsEnumerable();
			if (assetProperty is RevitAssetPropDoubleArray4d assetPropertyDoubleArray4d)
				return assetPropertyDoubleArray4d.AsEnumerable();
			if (assetProperty is RevitAssetPropList assetPropertyList)
				return assetPropertyList.AsEnumerable();
			return Enumerable.Empty<float>();
		}

		/// <summary>
		/// Appends the flattened values to the caller's list. For example, a 3D array (1, 0.5, 0)
		/// adds three floats, and a property of another type adds nothing.
		/// </summary>
		public static void ToFloatList(string propertyName, RevitAssetProps properties, IList<float> list)
		{
			RevitAssetProp prop = GetProperty(propertyName, properties);
			foreach (float arrayVal in prop.AsEnumerable())
			{
				list.Add(arrayVal);
			}
		}

		/// <summary>
		/// Accepts both enum and plain integer properties and returns the raw integer.
		/// </summary>
		public static bool ToEnum(string propertyName, RevitAssetProps properties, out int value, int defaultValue = 0)
		{
			RevitAssetProp prop = GetProperty(propertyName, properties);

			if (prop is RevitAssetPropEnum enumProp)
			{
				value = enumProp.Value;
				return true;
			}

			if (prop is RevitAssetPropInt intProp)
			{
				value = intProp.Value;
				return true;
			}

			value = defaultValue;
			return false;
		}

		/// <summary>
		/// Same lookup as the integer version, but the integer is mapped to T through
		/// ToEnum&lt;T&gt;(int).
		/// </summary>
		public static bool ToEnum<T>(string propertyName, RevitAssetProps properties, out T value, T defaultValue = default)
		{
			RevitAssetProp prop = GetProperty(propertyName, properties);

			if (prop is RevitAssetPropEnum enumProp)
			{
				value = ToEnum<T>(enumProp.Value);
				return true;
			}

			if (prop is RevitAssetPropInt intProp)
			{
				value = ToEnum<T>(intProp.Value);
				return true;
			}

			value = defaultValue;
			return false;
		}

		/// <summary>
		/// Each list element is cast to an integer property and parsed as T. A non-integer element
		/// throws InvalidCastException, and a value Enum.Parse rejects throws as well.
		/// </summary>
		public static bool ToEnumList<T>(string propertyName, RevitAssetProps properties, List<T> value)
		{
			if (GetProperty(propertyName, properties) is RevitAssetPropList list)
			{
				IList<RevitAssetProp> props = list.GetValue();
				foreach (RevitAssetProp prop in props)
				{
					value.Add((T)Enum.Parse(typeof(T), ((RevitAssetPropInt)prop).Value.ToString(), true));
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Treats bool as a special case: any nonzero value is true, so 2 gives true. Otherwise the
		/// integer's text is parsed, which accepts values with no named member and throws when T is
		/// neither bool nor an enum.
		/// </summary>
		static T ToEnum<T>(int value)
		{
			if (typeof(T) == typeof(bool))
				return (T)(object)(value != 0);

			return (T)Enum.Parse(typeof(T), value.ToString(), true);
		}

		/// <summary>
		/// The single lookup used by every name-based overload.
		/// </summary>
		static RevitAssetProp GetProperty(string propertyName, RevitAssetProps properties)
		{
			return properties.GetProperty(propertyName);
		}

		/// <summary>
		/// Plain doubles are returned as stored, while distances are converted to Revit internal
		/// units first. So a distance of 30.48 stored in centimeters returns 1.0, since internal
		/// length is feet.
		/// </summary>
		public static bool ToDouble(RevitAssetProp property, out double value, double defaultValue = 0)
		{
			if (property is RevitAssetPropDouble doubleProp)
			{
				value = doubleProp.Value;
				return true;
			}

			if (property is AssetPropertyDistance distProp)
			{
				value = GetConvertedValue(distProp);
				return true;
			}

			value = defaultValue;
			return false;
		}

		/// <summary>
		/// Uses the distance's own display unit as the source unit for the conversion.
		/// </summary>
		public static double GetConvertedValue(this AssetPropertyDistance distance)
		{
			return UnitUtils.ConvertToInternalUnits(distance.Value, distance.DisplayUnitType);
		}

		public static string ToListString(this RevitAssetPropDoubleArray3d assetProperty)
		{
			return ToListString(assetProperty.Value);
		}

		public static string ToListString(this RevitAssetPropDoubleArray4d assetProperty)
		{
			return ToListString(assetProperty.Value);
		}

		/// <summary>
		/// Joins values with ", ", so (1, 0.5, 0) becomes "1, 0.5, 0".
		/// </summary>
		public static string ToListString(this IEnumerable<double> doubleArray)
		{
			return string.Join(", ", doubleArray);
		}

		/// <summary>
		/// A null array gives an empty string instead of throwing.
		/// </summary>
		public static string ToListString(this DoubleArray doubleArray)
		{
			if (doubleArray == null)
				return string.Empty;
			return string.Join(", ", doubleArray.Cast<double>());
		}

		public static bool EqualsTo(this RevitAssetPropType assetPropertyType, RevitAssetPropertyType revitAssetPropertyType)
		{
			return AsRevitAssetPropertyType(assetPropertyType) == revitAssetPropertyType;
		}

		/// <summary>
		/// Casts by numeric value, so the two enums must share the same underlying numbers for
		/// EqualsTo to compare correctly.
		/// </summary>
		public static RevitAssetPropertyType AsRevitAssetPropertyType(this RevitAssetPropType assetPropertyType)
		{
			return (RevitAssetPropertyType)assetPropertyType;
		}
	}
}
