/*
 * Collects records, each a 16-bit id and a 16-bit length followed by a body, in an in-memory
 * stream opened by OpenWrite. Close stores them as a document named Book (version 16) or Workbook
 * (above 16) in a new POIFS compound file and writes that file to the name given. Each low-level
 * write goes to recordStream when it is non-null, otherwise to stream. Between BeginCONTINUEWrite
 * and EndCONTINUEWrite, Write splits any body that would exceed maxRecSize: it patches the length
 * word of the header already written and starts continuation records with id XlsConstants.x5ecQ.
 * Calls run OpenWrite, then the record writes, then XxDbq when extra streams are wanted, then
 * Close; the read methods return 0 without reading.
 */
global using zQpZ = NPOI.HSSF.Record.XlsStream;
namespace NPOI.HSSF.Record
{
    using common.io;
    using NPOI.Util;
    using NPOI.POIFS.FileSystem;

    using System;
    using System.Collections;
    using System.IO;
    using java.io;
    using OutputStream = java.io.OutputStream;

    internal class XlsStream
    {
        public const int SizeOfByte = 1;

        public const int SizeOfWord = 2;

        public const int SeekBegin = 0;

        public const int SeekCurrent = 1;

        public const int SeekEnd = 2;

        /// <summary>
        /// Target of writes while recordStream is null; OpenWrite points it at memoryStream.
        /// </summary>
        public System.IO.Stream stream;

        private NPOI.POIFS.FileSystem.POIFSFileSystem fileSystem;

        private System.IO.Stream memoryStream;

        private string documentName;

        private string fileName;

        private OZStreamBase recordStream;

        private OZStreamBase targetStream;

        private int size;

        /// <summary>
        /// Body bytes written through Write since the last header; in CONTINUE mode it is compared
        /// with maxRecSize and reset at each split.
        /// </summary>
        private int writtenBytes;

        /// <summary>
        /// Stream position of the header whose length word a split or EndCONTINUEWrite patches; it
        /// is -1 until BeginCONTINUEWrite.
        /// </summary>
        private int continueHeaderPos;

        private int blockCount;

        private bool blockActive;

        /// <summary>
        /// Positive while CONTINUE splitting is on, and -1 otherwise.
        /// </summary>
        private int maxRecSize;

        private WorkbookExtraStreams extraObjects;

        private bool saveVBA;

        public XlsStream()
        {
            size = 0;
            blockActive = false;
            maxRecSize = -1;
            writtenBytes = 0;
            recordStream = null;
            continueHeaderPos = -1;
            saveVBA = true;
            memoryStream = null;
            fileSystem = null;
        }

        /// <summary>
        /// IntWrite and IntWrite2 bypass splitting and do not add to writtenBytes, so headers and
        /// other direct writes never count toward a record body's size.
        /// </summary>
        private int IntWrite(byte[] Buffer, int Count)
        {
            if (recordStream == null)
            {
                stream.Write(Buffer, 0, Count);
                return Count;
            }
            recordStream.Write(Buffer, 0, Count);
            return Count;
        }

        private int IntWrite2(byte[] Buffer, int offset, int Count)
        {
            if (recordStream == null)
            {
                stream.Write(Buffer, offset, Count);
                return Count;
            }
            recordStream.Write(Buffer, offset, Count);
            return Count;
        }

        public int OpenRead(string Filename)
        {
            return 0;
        }

        /// <summary>
        /// A Version below 16 changes nothing and leaves stream and memoryStream as they were. Both
        /// targetStream branches create a fresh file system and keep the name for Close.
        /// </summary>
        public void OpenWrite(string Filename, int Version)
        {
            if (Version >= 16)
            {
                if (targetStream != null)
                {
                    fileSystem = new NPOI.POIFS.FileSystem.POIFSFileSystem();
                    fileName = Filename;
                }
                else
                {
                    fileSystem = new NPOI.POIFS.FileSystem.POIFSFileSystem();
                    fileName = Filename;
                }
                if (Version == 16)
                {
                    memoryStream = new System.IO.MemoryStream();
                    documentName = "Book";
                }
                else
                {
                    memoryStream = new System.IO.MemoryStream();
                    documentName = "Workbook";
                }
                stream = memoryStream;
            }
        }

        public int Read(byte[] Buffer, int Count)
        {
            return 0;
        }

        public int ReadHeader(ref BiffRecordHeader Header)
        {
            return 0;
        }

        /// <summary>
        /// Returns the byte count only when splitting is off; in CONTINUE mode the data is written
        /// but 0 is returned.
        /// </summary>
        public int Write(byte[] Buffer, int offset, int Count)
        {
            int num = 0;
            if (maxRecSize > 0)
            {
                CheckCONTINUEWrite(Buffer, offset, Count);
            }
            else
            {
                num = IntWrite2(Buffer, offset, Count);
                writtenBytes += num;
            }
            return num;
        }

        /// <summary>
        /// Both words go straight through WWord, so the header is not counted in writtenBytes.
        /// </summary>
        public void WriteHeader(int RecId, int Length)
        {
            WWord(RecId);
            WWord(Length);
        }

        /// <summary>
        /// The body goes out in one direct write after the header, without CONTINUE splitting.
        /// </summary>
        public void WriteBufHeader(byte[] Buffer, int RecId, int Length)
        {
            WriteHeader(RecId, Length);
            IntWrite(Buffer, Length);
        }

        public void WriteWord(int RecId, int Value)
        {
            WriteHeader(RecId, 2);
            WWord(Value);
        }

        public void WByte(int Value)
        {
            if (recordStream == null)
            {
                byte[] array = new byte[1];
                array[0] = (byte)Value;
                stream.Write(array, 0, array.Length);
                return;
            }
            recordStream.WriteByte(Value);
        }

        /// <summary>
        /// The (short) cast keeps the low 16 bits, so 70000 is written as 4464. BitConverter uses
        /// the machine's byte order, which is little-endian on common platforms.
        /// </summary>
        public void WWord(int Value)
        {
            if (recordStream == null)
            {
                var buf = System.BitConverter.GetBytes((short)Value);
                stream.Write(buf, 0, buf.Length);
                return;
            }
            var buf2 = BitConverter.GetBytes((short)Value);
            recordStream.Write(buf2, 0, buf2.Length);
        }

        /// <summary>
        /// BitConverter yields two bytes and only the first is written, which is the low byte on
        /// little-endian machines; because this goes through Write, it counts toward splitting.
        /// </summary>
        public void recordByte(int Value)
        {
            byte[] buf = System.BitConverter.GetBytes((short)(byte)Value);

            Write(buf, 0, 1);
        }

        public void recordWord(int Value)
        {
            byte[] buf = System.BitConverter.GetBytes((short)Value);
            Write(buf, 0, 2);
        }

        public void recordDouble(double Value)
        {
            byte[] buf = System.BitConverter.GetBytes(Value);
            Write(buf, 0, 8);
        }

        public void recordUInt(int Value)
        {
            byte[] buf = System.BitConverter.GetBytes(Value);
            Write(buf, 0, 4);
        }

        /// <summary>
        /// The length word leaves out the first byte of the converted array and is halved when
        /// z3pZ.xzscQ is set, so 7 bytes give 3 or 6. An empty result writes nothing, not even a
        /// length word.
        /// </summary>
        public void WStr2ByteLen(byte[] Value)
        {
            Value = z3pZ.ToMultibyte1bHeader(Value);
            if (Value.Length == 0)
            {
                return;
            }
            if (z3pZ.xzscQ)
            {
                WWord((Value.Length - 1) / 2);
            }
            else
            {
                WWord(Value.Length - 1);
            }
            IntWrite(Value, Value.Length);
        }

        /// <summary>
        /// A first byte of 1 means two bytes per character, so [1, 65, 0, 66, 0] gives a count of
        /// 2, while a first byte of 0 followed by three bytes gives 3. The whole array, first byte
        /// included, follows the count.
        /// </summary>
        public void WriteUnicodeStr16(byte[] Value)
        {
            if (Value.Length <= 0)
            {
                recordWord(0);
                return;
            }
            int num;
            if (Value[0] == 1)
            {
                num = (Value.Length - 1) / 2;
            }
            else
            {
                num = Value.Length - 1;
            }
            recordWord(num);
            Write(Value, 0, Value.Length);
        }

        /// <summary>
        /// Same as WriteUnicodeStr16 but with a one-byte count, so a count above 255 keeps only its
        /// low eight bits.
        /// </summary>
        public void WriteUnicodeStr8(byte[] Value)
        {
            if (Value.Length <= 0)
            {
                recordByte(0);
                return;
            }
            int num;
            if (Value[0] == 1)
            {
                num = (Value.Length - 1) / 2;
            }
            else
            {
                num = Value.Length - 1;
            }
            recordByte(num);
            Write(Value, 0, Value.Length);
        }

        /// <summary>
        /// Always marks the text as two bytes per character: the string length comes first, then a
        /// flag byte of 1, then the StringToWString bytes.
        /// </summary>
        public void WriteWideString(string Value)
        {
            recordWord(JavaStringMethods.length(Value));
            recordByte(1);
            byte[] array = zyuZ.StringToWString(Value);
            Write(array, 0, array.Length);
        }

        public int ReadWideString(int Length, ref string Str)
        {
            return 0;
        }

        /// <summary>
        /// With SeekEnd the offset counts back from the end, so a length of 100 and an Offset of 10
        /// give position 90. Without recordStream this moves memoryStream directly; an unknown
        /// Origin leaves the position where it is and returns it.
        /// </summary>
        public int Seek(int Offset, int Origin)
        {
            if (recordStream == null)
            {
                switch (Origin)
                {
                    case SeekBegin:
                        memoryStream.Position = Offset;
                        break;
                    case SeekCurrent:
                        memoryStream.Position += Offset;
                        break;
                    case SeekEnd:
                        memoryStream.Position = memoryStream.Length - Offset;
                        break;
                }
                return (int)memoryStream.Position;
            }
            switch (Origin)
            {
                case SeekBegin:
                    recordStream.SetPosition(Offset);
                    break;
                case SeekCurrent:
                    recordStream.SetPosition(recordStream.GetPosition() + Offset);
                    break;
                case SeekEnd:
                    recordStream.SetPosition(recordStream.GetLength() - Offset);
                    break;
            }
            return recordStream.GetPosition();
        }

        /// <summary>
        /// Any failure, such as memoryStream still being null before OpenWrite, gives -1 instead of
        /// an exception.
        /// </summary>
        public int getPosition()
        {
            try
            {
                return Seek(0, 1);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Records the position of the header that is written next, so its length word can be
        /// patched later. WriteHeader must come right after this call.
        /// </summary>
        public void BeginCONTINUEWrite(int MaxRecSize)
        {
            maxRecSize = MaxRecSize;
            writtenBytes = 0;
            continueHeaderPos = getPosition();
        }

        /// <summary>
        /// When Count would push the body past maxRecSize, the current header's length word, two
        /// bytes past continueHeaderPos, is patched to maxRecSize. The part that fits is then
        /// written, a continuation header with length 0 is started and the rest is handled
        /// recursively. For example, with maxRecSize 10, writtenBytes 6 and Count 9, the length is
        /// patched to 10 and 4 bytes are written. A header is then added and 5 bytes written, which
        /// leaves writtenBytes at 5.
        /// </summary>
        public void CheckCONTINUEWrite(byte[] Buffer, int offset, int Count)
        {
            int num;

            if (Count + writtenBytes > maxRecSize)
            {
                num = maxRecSize - writtenBytes;
                Seek(continueHeaderPos + 2, 0);
                WWord(maxRecSize);
                // Seek(0, SeekEnd) returns to the end after the patch, so the data continues after
                // everything already written.
                Seek(0, 2);
                IntWrite2(Buffer, offset, num);
                continueHeaderPos = getPosition();
                WriteHeader(XlsConstants.x5ecQ, 0);
                writtenBytes = 0;
                Count -= num;
                offset += num;
                CheckCONTINUEWrite(Buffer, offset, Count);
                return;

            }
            IntWrite2(Buffer, offset, Count);
            writtenBytes += Count;
        }

        /// <summary>
        /// Patches the last header's length to its body size; when no body bytes came after that
        /// header, it keeps the length it was written with. Splitting then stops.
        /// </summary>
        public void EndCONTINUEWrite()
        {

            if (writtenBytes > 0)
            {
                Seek(continueHeaderPos + 2, 0);
                WWord(writtenBytes);
                Seek(0, 2);
            }
            maxRecSize = -1;
        }

        public void StartBlock()
        {
            blockActive = true;
            blockCount = 0;
        }

        public void EndBlock()
        {
            blockActive = false;
            blockCount = 0;
        }

        public void Flush()
        {

        }

        /// <summary>
        /// memoryStream is rewound so CreateDocument reads it from the start, and the file is
        /// written through OZFileOutputStream with pMemExportFileMap. Write failures become
        /// CJIOException and close failures are ignored. Without a prior OpenWrite, memoryStream is
        /// null and an OZReportException is thrown. XxDbq must run before this call for its streams
        /// to reach the file.
        /// </summary>
        public void Close(Hashtable pMemExportFileMap)
        {
            if (recordStream != null)
            {
                recordStream = null;
            }

            recordStream = null;
            if (memoryStream != null)
            {
                memoryStream.Position = 0L;

                fileSystem.CreateDocument(memoryStream, documentName);
                OutputStream outputStream2 = null;
                try
                {
                    outputStream2 = new BufferedOutputStream(new common.io.file.OZFileOutputStream(fileName, pMemExportFileMap));
                    fileSystem.WriteFileSystem(new java.io.WrapStream(outputStream2));
                }
                catch (Exception e)
                {
                    throw new CJIOException(e);
                }
                finally
                {
                    try
                    {
                        if (outputStream2 != null)
                        {
                            outputStream2.close();
                            outputStream2 = null;
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                return;
            }
            throw new OZReportException("OleStream is null!");
        }

        public int getSize()
        {
            return size;
        }

        public int getWrittenBytes()
        {
            return writtenBytes;
        }

        
        public void setWrittenBytes(int value)
        {
            writtenBytes = value;
        }

        public OZStreamBase getTargetStream()
        {
            return targetStream;
        }

        
        public void setTargetStream(OZStreamBase value)
        {
            targetStream = value;
        }

        public bool getSaveVBA()
        {
            return saveVBA;
        }

        
        public void setSaveVBA(bool value)
        {
            saveVBA = value;
        }

        /// <summary>
        /// Adds the extra streams (getExtraObjects) to the compound file beside the workbook
        /// stream, when macros are kept (getSaveVBA).
        /// </summary>
        public void XxDbq()
        {
            // Does nothing when macros are off, no extra streams are set or OpenWrite has not
            // created the file system; otherwise each extra stream becomes a document named by
            // getName(i).
            if (!saveVBA || extraObjects == null || fileSystem == null)
            {
                return;
            }
            for (int i = 0; i < extraObjects.getCount(); i++)
            {
                fileSystem.CreateDocument(new System.IO.MemoryStream(extraObjects.getContent(i)), extraObjects.getName(i));
            }
        }

        public WorkbookExtraStreams getExtraObjects()
        {
            return extraObjects;
        }

        
        public void setExtraObjects(WorkbookExtraStreams value)
        {
            extraObjects = value;
        }
    }
}
