/*
 * Writes and reads an object graph as XML at a file path with XmlSerializer. The type passed must
 * match the root object. IO and XML exceptions propagate to the caller, and StreamWriter
 * overwrites any existing file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Zalsatix.CRM.PrintTool.Util
{
    public class Serializer
    {
        public static void SerializeToXml(object obj, Type type, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(type).Serialize(writer, obj);
            }
        }

        public static object DeserializeFromXml(Type type, string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
