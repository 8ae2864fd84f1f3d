/*
 * Writes any object to a file as XML and reads it back, building the serializer from the object's
 * runtime type when writing and from the caller's type when reading.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace dalveLix.CommonLibs
{
    /// <summary>
    /// XML序列化
    /// </summary>
    public static class Xml_Serializer
    {
        /// <summary>
        /// 将对象以XML写入文件
        /// </summary>
        public static void serialize_to_xml(String file, Object obj)
        {
            using (StreamWriter writer = new StreamWriter(file))
            {
                // The writer has already created or truncated the file, so a failure here leaves
                // it empty or partial.
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
        }

        /// <summary>
        /// 从XML文件读出指定类型的对象
        /// </summary>
        public static Object deserialize_from_xml(String file, Type type)
        {
            using (StreamReader reader = new StreamReader(file))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
