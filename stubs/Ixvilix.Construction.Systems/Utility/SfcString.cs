// Stand-in for the maker's SfcString (Ixvilix.Construction.Systems.Utility): string formatting helpers.
using System.Globalization;
using System.Text;

namespace Ixvilix.Construction.Systems.Utility
{
    public static class SfcString
    {
        public enum PadMode { PadRight }

        public static string Format(string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        public static string Quoting(string value) { return "\"" + value + "\""; }

        /// <summary>Pads or cuts a string to a width in Shift-JIS bytes (a full-width character is two).</summary>
        public static string AdjustString(string value, int width, PadMode padMode)
        {
            Encoding shiftJis = Encoding.GetEncoding(932);
            var result = new StringBuilder();
            int bytes = 0;
            foreach (char c in value ?? string.Empty)
            {
                int size = shiftJis.GetByteCount(c.ToString());
                if (bytes + size > width) break;
                result.Append(c);
                bytes += size;
            }
            return result.Append(' ', width - bytes).ToString();
        }
    }
}
