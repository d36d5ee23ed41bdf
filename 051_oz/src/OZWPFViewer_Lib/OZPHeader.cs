using System.Text;

namespace OZWPFViewer_Lib
{
    /// <summary>
    /// The start of a package's decoded header: the header's size in bytes and the number of items,
    /// each an int in the buffer's byte order.
    /// </summary>
    internal class OZPHeaderStart
    {
        public int m_nHeaderSizeofMemory;
        public int m_nFileNum;

        public static int sizeOf()
        {
            return 8;
        }

        public void readFrom(OZByteBuffer buffer)
        {
            m_nHeaderSizeofMemory = buffer.readInt();
            m_nFileNum = buffer.readInt();
        }

        public void writeTo(OZByteBuffer buffer)
        {
            buffer.writeInt(m_nHeaderSizeofMemory);
            buffer.writeInt(m_nFileNum);
        }
    }

    /// <summary>
    /// One item of a package: the byte length of its path, the path as UTF-16 in a field of
    /// MAX_PATH characters (zero filled), and where its compressed body starts in the body block and
    /// how long it is. Every record has the same size.
    /// </summary>
    internal class OZPHeaderDetail
    {
        private const int MAX_PATH = 260;

        public int m_nItemPathLen;
        public string m_strItemPath = "";
        public int m_nBodyStartPos;
        public int m_nBodyLen;

        public static int sizeOf()
        {
            return 4 + MAX_PATH * 2 + 4 + 4;
        }

        public void readFrom(OZByteBuffer buffer)
        {
            m_nItemPathLen = buffer.readInt();
            byte[] path = new byte[MAX_PATH * 2];
            buffer.readBytes(path, 0, path.Length);
            int length = System.Math.Min(System.Math.Max(m_nItemPathLen, 0), path.Length);
            m_strItemPath = Encoding.BigEndianUnicode.GetString(path, 0, length - length % 2);
            m_nBodyStartPos = buffer.readInt();
            m_nBodyLen = buffer.readInt();
        }

        public void writeTo(OZByteBuffer buffer)
        {
            byte[] path = new byte[MAX_PATH * 2];
            byte[] text = Encoding.BigEndianUnicode.GetBytes(m_strItemPath ?? "");
            int length = System.Math.Min(text.Length, path.Length);
            System.Array.Copy(text, path, length);
            buffer.writeInt(length);
            buffer.writeBytes(path, 0, path.Length);
            buffer.writeInt(m_nBodyStartPos);
            buffer.writeInt(m_nBodyLen);
        }
    }
}
