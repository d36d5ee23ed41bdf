/*
 * Holds a named, ordered list of data sets together with a protocol name, a master set name and a
 * field set, and forwards work to every non-null member: cache clearing, fault and exception
 * flags, template output, headers, records and change data. WriteHeader writes the three name
 * strings, then the field set, then the count of non-null sets, then each of those sets' headers.
 * ReadHeader reads the same leading fields but only skips the count. Slots can be emptied and
 * their numbers handed out again through NextAvailableNo. Because most loops skip null slots,
 * counts written out can be smaller than GetSetCount.
 */
using OZWPFViewer_Lib;
internal class DataSetGroup
{
    public const int KindNone = 0;

    public string xHLQ;

    public const int KindFirst = 1;

    public const int KindSecond = 2;

    public bool x5LQ;

    public const int KindThird = 3;

    /// <summary>
    /// Hides object.GetType with new and returns -1 here; being virtual, a subclass can return
    /// another value.
    /// </summary>
    new public virtual int GetType()
    {
        return -1;
    }

    public string x6LQ = "";

    public string x7LQ = "";

    /// <summary>
    /// Chains to the named constructor with an empty name, so both paths start with a fresh field
    /// set and the same defaults.
    /// </summary>
    public DataSetGroup() : this(System.String.Empty)
    {
    }

    public DataSetGroup(string name)
    {
        // WriteHeader and ReadHeader use this field set directly, so after ClearMetaSet nulls it,
        // call SetMetaSet before either of them.
        this.xKLQ = new HCFieldSet();
        this.xHLQ = name;
        this.nextNo = 0;
        this.deleteFrame = false;
        this.xILQ = false;
        this.xfMQ = -1;
        this.state = 0;
        this.hidden = false;
        this.aliasId = -1;
    }

    /// <summary>
    /// Both maps are keyed by long and are emptied only by RemoveAllCache.
    /// </summary>
    public JavaMap<long, double> xxLQ = new JavaMap<long, double>();

    public JavaMap<long, System.Nullable<decimal>> xyLQ = new JavaMap<long, System.Nullable<decimal>>();

    /// <summary>
    /// Clears this group's two maps first, then recurses into each non-null set.
    /// </summary>
    public void RemoveAllCache()
    {
        this.xxLQ.clear();
        this.xyLQ.clear();
        for (int i = 0; i < this.xeMQ.GetCount(); i++)
        {
            DataSetBase sub = this.xeMQ.GetAt(i);
            if (sub != null)
            {
                sub.RemoveAllCache();
            }
        }
    }

    /// <summary>
    /// Returns -1 here; GetSetCount gives the real slot count, which includes null slots.
    /// </summary>
    public virtual int GetDataSetCount()
    {
        return -1;
    }

    public int GetSetCount()
    {
        return this.xeMQ.GetCount();
    }

    public void ClearMetaSet()
    {
        this.xKLQ = null;
    }

    public void SetHidden(bool v)
    {
        this.hidden = v;
    }

    public bool IsHidden()
    {
        return this.hidden;
    }

    public void @add(ReportDataSet @set)
    {
        this.xeMQ.Add(@set);
    }

    public void setSign(bool v)
    {
        this.x5LQ = v;
    }

    public void setProtocolName(string v)
    {
        this.x6LQ = v;
    }

    public string GetProtocolName()
    {
        return this.x6LQ;
    }

    public bool IsSign()
    {
        return this.x5LQ;
    }

    public string X1sq()
    {
        return this.xHLQ;
    }

    protected OZList<DataSetBase> xeMQ = new OZList<DataSetBase>();

    public virtual OZList<DataSetBase> getDataSets()
    {
        return this.xeMQ;
    }

    /// <summary>
    /// A negative index gives null, and a stored entry that is not a ReportDataSet throws
    /// InvalidCastException at the cast.
    /// </summary>
    public virtual ReportDataSet GetDataSet(int index)
    {
        if (index < 0)
        {
            return null;
        }

        return (ReportDataSet)this.xeMQ.GetAt(index);
    }

    public void SetDataSet(ReportDataSet hcds, int index)
    {
        this.xeMQ.SetAt(index, hcds);
    }

    public HCFieldSet xKLQ;
    public void SetMetaSet(HCFieldSet hcms)
    {
        this.xKLQ = hcms;
    }

    public HCFieldSet GetMetaSet()
    {
        return this.xKLQ;
    }

    /// <summary>
    /// Each set writes at the running offset: with sets reporting 10 and 20 bytes, they start at
    /// positionToWrite and positionToWrite+10, and 30 is returned.
    /// </summary>
    public int CreateTmpl(common.io.CJDataOutputStream dos, int positionToWrite)
    {
        int size = 0;
        for (int i = 0; i < this.xeMQ.GetCount(); i++)
        {
            ReportDataSet ds = (ReportDataSet)this.xeMQ.GetAt(i);
            if (ds != null)
            {
                size += ds.CreateTmpl(dos, positionToWrite + size);
            }
        }

        return size;
    }

    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        dos.writeUTF2(this.xHLQ);
        dos.writeUTF2(this.x6LQ);
        dos.writeUTF2(this.x7LQ);
        this.xKLQ.Write(dos);
        // The non-null count is written before the headers so a reader knows how many set headers
        // follow.
        int size = this.xeMQ.GetCount();
        int vsize = 0;
        int i = 0;
        for (; i < size; i++)
        {
            if (this.xeMQ.GetAt(i) != null)
            {
                vsize++;
            }
        }

        dos.writeInt(vsize);
        for (i = 0; i < size; i++)
        {
            ReportDataSet ds = (ReportDataSet)this.xeMQ.GetAt(i);
            if (ds != null)
            {
                ds.WriteHeader(dos);
            }
        }
    }

    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        for (int i = 0; i < this.xeMQ.GetCount(); i++)
        {
            ReportDataSet ds = (ReportDataSet)this.xeMQ.GetAt(i);
            if (ds != null)
            {
                ds.WriteRecords(dos);
            }
        }
    }

    public string X4sq()
    {
        return this.x7LQ;
    }

    public void SetMasterSetName(string masterSetName)
    {
        this.x7LQ = masterSetName;
    }

    /// <summary>
    /// An index at or past the count appends instead: Set(5, x) on a two-item list puts x at
    /// position 2, not 5.
    /// </summary>
    public void Set(int index, ReportDataSet hcds)
    {
        if (this.xeMQ.GetCount() <= index)
        {
            this.xeMQ.Add(hcds);
        }
        else
        {
            this.xeMQ.SetAt(index, hcds);
        }
    }

    public IntArray availableNos = new IntArray();

    private int nextNo = 0;

    /// <summary>
    /// Freed numbers come back first, in the order they were freed, since SetAvailableNo adds at
    /// the tail and this takes from the head: after freeing 3 and then 1, calls return 3, then 1,
    /// then nextNo.
    /// </summary>
    public int NextAvailableNo()
    {
        int no = 0;
        if (this.availableNos.GetCount() > 0)
        {
            no = this.availableNos.GetAt(0);
            this.availableNos.RemoveAt(0);
        }
        else
        {
            no = this.nextNo++;
        }

        return no;
    }

    /// <summary>
    /// Nulls the slot as well as queuing the number, so the loops that skip nulls ignore it until a
    /// set is stored there again.
    /// </summary>
    public void SetAvailableNo(int v)
    {
        this.availableNos.AddTail(v);
        this.xeMQ.SetAt(v, null);
    }

    private bool deleteFrame;

    public void DeleteFrame(bool v)
    {
        this.deleteFrame = v;
    }

    protected bool xILQ = false;

    /// <summary>
    /// Stores the flag and passes it down to each non-null set.
    /// </summary>
    public void SetThreadFault(bool v)
    {
        this.xILQ = v;
        for (int i = 0; i < this.xeMQ.GetCount(); i++)
        {
            ReportDataSet bd = (ReportDataSet)this.xeMQ.GetAt(i);
            if (bd != null)
            {
                bd.SetThreadFault(v);
            }
        }
    }

    protected ViewerException xJLQ;
    /// <summary>
    /// Stores the exception and passes it down to each non-null set.
    /// </summary>
    public void SetException(ViewerException v)
    {
        this.xJLQ = v;
        for (int i = 0; i < this.xeMQ.GetCount(); i++)
        {
            ReportDataSet bd = (ReportDataSet)this.xeMQ.GetAt(i);
            if (bd != null)
            {
                bd.SetException(v);
            }
        }
    }

    public int state = 0;

    /// <summary>
    /// As the data-module client names them: a text set list (PGCntServFactoryHelper's type 17), and
    /// the state of a list ready to take data (the state SetBindingStateWithSTART gives).
    /// </summary>
    public const int CONCURRENT = 17;
    public const int STATE_READY = 1;

    public void SetState(int v)
    {
        this.state = v;
    }

    protected int xfMQ = -1;

    protected int aliasId = -1;

    public int XYsq()
    {
        return this.aliasId;
    }

    public void SetAliasID(int v)
    {
        this.aliasId = v;
    }

    /// <summary>
    /// The protocol name must be read before the field set, because it decides the type passed to
    /// HCFieldSet.Read; the trailing set count is consumed and discarded, and set headers are not
    /// read here.
    /// </summary>
    public void ReadHeader(common.io.CJDataInputStream dis)
    {
        this.xHLQ = dis.readUTF2();
        this.x6LQ = dis.readUTF2();
        this.x7LQ = dis.readUTF2();
        this.xKLQ.Read(dis, HCFieldSet.ConvProtocolName2Type(this.x6LQ));
        dis.readInt();
    }

    public bool hidden;

    public bool marked;

    /// <summary>
    /// Uses the same count-then-items layout as WriteHeader, and skips null slots.
    /// </summary>
    public void writeChange(common.io.CJDataOutputStream outs, int version)
    {
        int cnt = this.xeMQ.GetCount();
        int vcnt = 0;
        for (int i = 0; i < cnt; i++)
        {
            if (this.xeMQ.GetAt(i) != null)
            {
                vcnt++;
            }
        }

        outs.writeInt(vcnt);
        for (int i = 0; i < cnt; i++)
        {
            ReportDataSet sub = (ReportDataSet)this.xeMQ.GetAt(i);
            if (sub != null)
            {
                sub.writeChange(outs, version);
            }
        }
    }

    /// <summary>
    /// Applies change data to slots 0 through the count minus one in order. Each of those slots
    /// must hold a ReportDataSet, since none is checked for null.
    /// </summary>
    public void readChange(common.io.CJDataInputStream ins, int version)
    {
        int dscnt = ins.readInt();
        for (int dsi = 0; dsi < dscnt; dsi++)
        {
            ReportDataSet sub = (ReportDataSet)this.xeMQ.GetAt(dsi);
            sub.readChange(ins, version);
        }
    }

    /// <summary>
    /// Stops at the first set that reports changes; an empty list gives false.
    /// </summary>
    public bool cud_has_cud()
    {
        int n = this.xeMQ.GetCount();
        for (int i = 0; i < n; i++)
        {
            ReportDataSet ds = (ReportDataSet)this.xeMQ.GetAt(i);
            if (ds != null && ds.cud_has_cud())
            {
                return true;
            }
        }

        return false;
    }
}
