/// <summary>
/// Holds a data set's field metadata as two lists, data fields followed by calculated fields, and
/// serializes each list as an int count followed by that many OZDataField records. Write sends 0
/// for a null list, and Read leaves a list unchanged when its count is 0, so an empty list comes
/// back as whatever the field held before, which is null on a fresh instance. Read and Write must
/// keep the same order. OZDataSetGroup reads and writes this block inside its header, right after
/// its three names.
/// </summary>
internal class MetaSet
{
    public void SetDataFields(OZList<OZDataField> flds)
    {
        this.dataFields = flds;
    }

    public void SetCalcFields(OZList<OZDataField> flds)
    {
        this.calcFields = flds;
    }

    public OZList<OZDataField> XMsq()
    {
        return this.dataFields;
    }

    public OZList<OZDataField> XLsq()
    {
        return this.calcFields;
    }

    public void Read(common.io.CJDataInputStream dis)
    {
        int m = dis.readInt();
        if (m != 0)
        {
            this.dataFields = new OZList<OZDataField>();
            if (this.dataFields == null)
            {
                throw new java.io.IOException("out of memory");
            }
            for (int i = 0; i < m; i++)
            {
                OZDataField f = new OZDataField();
                f.Read(dis);
                this.dataFields.push(f);
            }
        }
        int n = dis.readInt();
        if (n != 0)
        {
            this.calcFields = new OZList<OZDataField>();
            for (int j = 0; j < n; j++)
            {
                OZDataField f = new OZDataField();
                f.Read(dis);
                this.calcFields.push(f);
            }
        }
    }
    public void Write(common.io.CJDataOutputStream dos)
    {
        if (this.dataFields != null)
        {
            int n = this.dataFields.length();
            dos.writeInt(n);
            for (int i = 0; i < n; i++)
            {
                OZDataField f = this.dataFields.@get(i);
                f.Write(dos);
            }
        }
        else
        {
            dos.writeInt(0);
        }
        if (this.calcFields != null)
        {
            int n = this.calcFields.length();
            dos.writeInt(n);
            for (int i = 0; i < n; i++)
            {
                OZDataField f = this.calcFields.@get(i);
                f.Write(dos);
            }
        }
        else
        {
            dos.writeInt(0);
        }
    }


    private OZList<OZDataField> dataFields;
    private OZList<OZDataField> calcFields;
}
