/// <summary>
/// Groups the input data sets that share one name, protocol name, master set name and MetaSet. The
/// header is serialized as three UTF2 names, the MetaSet, a data set count, and then each set's own
/// header. ReadHeader picks factory type 1 when the protocol name is "ByteArraySet" and type 2
/// otherwise, and registers each set in the table under XOtq. When the count is 0 and
/// bForceNewDataSet is true (the two-argument default), ReadHeader adds one set without reading a
/// header for it. ReadRecords with a position gives each set a consecutive offset: starting at 0
/// with raw sizes 10 and 20, the sets read at 0 and 10, and 30 is returned.
/// </summary>
internal class OZDataSetGroup
{
    public OZDataSetGroup()
        : this(string.Empty)
    {
    }

    private string setName = string.Empty;
    private string protocolName = string.Empty;
    private string masterSetName = string.Empty;

    OZList<InputDataSet> dataSets = new OZList<InputDataSet>();

    private MetaSet metaSet;
    private bool doSign;
    private bool hidden;

    public OZDataSetGroup(string dataSetName)
    {
        this.hidden = false;
        this.masterSetName = string.Empty;
        this.setName = dataSetName;
        this.metaSet = new MetaSet();
    }

    public string XStq()
    {
        return this.setName;
    }

    public string GetProtocolName()
    {
        return this.protocolName;
    }

    public string X4sq()
    {
        return this.masterSetName;
    }

    public void SetDataSetName(string name)
    {
        this.setName = name;
    }

    public void SetProtocolName(string name)
    {
        this.protocolName = name;
    }

    public void SetMasterSetName(string name)
    {
        this.masterSetName = name;
    }

    public void SetMetaSet(MetaSet m)
    {
        this.metaSet = m;
    }

    public void AddDataSet(InputDataSet ids)
    {
        this.dataSets.Add(ids);
    }

    public InputDataSet GetDataSet(int index)
    {
        return this.dataSets.GetAt(index);
    }

    public int XTtq()
    {
        return this.dataSets.GetCount();
    }

    public MetaSet GetMetaSet()
    {
        return this.metaSet;
    }

    public void SetDoSign(bool doSign)
    {
        this.doSign = doSign;
    }

    public bool XUtq()
    {
        return this.doSign;
    }

    public void SetHidden(bool hidden)
    {
        this.hidden = hidden;
    }

    public bool X3sq()
    {
        return this.hidden;
    }

    public void ReadRecords(common.io.CJDataInputStream dis)
    {
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            InputDataSet ids = this.dataSets.GetAt(i);
            ids.ReadRecords(dis);
        }
    }

    public int ReadRecords(common.io.CJDataInputStream dis, int positionToRead)
    {
        for (int i = 0; i < this.dataSets.size(); i++)
        {
            InputDataSet ids = this.dataSets.GetAt(i);
            ids.ReadRecords(dis, positionToRead);
            positionToRead += ids.GetRawDataSize();
        }
        return positionToRead;
    }

    public void ReadHeader(common.io.CJDataInputStream dis, z2gZ table)
    {
        this.ReadHeader(dis, table, true);
    }
    public void ReadHeader(common.io.CJDataInputStream dis, z2gZ table, bool bForceNewDataSet)
    {
        this.setName = dis.readUTF2();
        this.protocolName = dis.readUTF2();
        this.masterSetName = dis.readUTF2();

        ((MetaSet)this.metaSet).Read(dis);
        int type;

        if (JavaStringMethods.equals(this.protocolName, "ByteArraySet"))
        {
            type = 1;
        }
        else
        {
            type = 2;
        }

        int dataCount = dis.readInt();
        InputDataSet ids;
        if (dataCount == 0)
        {
            if (bForceNewDataSet)
            {
                ids = InputDataSetFactory.GetInstance(type);
                this.dataSets.Add(ids);
            }
        }
        for (int i = 0; i < dataCount; i++)
        {
            ids = InputDataSetFactory.GetInstance(type);
            ids.ReadHeader(dis);
            table.Put(ids.XOtq(), ids);
            this.dataSets.Add(ids);
        }
    }

    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            InputDataSet ids = this.dataSets.GetAt(i);
            ids.WriteRecords(dos);
        }
    }

    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        dos.writeUTF2(this.setName);
        dos.writeUTF2(this.protocolName);
        dos.writeUTF2(this.masterSetName);
        ((MetaSet)this.metaSet).Write(dos);

        dos.writeInt(this.dataSets.GetCount());
        for (int i = 0; i < this.dataSets.GetCount(); i++)
        {
            InputDataSet ids = this.dataSets.GetAt(i);
            ids.WriteHeader(dos);
        }
    }

    public void WriteData(common.io.CJDataOutputStream dos, IDataOutput dmos, int range)
    {
        InputDataSet ids = this.GetDataSet(range);
        ids.WriteData(dos, dmos);
    }
}
