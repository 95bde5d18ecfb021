// Stand-in for the maker's SfcDateTime (Ixvilix.Construction.Systems.Utility).
using System;

namespace Ixvilix.Construction.Systems.Utility
{
    public static class SfcDateTime
    {
        /// <summary>The current time truncated to whole seconds.</summary>
        public static DateTime NowWithoutMillisecond
        {
            get { DateTime now = DateTime.Now; return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond)); }
        }
    }
}
