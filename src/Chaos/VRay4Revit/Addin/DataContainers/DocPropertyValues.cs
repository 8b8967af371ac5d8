/*
 * Reads a project's document property as an enum, bool or float: the default is written as
 * invariant text by ToText and passed with the names to GetDocProperty, and the text it returns is
 * parsed back, giving the default when parsing fails.
 */
using System;
using System.Globalization;

namespace Chaos.VRay4Revit.Addin.DataContainers
{
    /// <summary>
    /// Typed reads of a project's document properties, kept as invariant text. A stored value that
    /// does not parse gives the default.
    /// </summary>
    public static class DocPropertyValues
    {
        public static T GetDocValue<T>(this RevitMProject project, string name, string readableName, T defaultValue, PropertyScope scope) where T : struct
        {
            var text = project.GetDocProperty(name, readableName, ToText(defaultValue), scope).Value;
            // Enum.TryParse also accepts numeric text, so "3" yields value 3 even when no member
            // has it.
            if (typeof(T).IsEnum)
                return Enum.TryParse(text, out T enumValue) ? enumValue : defaultValue;
            if (typeof(T) == typeof(bool))
                return bool.TryParse(text, out bool boolValue) ? (T)(object)boolValue : defaultValue;
            if (typeof(T) == typeof(float))
                return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float floatValue) ? (T)(object)floatValue : defaultValue;
            throw new NotSupportedException(typeof(T).Name);
        }

        public static string ToText<T>(T value) where T : struct
        {
            // "R" round-trips floats (0.1f gives "0.1"); a bool gives "True", which bool.TryParse
            // reads back.
            return value is float floatValue ? floatValue.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
