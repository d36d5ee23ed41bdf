/// <summary>
/// Holds a data module's data set groups and reads or writes them as address, header and records,
/// in that order. WriteShell emits the address, then the group count with each group's header, then
/// the output stream size; ReadAddress and ReadHeader read back the first two parts, and ReadHeader
/// also fills the xuMQ table through each group. AddDataSetGrp drops hidden groups, and
/// GetDataSetGrp returns null for an index past the end. XHtq prefers a size set by SetBodySize,
/// then the stream size, then 0. XFtq flags for deletion only the first data set for each distinct
/// non-null stream.
/// </summary>
internal abstract class DataModuleBase
{
    public abstract void Read(common.io.CJDataInputStream dis);

    public abstract void Write(common.io.CJDataOutputStream dis);

    public abstract void Write(byte[] data, int length);

    public abstract void Close();

    public abstract void SetOutputStream(IDataOutput stream);

    public   const    int   xpMQ         = 16;
    public   const    int   xqMQ                   = 17;
    public   const    int   xrMQ = 19;

    protected IDataOutput xsMQ;
    protected OZList<OZDataSetGroup> xtMQ = new OZList<OZDataSetGroup>();
    protected DataModuleStreamHeader xnLQ = new DataModuleStreamHeader();
    protected z2gZ xuMQ = new z2gZ();
    public   const    int   xuKQ     = 1;
    public   const    int   xvKQ     = 2;
    public   const    int   xwKQ = 3;

    /// <summary>The module kinds (DataModuleFactory's types) as the data-module client names them.</summary>
    public const int BATCH = xuKQ;
    public const int MEMORY = xvKQ;
    public const int FILE = xwKQ;
    protected   int      xpLQ;

    public DataModuleBase()
    {
        this.xsMQ = null;
        this.xpLQ = 0;
    }

    public virtual int GetType()
    {
        return -1;
    }

    /// <summary>
    /// Marks data sets for deletion by their stream. The first data set seen with each distinct
    /// stream gets true; later sets sharing that stream, and sets with no stream, get false.
    /// </summary>
    protected void XFtq()
    {
        OZList<IDataOutput> streams = new OZList<IDataOutput>();
        IDataOutput stream = null;
        for (int i = 0; i < this.XJtq(); i++)
        {
            OZDataSetGroup dsg = this.GetDataSetGrp(i);
            for (int j = 0; j < dsg.XTtq(); j++)
            {
                InputDataSet ids = dsg.GetDataSet(j);
                stream = ids.XLtq();
                bool hasStream = false;
                for (int k = 0; k < streams.GetCount(); k++)
                {
                    if (stream == streams.@get(k))
                    {
                        hasStream = true;
                        break;
                    }
                }
                if (!hasStream && stream != null)
                {
                    streams.Add(stream);
                    ids.SetMustDelete(true);
                }
                else
                {
                    ids.SetMustDelete(false);
                }
            }
        }
    }

    public int XHtq()
    {
        if (this.xpLQ != 0)
        {
            return this.xpLQ;
        }
        if (this.xsMQ != null)
        {
            return this.xsMQ.size();
        }
        return 0;
    }

    public void AddDataSetGrp(OZDataSetGroup idsg)
    {
        if (!idsg.X3sq())
        {
            this.xtMQ.Add(idsg);
        }
    }

    public OZDataSetGroup GetDataSetGrp(int index)
    {
        if (index >= this.xtMQ.GetCount())
        {
            return null;
        }
        return this.xtMQ.GetAt(index);
    }
    public OZDataSetGroup GetDataSetGrp(string name)
    {
        OZDataSetGroup idsg;
        for (int i = 0; i < this.xtMQ.GetCount(); i++)
        {
            idsg = this.xtMQ.GetAt(i);
            if (JavaStringMethods.equals(idsg.XStq(), name))
            {
                return idsg;
            }
        }
        return null;
    }
    public int XJtq()
    {
        return this.xtMQ.GetCount();
    }

    public int XDrq() //This get the expected size of records in protocol....
    {
        int n = 0;
        for (int i = 0; i < this.xtMQ.GetCount(); i++)
        {
            OZDataSetGroup dsg = this.xtMQ.GetAt(i);
            for (int j = 0; j < dsg.XTtq(); j++)
            {
                InputDataSet ids = dsg.GetDataSet(j);
                n += ids.GetRawDataSize();
            }
        }
        return n;
    }

    public void SetBodySize(int s)
    {
        this.xpLQ = s;
    }

    public void SetAddress(string p, int v, string t, int notHiddenListCount)
    {
        this.xnLQ.SetAddress(p, v, t, notHiddenListCount);
    }

    public DataModuleStreamHeader GetAddress()
    {
        return this.xnLQ;
    }

    public void ReadAddress(common.io.CJDataInputStream dis)
    {
        this.xnLQ.Read(dis);
    }

    public void ReadHeader(common.io.CJDataInputStream dis)
    {
        int dataSetCount = dis.readInt();
        for (int i = 0; i < dataSetCount; i++)
        {
            OZDataSetGroup dsg = new OZDataSetGroup();
            dsg.ReadHeader(dis, this.xuMQ);
            this.xtMQ.Add(dsg);
        }
    }

    public virtual void ReadRecords(common.io.CJDataInputStream dis, int classify)
    {
        for (int i = 0; i < this.xtMQ.GetCount(); i++)
        {
            OZDataSetGroup dsg = this.xtMQ.GetAt(i);
            dsg.ReadRecords(dis);
        }
    }

    public void WriteAddress(common.io.CJDataOutputStream dos)
    {
        this.xnLQ.Write(dos);
    }

    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        int n = this.xtMQ.GetCount();
        dos.writeInt(n);
        for (int i = 0; i < n; i++)
        {
            OZDataSetGroup dsg = this.xtMQ.GetAt(i);
            dsg.WriteHeader(dos);
        }
    }

    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        for (int i = 0; i < this.xtMQ.GetCount(); i++)
        {
            OZDataSetGroup dsg = this.xtMQ.GetAt(i);
            dsg.WriteRecords(dos);
        }
    }

    public void WriteShell(common.io.CJDataOutputStream dos)
    {
        this.WriteAddress(dos);
        this.WriteHeader(dos);
        int i = (this.xsMQ == null) ? 0 : this.xsMQ.size();
        dos.writeInt(i);
    }

    public z2gZ XKtq()
    {
        return this.xuMQ;
    }
    public IDataOutput XLtq()
    {
        return this.xsMQ;
    }

    public void XGtq()
    {
        for (int i = 0; i < this.xtMQ.GetCount(); i++)
        {
            OZDataSetGroup dsg = this.xtMQ.GetAt(i);
            if (dsg.XTtq() > 0)
            {
                InputDataSet ids = dsg.GetDataSet(0);                
                dsg.SetProtocolName(ids.GetProtocolName());
            }
            else
            {
                dsg.SetProtocolName("ByteArraySet");
            }
        }
    }
    public virtual void CleanUp()
    {
    }
}
