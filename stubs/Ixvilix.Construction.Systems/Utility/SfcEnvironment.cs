// Stand-in for the maker's SfcEnvironment and SfcWindowsVersion (Ixvilix.Construction.Systems.Utility).
using System;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>Windows versions in release order; Unknown for any other system.</summary>
    public enum SfcWindowsVersion { Unknown, WinXP, WinVista, Win7, Win8, Win81, Win10, Win11 }

    public static class SfcEnvironment
    {
        public static SfcWindowsVersion OSVersion
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                if (os.Platform != PlatformID.Win32NT) return SfcWindowsVersion.Unknown;
                Version v = os.Version;
                if (v.Major >= 10) return v.Build >= 22000 ? SfcWindowsVersion.Win11 : SfcWindowsVersion.Win10;
                if (v.Major == 6) return v.Minor >= 3 ? SfcWindowsVersion.Win81 : v.Minor == 2 ? SfcWindowsVersion.Win8 : v.Minor == 1 ? SfcWindowsVersion.Win7 : SfcWindowsVersion.WinVista;
                return SfcWindowsVersion.WinXP;
            }
        }
    }
}
