using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// One call or its answer on the link between a worker and its parent process. A call names
    /// the method and carries its arguments; an answer carries the result followed by the out
    /// arguments, or the fault's message.
    /// </summary>
    public class ProxyMessage
    {
        public string Method { get; set; }
        public object[] Values { get; set; }
        public string Fault { get; set; }
    }

    /// <summary>
    /// The link: a named pipe whose name derives from the parent's process id, one connection a
    /// call, each message the XmlSerializer text of a ProxyMessage, length-prefixed (BinaryWriter).
    /// </summary>
    internal static class ProxyLink
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ProxyMessage), new Type[]
        {
            typeof(CommunicationContext), typeof(WorkerInitializeContext), typeof(OpenParameters),
            typeof(CommonCode[]), typeof(MenuSvcRoleTemplate[]), typeof(AccountInfo[])
        });

        internal static string PipeName(int mainProcessId)
        {
            return "JALDETRO.UIFramework.MainProxy." + mainProcessId;
        }

        internal static void Write(Stream stream, ProxyMessage message)
        {
            StringWriter text = new StringWriter();
            serializer.Serialize(text, message);
            BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true);
            writer.Write(text.ToString());
            writer.Flush();
        }

        internal static ProxyMessage Read(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true);
            return (ProxyMessage)serializer.Deserialize(new StringReader(reader.ReadString()));
        }
    }
}
