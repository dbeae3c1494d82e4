using System;
using System.IO;
using System.Xml.Serialization;

namespace Blaze
{
    public enum SerializedFormat
    {
        Document
    }

    /// <summary>
    /// Reads and writes an object as an XML document
    /// </summary>
    public static class ObjectXMLSerializer<T> where T : class
    {
        /// <summary>
        /// Returns null when the file can't be read or parsed
        /// </summary>
        public static T Load(string path, SerializedFormat format)
        {
            try
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void Save(T serializableObject, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, serializableObject);
            }
        }
    }
}
