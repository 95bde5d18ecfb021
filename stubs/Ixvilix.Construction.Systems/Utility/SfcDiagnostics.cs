// Stand-in for the maker's SfcDiagnostics (Ixvilix.Construction.Systems.Utility): the program's start-up checks.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Ixvilix.Construction.Systems.Utility
{
    public static class SfcDiagnostics
    {
        /// <summary>The program's data folder, as the program names it: CommonApplicationData\Ixvilix\&lt;assembly name&gt;.</summary>
        private static string AppDataFolderPath
        {
            get
            {
                string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.Combine(Path.Combine(common, "Ixvilix"), SfcAssemblyInfo.EntryAssembly.AssemblyName);
            }
        }

        public static bool CheckAppEnvironmentOK() { return Directory.Exists(AppDataFolderPath); }

        /// <summary>Builds the environment: the program's data folder. Needs administrator rights.</summary>
        public static void InitAppEnvironment() { Directory.CreateDirectory(AppDataFolderPath); }

        public static bool IsAdministrators()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) return Environment.UserName == "root";
            var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            return new System.Security.Principal.WindowsPrincipal(identity).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

        /// <summary>An elevated restart can't be had here: it fails.</summary>
        public static bool RestratRunAs() { return false; }

        /// <summary>Whether another process runs the same program.</summary>
        public static bool IsProcessDuplicate()
        {
            Process current = Process.GetCurrentProcess();
            string fileName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            foreach (Process process in Process.GetProcesses())
            {
                if (process.Id == current.Id) continue;
                string commandLine = "/proc/" + process.Id + "/cmdline";
                if (File.Exists(commandLine))
                {
                    try
                    {
                        // The same runtime (argv[0]) running the program: a shell whose command names it doesn't count.
                        string[] arguments = File.ReadAllText(commandLine).Split('\0');
                        if (Path.GetFileName(arguments[0]) == Path.GetFileName(File.ReadAllText("/proc/self/cmdline").Split('\0')[0])
                            && Array.Exists(arguments, argument => Path.GetFileName(argument) == fileName)) return true;
                    }
                    catch (IOException) { }
                }
                else if (process.ProcessName == current.ProcessName) return true;
            }
            return false;
        }
    }
}
