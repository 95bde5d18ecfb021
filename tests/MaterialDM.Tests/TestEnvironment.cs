using System;
using System.IO;
using System.Reflection;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace MaterialDM.Tests
{
    /// <summary>Points the program's data folder and profile at a fresh temporary folder.</summary>
    public static class TestEnvironment
    {
        public static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "MaterialDM.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            SetStatic("AppDataFolderPath", folder);
            SetStatic("ProFilePath", Path.Combine(folder, "MaterialDM.Settings.xml"));
            AppSettings.LoadProFile();
            return folder;
        }

        private static void SetStatic(string name, object value)
        {
            typeof(AppSettings).GetProperty(name, BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }
    }
}
