// Stand-in for the maker's SfcFolder (Ixvilix.Construction.Systems.Utility): folder helpers and the folder picker.
using System;
using System.IO;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.Utility
{
    public static class SfcFolder
    {
        /// <summary>A new empty folder under the temporary path; the caller deletes it.</summary>
        public static string GetTempFolderPath()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static void CreateFolder(string path) { Directory.CreateDirectory(path); }

        public static void DeleteFolder(string path)
        {
            if (Directory.Exists(path)) Directory.Delete(path, true);
        }

        /// <summary>The chosen folder, or string.Empty when cancelled.</summary>
        public static string BrowserDialog(string description, string selectedPath, bool showNewFolderButton)
        {
            using (var dialog = new FolderBrowserDialog { Description = description, SelectedPath = selectedPath ?? string.Empty, ShowNewFolderButton = showNewFolderButton })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }
}
