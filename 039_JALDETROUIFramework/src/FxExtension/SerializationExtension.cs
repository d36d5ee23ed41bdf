using System.IO;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// Turns the framework's entities into their XML form and back (XmlSerializer); a text that is
    /// not the type's XML throws InvalidOperationException.
    /// </summary>
    public static class SerializationExtension
    {
        public static T StringToObject<T>(this string text)
        {
            using (var reader = new StringReader(text))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes by the object's own type, so an object passed as object keeps its members.
        /// The text is UTF-16, as its XML declaration says.
        /// </summary>
        public static string ObjectToString<T>(this T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T FileToObject<T>(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
