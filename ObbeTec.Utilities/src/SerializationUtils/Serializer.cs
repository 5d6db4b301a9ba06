using System;
using System.Collections.Concurrent;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ObbeTec.Utilities.SerializationUtils
{
    public static class Serializer
    {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new ConcurrentDictionary<Type, XmlSerializer>();

        /// <summary>
        /// Writes the object as XML to the path, replacing any file there.
        /// </summary>
        public static void SerializeXml(object serializationObject, string path)
        {
            using (var stream = new FileStream(path, FileMode.Create))
            {
                new XmlSerializer(serializationObject.GetType()).Serialize(stream, serializationObject);
            }
        }

        /// <summary>
        /// Reads an object of the type from the XML file. With useCache the serializer made for the
        /// type is kept and used again; with useCanDeserializeToCheck a file whose XML does not hold
        /// that type gives null instead of an exception.
        /// </summary>
        public static object DeserializeXml(Type type, string path, bool useCache, bool useCanDeserializeToCheck)
        {
            XmlSerializer serializer = useCache ? Serializers.GetOrAdd(type, t => new XmlSerializer(t)) : new XmlSerializer(type);

            using (XmlReader reader = XmlReader.Create(path))
            {
                if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                {
                    return null;
                }

                return serializer.Deserialize(reader);
            }
        }
    }
}
