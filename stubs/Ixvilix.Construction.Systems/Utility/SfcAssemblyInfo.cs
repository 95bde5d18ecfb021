// Stand-in for the maker's SfcAssemblyInfo (Ixvilix.Construction.Systems.Utility): reads an assembly's attributes.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Ixvilix.Construction.Systems.Utility
{
    public class SfcAssemblyInfo
    {
        private readonly Assembly _assembly;

        public SfcAssemblyInfo(Assembly assembly) { _assembly = assembly; }

        /// <summary>The program's assembly (the calling one where no entry assembly is known, as under a test host).</summary>
        public static SfcAssemblyInfo EntryAssembly
        {
            get { return new SfcAssemblyInfo(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()); }
        }

        public string AssemblyName { get { return _assembly.GetName().Name; } }

        public string ProductName
        {
            get
            {
                var attribute = (AssemblyProductAttribute)Attribute.GetCustomAttribute(_assembly, typeof(AssemblyProductAttribute));
                return attribute != null ? attribute.Product : AssemblyName;
            }
        }

        public string Description
        {
            get
            {
                var attribute = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(_assembly, typeof(AssemblyDescriptionAttribute));
                return attribute != null ? attribute.Description : string.Empty;
            }
        }

        public Version FileVersion
        {
            get
            {
                var attribute = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(_assembly, typeof(AssemblyFileVersionAttribute));
                return attribute != null ? new Version(attribute.Version) : _assembly.GetName().Version;
            }
        }

        public string FolderPath { get { return Path.GetDirectoryName(_assembly.Location); } }
    }
}
