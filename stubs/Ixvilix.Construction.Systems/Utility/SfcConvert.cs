// Stand-in for the maker's SfcConvert (Ixvilix.Construction.Systems.Utility): value conversions the project calls.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Ixvilix.Construction.Systems.Utility
{
    public static class SfcConvert
    {
        public static string ToString(int value) { return value.ToString(CultureInfo.InvariantCulture); }
        public static string ToString(int value, string format) { return value.ToString(format, CultureInfo.InvariantCulture); }
        public static string ToString(decimal value, string format) { return value.ToString(format, CultureInfo.InvariantCulture); }
        public static string ToString(DateTime value, string format) { return value.ToString(format, CultureInfo.InvariantCulture); }

        /// <summary>Nonzero is true.</summary>
        public static bool ToBoolean(this int value) { return value != 0; }

        public static Type GetUnderlyingType(Type type)
        {
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        public static T ChangeType<T>(object value) { return ChangeType<T>(value, null); }

        /// <summary>Converts a value to T; null (or an empty string for a non-string T) gives default(T). A format applies when T is string.</summary>
        public static T ChangeType<T>(object value, string format)
        {
            Type target = GetUnderlyingType(typeof(T));
            if (value == null) return default(T);
            if (target == typeof(string))
            {
                if (format != null && value is IFormattable)
                    return (T)(object)((IFormattable)value).ToString(format, CultureInfo.InvariantCulture);
                return (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is string && ((string)value).Length == 0) return default(T);
            if (target.IsInstanceOfType(value)) return (T)value;
            if (target.IsEnum)
                return (T)(value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value));
            if (target == typeof(DateTime) && value is string)
                return (T)(object)DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (target == typeof(bool) && value is string)
            {
                int number;
                if (int.TryParse((string)value, out number)) return (T)(object)(number != 0);
            }
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
