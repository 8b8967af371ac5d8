/*
 * Extension helpers that parse a string into an enum value and fall back to a default instead of
 * throwing.
 */
using System;

namespace Chaos.VRay4Revit.Addin.Utility
{
	internal static class EnumUtilities
	{
		/// <summary>
		/// Throws when TEnum is not an enum, but returns defaultValue for null, empty or
		/// unparseable text. Numeric text such as "5" is accepted by Enum.TryParse even if no
		/// member has that value.
		/// </summary>
		public static TEnum ParseEnum<TEnum>(this string value, bool ignoreCase = true, TEnum defaultValue = default)
			where TEnum : struct, IComparable, IFormattable, IConvertible
		{
			if(!typeof(TEnum).IsEnum)
				throw new ArgumentException("TEnum must be an enumerated type");

			if (string.IsNullOrEmpty(value)) return defaultValue;
			if (!Enum.TryParse(value, ignoreCase, out TEnum result)) return defaultValue;
			return result;
		}

		/// <summary>
		/// Ignores case and takes only a fallback value.
		/// </summary>
		public static TEnum ParseEnum<TEnum>(this string value, TEnum defaultValue)
			where TEnum : struct, IComparable, IFormattable, IConvertible => ParseEnum(value, true, defaultValue);
	}
}
