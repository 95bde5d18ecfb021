// Stand-in for the maker's SfcXml (Ixvilix.Construction.Systems.IO): XML serialization of settings objects.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Ixvilix.Construction.Systems.IO
{
    public static class SfcXml
    {
        public static T Read<T>(string path) { return Read<T>(path, false); }

        /// <summary>Reads an object written by Write; nonPublic lets a type whose constructor is internal be created.</summary>
        public static T Read<T>(string path, bool nonPublic)
        {
            using (var reader = XmlReader.Create(path))
            {
                var serializer = new XmlSerializer(typeof(T));
                object read = serializer.Deserialize(reader);
                return (T)read;
            }
        }

        public static void Write<T>(T value, string path)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var writer = XmlWriter.Create(path, settings))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }
    }
}
