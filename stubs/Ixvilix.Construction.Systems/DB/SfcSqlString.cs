// Stand-in for the maker's SfcSqlString (Ixvilix.Construction.Systems.DB): T-SQL literal helpers.
using System;

namespace Ixvilix.Construction.Systems.DB
{
    public static class SfcSqlString
    {
        /// <summary>A complete T-SQL string literal, quotes doubled; null gives NULL.</summary>
        public static string SanitizeSQL(string value)
        {
            if (value == null) return "NULL";
            return "N'" + value.Replace("'", "''") + "'";
        }

        public static string ConvertSQL(int? value)
        {
            return value.HasValue ? value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }

        /// <summary>Compares as SQL Server's default collation does: case-insensitive, trailing blanks ignored.</summary>
        public static bool Equals(string left, string right)
        {
            if (left == null || right == null) return left == null && right == null;
            return string.Equals(left.TrimEnd(' '), right.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
        }
    }
}
