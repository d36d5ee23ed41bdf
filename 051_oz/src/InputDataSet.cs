/// <summary>
/// Describes one data set of a module: its row count, one position entry per record, raw data size,
/// unique name and an output stream for raw bytes. WriteHeader and ReadHeader mirror each other
/// (raw size, row count, name), as do WriteRecords and ReadRecords for the position list. WriteData
/// copies each record's bytes out of a stream by position. State starts as StateWrite and becomes
/// StateRead when records are read into a missing list. DataModuleConverter checks this state to
/// decide whether to copy positions.
/// </summary>
internal class InputDataSet
{
    public const bool BoolTrue = true;
    public const bool BoolFalse = false;
    public const string EmptyString = "";
    public const int ByteArraySetType = 1;
    public const int UTFSetType = 2;
    public const int StateRead = 16;
    public const int StateWrite = 32;
    public int State;
    /// <summary>
    /// Row count; every record loop runs this many times.
    /// </summary>
    protected int xPKQ;
    /// <summary>
    /// Record positions, one per row, created on demand by SetRowCount or ReadRecords.
    /// </summary>
    protected OZList<PGPosition> xzMQ;
    protected int rawDataSize;
    protected IDataOutput xsLQ;
    protected int xyMQ;
    protected int xBMQ;
    private int recordIndex;
    private MetaSet metaSet;
    private bool mustDelete;
    /// <summary>The set's id inside its group.</summary>
    protected int xCMQ;

    public InputDataSet() : this((MetaSet)null)
    {
    }

    protected string xAMQ = "";

    public InputDataSet(MetaSet m)
    {
        metaSet = m;
        State = StateWrite;
    }

    public virtual string GetProtocolName()
    {
        return "";
    }

    public void SetMustDelete(bool v)
    {
        mustDelete = v;
    }

    public void SetUniqueName(string uniqueName)
    {
        this.xAMQ = uniqueName;
    }

    public string XOtq()
    {
        return xAMQ;
    }

    public void SetRowCount(int cnt)
    {
        xPKQ = cnt;
        // The list is created only for a positive count and is never replaced here, so existing
        // entries survive a new count.
        if (xPKQ > 0 && xzMQ == null)
        {
            xzMQ = new OZList<PGPosition>();
        }

    }

    public void SetRecordInfo(int length, int pos)
    {
        // Ignored while the row count is 0. PGPosition takes the position first and the length
        // second, the reverse of this method's parameters.
        if (xPKQ == 0)
        {
            return;
        }
        PGPosition info = new PGPosition(pos, length);
        xzMQ.@add(info);
        recordIndex++;
    }

    public void SetRecordInfos(OZList<PGPosition> rInfo)
    {
        xzMQ = rInfo;
    }

    public void Reset()
    {
        // Rewinds the record counter only once every row has been recorded; otherwise it is left
        // unchanged.
        if (recordIndex == xPKQ)
        {
            recordIndex = 0;
        }
    }

    public OZList<PGPosition> GetRecordInfos()
    {
        return xzMQ;
    }

    public int GetRowCount()
    {
        return xPKQ;
    }

    public void ReadRecords(common.io.CJDataInputStream dis)
    {
        // Only a missing list switches the state to StateRead. With an existing list the state
        // stays as it is and new entries are appended after the old ones.
        if (xzMQ == null)
        {
            State = StateRead;
            xzMQ = new OZList<PGPosition>();
        }

        for (int row = 0; row < xPKQ; row++)
        {
            PGPosition info = new PGPosition();
            info.Read(dis);
            xzMQ.@add(info);
        }
    }

    /// <summary>
    /// Reads into existing entries, so the list must already hold at least xPKQ items.
    /// </summary>
    public void ReadRecords(common.io.CJDataInputStream dis, int positionToRead)
    {
        for (int row = 0; row < xPKQ; row++)
        {
            PGPosition info = xzMQ.@get(row);
            info.Read(dis, positionToRead);
        }
    }

    public void ReadHeader(common.io.CJDataInputStream dis)
    {
        rawDataSize = dis.readInt();
        xPKQ = dis.readInt();
        xAMQ = dis.readUTF2();
    }

    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        for (int row = 0; row < xPKQ; row++)
        {
            PGPosition info = xzMQ.@get(row);
            info.Write(dos);
        }
    }

    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        // A raw size of 0 is replaced by the output stream's size, so the stream must be set
        // before a header is written with no size.
        rawDataSize = rawDataSize == 0 ? xsLQ.size() : rawDataSize;
        dos.writeInt(rawDataSize);
        dos.writeInt(xPKQ);
        if (JavaStringMethods.equals(xAMQ, ""))
        {
            dos.writeUTF2("");
            return;
        }

        dos.writeUTF2(xAMQ);
    }

    public void WriteData(common.io.CJDataOutputStream dos, IDataOutput dmos)
    {
        byte[] bytes = null;
        for (int row = 0; row < xPKQ; row++)
        {
            PGPosition info = xzMQ.@get(row);
            // Each record's bytes are fetched from dmos by its stored position and length and
            // written in row order.
            bytes = dmos.GetBytes(info.X1tq(), info.GetLength());
            dos.write(bytes, 0, bytes.Length);
        }
    }

    public void SetRawDataSize(int size)
    {
        rawDataSize = size;
    }

    public int GetRawDataSize()
    {
        return rawDataSize;
    }

    public IDataOutput XLtq()
    {
        // Flushes pending bytes before handing out the stream, so the caller sees everything
        // written so far.
        if (xsLQ != null)
        {
            xsLQ.flush();
        }

        return xsLQ;
    }

    public void SetOutputStream(IDataOutput oStream)
    {
        xsLQ = oStream;
    }

    public void Close()
    {
        if (xsLQ != null)
        {
            xsLQ.close();
        }

    }

    public MetaSet GetMetaSet()
    {
        return metaSet;
    }

    public void SetMetaSet(MetaSet meta)
    {
        metaSet = meta;
    }
}
