// Stand-in for the maker's SfcText (Ixvilix.Construction.Systems.IO).
using System.IO;
using System.Text;

namespace Ixvilix.Construction.Systems.IO
{
    public static class SfcText
    {
        public static string Read(string path, Encoding encoding) { return File.ReadAllText(path, encoding); }
    }
}
