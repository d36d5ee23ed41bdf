/// <summary>
/// The viewer's side of a memory data module (module kind 2): the rows the server sends after the
/// module, or in real time, go to a memory stream, and every data set reads them from there while
/// they arrive.
/// </summary>
internal class zKgZ : ztgZ
{
    /// <summary>
    /// Reads the memory the rows are written to, at any position already written.
    /// </summary>
    private sealed class MemoryInput : DataBuffer
    {
        private readonly RawDataBuffer memory;
        private int position;

        public MemoryInput(RawDataBuffer memory, int position)
        {
            this.memory = memory;
            this.position = position;
        }

        public int available()
        {
            return System.Math.Max(0, memory.size() - position);
        }

        public int read(byte[] b, int off, int len)
        {
            int n = System.Math.Min(len, memory.size() - position);
            if (n <= 0)
            {
                return -1;
            }
            System.Array.Copy(memory.GetBufferPointer(), position, b, off, n);
            position += n;
            return n;
        }

        /// <summary>
        /// Moves to pos when len bytes from there are written; else false.
        /// </summary>
        public bool SetPos(int pos, int len)
        {
            if (pos < 0 || len < 0 || pos + len > memory.size())
            {
                return false;
            }
            position = pos;
            return true;
        }

        public DataBuffer CopyInput()
        {
            return new MemoryInput(memory, position);
        }

        public void GetBytes(common.io.CJDataOutputStream dos, int off, int length)
        {
            dos.write(memory.GetBufferPointer(), off, length);
        }

        public ByteArrayStream GetBytes2Array(int off, int length)
        {
            byte[] copy = new byte[length];
            System.Array.Copy(memory.GetBufferPointer(), off, copy, 0, length);
            return new ByteArrayStream(copy);
        }
    }

    public override int GetType()
    {
        return 2;
    }

    /// <summary>
    /// Opens the memory the rows go to and gives every data set of every page a reader on it.
    /// </summary>
    public override void InitBatchReportStream(DataModuleBase idm)
    {
        xqLQ = 17;
        RawDataBuffer memory = new RawDataBuffer();
        xsLQ = new RawDataOutput(memory);
        xtLQ = new MemoryInput(memory, 0);
        for (int i = 0; i < xoLQ.GetCount(); ++i)
        {
            DataSetGroup page = xoLQ.GetAt(i);
            for (int j = page.GetDataSetCount(), k = 0; k < j; ++k)
            {
                ReportDataSet report = page.GetDataSet(k);
                if (report != null)
                {
                    report.SetInputStream(xtLQ);
                    report.SetIsSet(true);
                }
            }
        }
    }

    /// <summary>
    /// Opens the memory the rows the server sends go to, and the reader the data sets read it with.
    /// </summary>
    public override void InitRTReportStream()
    {
        xqLQ = 16;
        RawDataBuffer memory = new RawDataBuffer();
        xsLQ = new RawDataOutput(memory);
        xtLQ = new MemoryInput(memory, 0);
    }
}
