// Stand-in for the maker's SfcFile (Ixvilix.Construction.Systems.IO): the save and open file dialogs.
using System.IO;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.IO
{
    public static class SfcFile
    {
        /// <summary>The chosen path, or null when cancelled.</summary>
        public static string SaveDialog(string initialPath, string defaultExt, string filter, bool checkPath)
        {
            using (var dialog = new SaveFileDialog { OverwritePrompt = true, CheckPathExists = checkPath })
                return Show(dialog, initialPath, defaultExt, filter);
        }

        /// <summary>The chosen path, or null when cancelled.</summary>
        public static string OpenDialog(string initialPath, string defaultExt, string filter, bool checkPath)
        {
            using (var dialog = new OpenFileDialog { CheckFileExists = checkPath, CheckPathExists = checkPath })
                return Show(dialog, initialPath, defaultExt, filter);
        }

        private static string Show(FileDialog dialog, string initialPath, string defaultExt, string filter)
        {
            dialog.DefaultExt = defaultExt;
            dialog.Filter = filter;
            if (!string.IsNullOrEmpty(initialPath))
            {
                dialog.InitialDirectory = Path.GetDirectoryName(initialPath);
                dialog.FileName = Path.GetFileName(initialPath);
            }
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
