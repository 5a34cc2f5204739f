/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using UTF-8 bytes in a
 * memory stream in both directions.
 */
namespace HomeDashboard.Code
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Text;

    public class JsonHelper
    {
        public static string GetJson<T>(T obj)
        {
            // Uses the runtime type of obj, not T, so a derived object keeps its own members. A
            // null obj throws here.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                string str = Encoding.UTF8.GetString(stream.ToArray());
                return str;
            }
        }

        public static T ParseFromJson<T>(string szJson)
        {
            // T needs a public parameterless constructor. This instance is only used to get the
            // type for the serializer.
            T local = Activator.CreateInstance<T>();
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(szJson)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(local.GetType());
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
