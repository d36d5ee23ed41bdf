internal class DataSetGroup
{
    public const int KindNone = 0;

    public string name;

    public const int KindFirst = 1;

    public const int KindSecond = 2;

    public bool sign;

    public const int KindThird = 3;

    new public virtual int GetType()
    {
        return -1;
    }

    public string protocolName = "";

    public string masterSetName = "";

    public DataSetGroup() : this(System.String.Empty)
    {
    }

    public DataSetGroup(string name)
    {
        this.metaSet = new zMgZ();
        this.name = name;
        this.nextNo = 0;
        this.deleteFrame = false;
        this.threadFault = false;
        this.position = -1;
        this.state = 0;
        this.hidden = false;
        this.aliasId = -1;
    }

    public z1uZ<long, double> doubleCache = new z1uZ<long, double>();

    public z1uZ<long, System.Nullable<decimal>> decimalCache = new z1uZ<long, System.Nullable<decimal>>();

    public void RemoveAllCache()
    {
        this.doubleCache.clear();
        this.decimalCache.clear();
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            zDgZ sub = this.dataSets.GetAt(i);
            if (sub != null)
            {
                sub.RemoveAllCache();
            }
        }
    }

    public virtual int GetDataSetCount()
    {
        return -1;
    }

    public int GetSetCount()
    {
        return this.dataSets.GetCount();
    }

    public void ClearMetaSet()
    {
        this.metaSet = null;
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
        this.dataSets.Add(@set);
    }

    public void setSign(bool v)
    {
        this.sign = v;
    }

    public void setProtocolName(string v)
    {
        this.protocolName = v;
    }

    public string GetProtocolName()
    {
        return this.protocolName;
    }

    public bool IsSign()
    {
        return this.sign;
    }

    public string GetName()
    {
        return this.name;
    }

    protected zQuZ<zDgZ> dataSets = new zQuZ<zDgZ>();

    public virtual zQuZ<zDgZ> getDataSets()
    {
        return this.dataSets;
    }

    public virtual ReportDataSet GetDataSet(int index)
    {
        if (index < 0)
        {
            return null;
        }

        return (ReportDataSet)this.dataSets.GetAt(index);
    }

    public void SetDataSet(ReportDataSet hcds, int index)
    {
        this.dataSets.SetAt(index, hcds);
    }

    public zMgZ metaSet;
    public void SetMetaSet(zMgZ hcms)
    {
        this.metaSet = hcms;
    }

    public zMgZ GetMetaSet()
    {
        return this.metaSet;
    }

    public int CreateTmpl(common.io.CJDataOutputStream dos, int positionToWrite)
    {
        int size = 0;
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            ReportDataSet ds = (ReportDataSet)this.dataSets.GetAt(i);
            if (ds != null)
            {
                size += ds.CreateTmpl(dos, positionToWrite + size);
            }
        }

        return size;
    }

    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        dos.writeUTF2(this.name);
        dos.writeUTF2(this.protocolName);
        dos.writeUTF2(this.masterSetName);
        this.metaSet.Write(dos);
        int size = this.dataSets.GetCount();
        int vsize = 0;
        int i = 0;
        for (; i < size; i++)
        {
            if (this.dataSets.GetAt(i) != null)
            {
                vsize++;
            }
        }

        dos.writeInt(vsize);
        for (i = 0; i < size; i++)
        {
            ReportDataSet ds = (ReportDataSet)this.dataSets.GetAt(i);
            if (ds != null)
            {
                ds.WriteHeader(dos);
            }
        }
    }

    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            ReportDataSet ds = (ReportDataSet)this.dataSets.GetAt(i);
            if (ds != null)
            {
                ds.WriteRecords(dos);
            }
        }
    }

    public string GetMasterSetName()
    {
        return this.masterSetName;
    }

    public void SetMasterSetName(string masterSetName)
    {
        this.masterSetName = masterSetName;
    }

    public void Set(int index, ReportDataSet hcds)
    {
        if (this.dataSets.GetCount() <= index)
        {
            this.dataSets.Add(hcds);
        }
        else
        {
            this.dataSets.SetAt(index, hcds);
        }
    }

    public z2uZ availableNos = new z2uZ();

    private int nextNo = 0;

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

    public void SetAvailableNo(int v)
    {
        this.availableNos.AddTail(v);
        this.dataSets.SetAt(v, null);
    }

    private bool deleteFrame;

    public void DeleteFrame(bool v)
    {
        this.deleteFrame = v;
    }

    protected bool threadFault = false;

    public void SetThreadFault(bool v)
    {
        this.threadFault = v;
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            ReportDataSet bd = (ReportDataSet)this.dataSets.GetAt(i);
            if (bd != null)
            {
                bd.SetThreadFault(v);
            }
        }
    }

    protected zgcZ exception;
    public void SetException(zgcZ v)
    {
        this.exception = v;
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            ReportDataSet bd = (ReportDataSet)this.dataSets.GetAt(i);
            if (bd != null)
            {
                bd.SetException(v);
            }
        }
    }

    public int state = 0;

    public void SetState(int v)
    {
        this.state = v;
    }

    protected int position = -1;

    protected int aliasId = -1;

    public int GetAliasID()
    {
        return this.aliasId;
    }

    public void SetAliasID(int v)
    {
        this.aliasId = v;
    }

    public void ReadHeader(common.io.CJDataInputStream dis)
    {
        this.name = dis.readUTF2();
        this.protocolName = dis.readUTF2();
        this.masterSetName = dis.readUTF2();
        this.metaSet.Read(dis, zMgZ.ConvProtocolName2Type(this.protocolName));
        dis.readInt();
    }

    public bool hidden;

    public bool marked;

    public void writeChange(common.io.CJDataOutputStream outs, int version)
    {
        int cnt = this.dataSets.GetCount();
        outs.writeInt(cnt);
        for (int i = 0; i < cnt; i++)
        {
            ReportDataSet sub = (ReportDataSet)this.dataSets.GetAt(i);
            sub.writeChange(outs, version);
        }
    }

    public void readChange(common.io.CJDataInputStream ins, int version)
    {
        int dscnt = ins.readInt();
        for (int dsi = 0; dsi < dscnt; dsi++)
        {
            ReportDataSet sub = (ReportDataSet)this.dataSets.GetAt(dsi);
            sub.readChange(ins, version);
        }
    }

    public bool cud_has_cud()
    {
        int n = this.dataSets.GetCount();
        for (int i = 0; i < n; i++)
        {
            ReportDataSet ds = (ReportDataSet)this.dataSets.GetAt(i);
            if (ds.cud_has_cud())
            {
                return true;
            }
        }

        return false;
    }
}
