/// <summary>
/// A data module kept in memory (module kind 2): its address, groups and row positions are read
/// like a file module's, and the raw rows go to a memory stream instead of a file.
/// </summary>
internal class z3gZ : DataModuleBase
{
    public z3gZ()
    {
        xsMQ = new RawDataOutput(new RawDataBuffer());
    }

    public override int GetType()
    {
        return 2;
    }

    /// <summary>
    /// The raw rows written so far.
    /// </summary>
    public ByteArrayStream GetBytes()
    {
        return xsMQ == null ? null : ((RawDataOutput)xsMQ).GetBytes2Array();
    }

    /// <summary>
    /// Reads the address, the groups and the raw size; the row positions and the rows follow
    /// later (ReadRecords, Write).
    /// </summary>
    public override void Read(common.io.CJDataInputStream dis)
    {
        ReadAddress(dis);
        ReadHeader(dis);
        xpLQ = dis.readInt();
    }

    /// <summary>
    /// In mode 2 the row positions are offset by the bytes already in memory, each group moving
    /// the offset on by what it read.
    /// </summary>
    public override void ReadRecords(common.io.CJDataInputStream dis, int classify)
    {
        if (classify == 2)
        {
            int position = xsMQ.size();
            for (int i = 0; i < xtMQ.GetCount(); i++)
            {
                position += xtMQ.GetAt(i).ReadRecords(dis, position);
            }
            return;
        }
        for (int i = 0; i < xtMQ.GetCount(); i++)
        {
            xtMQ.GetAt(i).ReadRecords(dis);
        }
    }

    /// <summary>
    /// Writes the address, the groups, the raw size, the row positions and the raw rows.
    /// </summary>
    public override void Write(common.io.CJDataOutputStream dos)
    {
        WriteAddress(dos);
        WriteHeader(dos);
        if (xsMQ == null)
        {
            throw new common.io.CJIOException("raw data is null");
        }
        dos.writeInt(xsMQ.size());
        WriteRecords(dos);
        ByteArrayStream body = GetBytes();
        dos.write(body, 0, body.X46bq());
    }

    public override void Write(byte[] data, int length)
    {
        xsMQ.write(data, 0, length);
    }

    /// <summary>
    /// Flushes the memory stream; its bytes stay readable.
    /// </summary>
    public override void Close()
    {
        if (xsMQ != null)
        {
            xsMQ.flush();
            xsMQ.close();
        }
    }

    public override void SetOutputStream(IDataOutput stream)
    {
        xsMQ = stream;
    }
}
