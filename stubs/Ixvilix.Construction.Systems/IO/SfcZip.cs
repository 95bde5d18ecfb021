// Stand-in for the maker's SfcZip (Ixvilix.Construction.Systems.IO): a zip archive of flat entries.
using System.IO;
using System.IO.Compression;

namespace Ixvilix.Construction.Systems.IO
{
    public static class SfcZip
    {
        public static void Compress(string[] files, string zipPath)
        {
            if (File.Exists(zipPath)) File.Delete(zipPath);
            using (ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (string file in files)
                    archive.CreateEntryFromFile(file, Path.GetFileName(file));
            }
        }

        public static void Extract(string zipPath, string folder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                    entry.ExtractToFile(Path.Combine(folder, entry.Name), true);
            }
        }
    }
}
