// Stand-in for the maker's SfcDrive (Ixvilix.Construction.Systems.IO): whether the drive of a path is ready, and whether
// a folder on it can be written.
using System;
using System.IO;

namespace Ixvilix.Construction.Systems.IO
{
    public static class SfcDrive
    {
        public static bool IsReadReady(string folder)
        {
            return !string.IsNullOrEmpty(folder) && Directory.Exists(Path.GetPathRoot(Path.GetFullPath(folder)));
        }

        public static bool IsWriteReady(string folder)
        {
            if (!IsReadReady(folder)) return false;
            string probe = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllBytes(probe, new byte[0]);
                File.Delete(probe);
                return true;
            }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }
    }
}
