internal class ReportDataSet : zDgZ
{
    new public System.String getName()
    {
        return this.name;
    }

    new public void setName(System.String n)
    {
        this.name = n;
    }

    private string typeName(int type)
    {
        return zthZ.javaSQLTypeToString(type);
    }

    public TreeMapImpl<zRgZ> createdRows;
    public TreeMapImpl<zQuZ<zQuZ<zFgZ>>> updatedRows;
    public TreeMapImpl<zQuZ<zFgZ>> deletedRows;

    public const System.String ByteArraySetType = "ByteArraySet";

    public const System.String UtfSetType = "UTFSet";

    public zQuZ<z1uZ<long, double>> doubleCache = new zQuZ<z1uZ<long, double>>();

    public zQuZ<z1uZ<long, System.Nullable<decimal>>> decimalCache = new zQuZ<z1uZ<long, System.Nullable<decimal>>>();

    public z1uZ<string, zQuZ<object>> objectCache = new z1uZ<string, zQuZ<object>>();

    public int cacheIndex = -1;

    public void RemoveAllCache()
    {
        this.doubleCache = new zQuZ<z1uZ<long, double>>();
        this.decimalCache = new zQuZ<z1uZ<long, System.Nullable<decimal>>>();
        this.objectCache = new z1uZ<string, zQuZ<object>>();
    }

    public void InitCache(int cnt)
    {
        if (this.doubleCache.GetCount() == cnt)
        {
            return;
        }

        this.RemoveAllCache();
        this.doubleCache.SetCount(cnt);
        for (int i = 0; i < cnt; i++)
        {
            this.doubleCache.SetAt(i, new z1uZ<long, double>());
        }

        this.decimalCache.SetCount(cnt);
        for (int i = 0; i < cnt; i++)
        {
            this.decimalCache.SetAt(i, new z1uZ<long, System.Nullable<decimal>>());
        }
    }

    protected System.String name = "";

    public virtual bool trymove(int row, zQuZ<zFgZ> pDataFieldsArray)
    {
        return false;
    }

    public virtual bool eof(int currentRowIndex)
    {
        return currentRowIndex > this.getRowCount();
    }

    public virtual bool IsLastRow(int currentRowIndex)
    {
        return currentRowIndex >= this.getRowCount();
    }

    private bool insertedSet;

    public bool IsInsertedSet()
    {
        return this.insertedSet;
    }

    public void SetInsertedSet(bool b)
    {
        this.insertedSet = b;
    }

    protected int rawDataSize = 0;

    protected int rowCount;

    protected zQuZ<z6gZ> recordInfos;

    private int masterSetNo = -1;

    protected zQuZ<z6gZ> dummyRecordInfos;
    private int dummyRecordIndex;
    protected zmhZ inputStream;
    private bool mustDelete;
    protected bool threadFault;
    public virtual void Init()
    {
        this.rawDataSize = 0;
        this.isSet = false;
        this.dummyRecordIndex = 0;
        this.threadFault = false;
        this.rowCount = 0;
        this.inputStream = null;
        if (this.dummyRecordInfos != null)
        {
            this.dummyRecordInfos.RemoveAll();
        }

        if (this.recordInfos != null)
        {
            this.recordInfos.RemoveAll();
        }

        this.ClearCud();
    }

    private zMgZ metaSet;
    public void SetMustDelete(bool bMustDelete)
    {
        this.mustDelete = bMustDelete;
    }

    public virtual bool IsContainData()
    {
        return this.getRowCount() > 0;
    }

    public void setList(DataSetGroup l)
    {
        throw new common.io.CJIOException("unsupported method");
    }

    public zQuZ<zFgZ> getFields()
    {
        if (this.metaSet == null)
        {
            return null;
        }

        zQuZ<zFgZ> keyNames = new zQuZ<zFgZ>();
        zQuZ<zjgZ> metaFields = this.metaSet.XMsq();
        if (metaFields != null)
        {
            this.metaSet.XQsq();
            for (int i = 0; i < metaFields.GetCount(); i++)
            {
                zFgZ hcMf = metaFields.GetAt(i);
                zjgZ mf = ((zjgZ)hcMf).NewInstance(hcMf.getType(), hcMf.getFieldType());
                mf.setFieldName(hcMf.getFieldName());
                mf.setIsParameter(hcMf.getIsParameter());
                keyNames.Add(mf);
            }
        }

        return keyNames;
    }

    public void setRowCount(int rowCount)
    {
        this.rowCount = rowCount;
        if (this.recordInfos == null)
        {
            this.recordInfos = new zQuZ<z6gZ>();
        }
    }

    public int getRowCount()
    {
        return this.getRealRowCount() + (this.createdRows != null ? this.createdRows.Count : 0) - (this.deletedRows != null ? this.deletedRows.Count : 0);
    }

    public int getFetchedRowCount()
    {
        int count = this.getRealFetchedRowCount();
        if (count < 0)
        {
            return -1;
        }

        return count + (this.createdRows != null ? this.createdRows.Count : 0) - (this.deletedRows != null ? this.deletedRows.Count : 0);
    }

    public virtual int getRealRowCount()
    {
        return this.rowCount;
    }

    public virtual int getRealFetchedRowCount()
    {
        return -1;
    }

    public void SetRecordInfos(zQuZ<z6gZ> info)
    {
        this.recordInfos = info;
    }

    public virtual void SetRecordInfo(int length, int pos)
    {
        z6gZ recordInfo = new z6gZ(pos, length);
        if (this.recordInfos == null)
        {
            this.recordInfos = new zQuZ<z6gZ>();
        }

        this.recordInfos.@add(recordInfo);
    }

    public int GetRecordLength(int p)
    {
        if (p >= this.rowCount)
        {
            return -1;
        }

        z6gZ recordInfo = this.recordInfos.@get(p);
        return recordInfo.GetLength();
    }

    public zSuZ GetRecordData(int p)
    {
        if (p >= this.rowCount)
        {
            return null;
        }

        if (p >= this.recordInfos.size() || p < 0)
        {
            return null;
        }

        z6gZ recordInfo = this.recordInfos.@get(p);
        int pos = recordInfo.X1tq();
        int len = recordInfo.GetLength();
        zmhZ tmpIS = this.inputStream.CopyInput();
        zSuZ data;
        if (tmpIS != null)
        {
            data = tmpIS.GetBytes2Array(pos, len);
            tmpIS = null;
        }
        else
        {
            data = this.inputStream.GetBytes2Array(pos, len);
        }

        return data;
    }

    public void SetDummyRecordInfo(int pos, int length)
    {
        if (this.dummyRecordInfos == null)
        {
            this.dummyRecordInfos = new zQuZ<z6gZ>();
            if (zYuZ.equals(this.name, "OZParam"))
            {
                this.rowCount = 1;
            }

            for (int i = 0; i < this.rowCount; i++)
            {
                this.dummyRecordInfos.Add(new z6gZ());
            }
        }

        z6gZ record = new z6gZ(length, pos);
        this.dummyRecordInfos.SetAt(this.dummyRecordIndex++, record);
    }

    public void SetInputStream(zmhZ hcis)
    {
        this.inputStream = hcis;
    }

    public zmhZ GetInputStream()
    {
        return this.inputStream;
    }

    public void SetRawDataSize(int size)
    {
        this.rawDataSize = size;
    }

    public int GetRawDataSize()
    {
        return this.rawDataSize;
    }

    public void Close()
    {
    }

    private int GetMaxRecordLength()
    {
        int max = -1;
        for (int i = 0; i < this.rowCount; i++)
        {
            z6gZ ri = this.recordInfos.@get(i);
            int len = ri.GetLength();
            if (len > max)
            {
                max = len;
            }
        }

        return max;
    }

    private bool isSet;
    public zMgZ GetMetaSet()
    {
        return this.metaSet;
    }

    public void SetMetaSet(zMgZ hcms)
    {
        this.metaSet = hcms;
    }

    public int CreateTmpl(common.io.CJDataOutputStream dos, int positionToWrite)
    {
        if (this.inputStream == null || this.rowCount == 0)
        {
            return 0;
        }

        int maxSize = this.GetMaxRecordLength();
        if (maxSize < 0)
        {
            throw new common.io.CJIOException("Record Information is empty");
        }

        zSuZ work = new zSuZ();
        work.setLength(maxSize);
        int size = 0;
        for (int i = 0; i < this.rowCount; i++)
        {
            z6gZ ri = this.recordInfos.@get(i);
            this.inputStream.SetPos(ri.X1tq(), ri.GetLength());
            int len = this.inputStream.read(work.XW6bq(), 0, ri.GetLength());
            work.setPosition(0);
            dos.write(work, 0, len);
            size += len;
        }

        return size;
    }

    public virtual void Read(common.io.CJDataInputStream dis, int protocolType)
    {
        this.name = dis.readUTF2();
        if (this.metaSet == null)
        {
            this.metaSet = new zMgZ();
        }

        this.metaSet.Read(dis, protocolType);
        this.SetMetaSet(this.metaSet);
        this.rawDataSize = dis.readInt();
        this.rowCount = dis.readInt();
        dis.readUTF2();
        this.rawDataSize = dis.readInt();
        if (this.recordInfos != null)
        {
            this.recordInfos.RemoveAll();
        }
        else
        {
            this.recordInfos = new zQuZ<z6gZ>();
        }

        z6gZ record;
        int i;
        for (i = 0; i < this.rowCount; i++)
        {
            record = new z6gZ();
            record.Read(dis);
            this.recordInfos.@add(record);
        }

        zSuZ buffer = new zSuZ();
        dis.read(buffer);
        buffer.setPosition(0);
        zjhZ bais = new zjhZ(buffer.XW6bq());
        zlhZ is1 = new zlhZ(bais);
        this.SetInputStream(is1);
        this.isSet = true;
    }

    public virtual void Write(common.io.CJDataOutputStream dos)
    {
        dos.writeUTF2(this.name);
        this.metaSet.Write(dos);
        this.WriteHeader(dos);
        int available = this.inputStream.available();
        dos.writeInt(available);
        this.WriteRecords(dos);
        for (int i = 0; i < this.rowCount; i++)
        {
            zSuZ data = this.GetRecordData(i);
            if (data != null)
            {
                data.setPosition(0);
                dos.write(data, 0, data.X46bq());
            }
        }
    }

    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        dos.writeInt(this.rawDataSize);
        dos.writeInt(this.rowCount);
        dos.writeUTF2("");
    }

    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        if (this.dummyRecordInfos == null)
        {
            int size = this.recordInfos.size();
            for (int i = 0; i < size; i++)
            {
                z6gZ record = this.recordInfos.@get(i);
                record.Write(dos);
            }

            return;
        }

        for (int i = 0; i < this.rowCount; i++)
        {
            z6gZ record = this.dummyRecordInfos.GetAt(i);
            record.Write(dos);
        }
    }

    public bool IsSet()
    {
        return this.isSet;
    }

    public void SetIsSet(bool v)
    {
        this.isSet = v;
    }

    public int GetMasterSetNo()
    {
        return this.masterSetNo;
    }

    public void SetMasterSetNo(int v)
    {
        this.masterSetNo = v;
    }

    public int SearchRowNo(int v)
    {
        for (int total = this.detailSetNoArray.GetCount(), i = 0; i < total; i++)
        {
            if (this.detailSetNoArray.GetAt(this.detailSetNoArray.indexOf(i)) == v)
            {
                return i;
            }
        }

        return -1;
    }

    private z2uZ detailSetNoArray;
    public z2uZ GetDetailSetNoArray()
    {
        return this.detailSetNoArray;
    }

    public void SetDetailSetNoArray(z2uZ v)
    {
        this.detailSetNoArray = v;
    }

    public void ClearDetailSetNoArray()
    {
        this.detailSetNoArray = null;
    }

    public void SetThreadFault(bool v)
    {
        this.threadFault = v;
    }

    public bool IsThreadFault()
    {
        return this.threadFault;
    }

    protected zgcZ exception;
    public void SetException(zgcZ v)
    {
        this.exception = v;
    }

    public bool ResetCud()
    {
        bool flag = this.cud_has_cud();
        this.ClearCud();
        return flag;
    }

    public void ClearCud()
    {
        this.createdRows = null;
        this.updatedRows = null;
        this.deletedRows = null;
    }

    public int conv(int i)
    {
        int cnt = i;
        if (this.createdRows != null && !this.createdRows.IsEmpty())
        {
            zavZ<int, zRgZ>.Entry ent = this.createdRows.findFirstKeyAfter(i);
            if (ent == null)
            {
                ent = this.createdRows.getMax();
            }
            else if (ent.getKey() != i)
            {
                ent = this.createdRows.prevEntry(ent);
            }

            for (; ent != null; ent = this.createdRows.prevEntry(ent))
            {
                cnt--;
            }
        }

        if (this.deletedRows != null && !this.deletedRows.IsEmpty())
        {
            zavZ<int, zQuZ<zFgZ>>.Entry ent = this.deletedRows.findFirstKeyAfter(cnt);
            if (ent == null)
            {
                ent = this.deletedRows.getMax();
            }
            else if (ent.getKey() != cnt)
            {
                ent = this.deletedRows.prevEntry(ent);
            }

            for (; ent != null; ent = this.deletedRows.prevEntry(ent))
            {
                cnt++;
                for (; this.deletedRows.containsKey(cnt); cnt++)
                {
                }
            }
        }

        return cnt;
    }

    public int reverse_conv(int nRealIndex)
    {
        int n = nRealIndex;
        if (this.deletedRows != null && !this.deletedRows.IsEmpty())
        {
            zavZ<int, zQuZ<zFgZ>>.Entry ent = this.deletedRows.findFirstKeyAfter(nRealIndex);
            if (ent == null)
            {
                ent = this.deletedRows.getMax();
            }
            else if (ent.getKey() != nRealIndex)
            {
                ent = this.deletedRows.prevEntry(ent);
            }

            for (; ent != null; ent = this.deletedRows.prevEntry(ent))
            {
                n--;
            }
        }

        if (this.createdRows != null && !this.createdRows.IsEmpty())
        {
            zavZ<int, zRgZ>.Entry ent = this.createdRows.findFirstKeyAfter(n);
            if (ent == null)
            {
                ent = this.createdRows.getMax();
            }
            else if (ent.getKey() != n)
            {
                ent = this.createdRows.prevEntry(ent);
            }

            for (; ent != null; ent = this.createdRows.prevEntry(ent))
            {
                n++;
                for (; this.createdRows.containsKey(n); n++)
                {
                }
            }
        }

        return n;
    }

    public int cud_conv(int i)
    {
        if (this.createdRows != null && this.createdRows.containsKey(i))
        {
            zRgZ tr = this.createdRows.@get(i);
            return -1 * tr.xYcQ;
        }
        else
        {
            return this.conv(i);
        }
    }

    public int cud_d(int i, zQuZ<zFgZ> v)
    {
        int nextId = 0;
        if (this.createdRows != null && this.createdRows.containsKey(i))
        {
            zavZ<int, zRgZ>.Entry ent = this.createdRows.findFirstKeyAfter(i);
            for (; ent != null; ent = this.createdRows.prevEntry(ent))
            {
                nextId--;
            }

            this.createdRows.Remove(i);
        }
        else
        {
            nextId = this.conv(i);
            if (!this.check_acess_row(nextId))
            {
                return 0;
            }

            if (this.updatedRows != null && this.updatedRows.containsKey(nextId))
            {
                this.updatedRows.Remove(nextId);
            }

            if (this.deletedRows == null)
            {
                this.deletedRows = new TreeMapImpl<zQuZ<zFgZ>>();
            }

            this.deletedRows.put(nextId, v);
        }

        if (this.createdRows != null)
        {
            zavZ<int, zRgZ>.Entry ent = this.createdRows.findFirstKeyAfter(i);
            for (; ent != null;)
            {
                zavZ<int, zRgZ>.Entry e2 = ent;
                ent = this.createdRows.nextEntry(ent);
                this.createdRows.put(e2.getKey() - 1, e2.getValue());
                this.createdRows.Remove(e2.getKey());
            }
        }

        return nextId;
    }

    public bool cud_c(int i, zQuZ<zFgZ> v)
    {
        if (this.createdRows == null)
        {
            this.createdRows = new TreeMapImpl<zRgZ>();
        }

        zavZ<int, zRgZ>.Entry ent = this.createdRows.getMax();
        for (; ent != null;)
        {
            zavZ<int, zRgZ>.Entry e2 = ent;
            ent = this.createdRows.prevEntry(ent);
            if (e2.getKey() < i)
            {
                break;
            }

            this.createdRows.put(e2.getKey() + 1, e2.getValue());
            this.createdRows.Remove(e2.getKey());
        }

        this.createdRows.put(i, new zRgZ(0, v));
        return true;
    }

    public bool cud_u(int nRealIndex, int col, zFgZ v, zQuZ<zFgZ> s)
    {
        if (!this.check_acess_row(nRealIndex))
        {
            return false;
        }

        if (this.updatedRows == null)
        {
            this.updatedRows = new TreeMapImpl<zQuZ<zQuZ<zFgZ>>>();
        }

        zQuZ<zQuZ<zFgZ>> fa = new zQuZ<zQuZ<zFgZ>>(2);
        fa.@set(0, new zQuZ<zFgZ>(s.length()));
        zyuZ.ArrayCopy<zFgZ>((System.Collections.Generic.List<zFgZ>)s, 0, (System.Collections.Generic.List<zFgZ>)fa.@get(0), 0, s.length());
        fa.@get(0).@set(col, v);
        fa.@set(1, new zQuZ<zFgZ>(s.length()));
        zyuZ.ArrayCopy<zFgZ>((System.Collections.Generic.List<zFgZ>)s, 0, (System.Collections.Generic.List<zFgZ>)fa.@get(1), 0, s.length());
        this.updatedRows.put(nRealIndex, fa);
        return true;
    }

    public int cud_c_sid(int i)
    {
        if (this.createdRows != null && this.createdRows.containsKey(i))
        {
            zRgZ tr = this.createdRows.@get(i);
            return tr.xYcQ;
        }

        return -1;
    }

    public bool HasInsertOrDelete()
    {
        return this.createdRows != null && !this.createdRows.IsEmpty() || this.deletedRows != null && !this.deletedRows.IsEmpty();
    }

    public bool cud_has_cud()
    {
        if (this.createdRows == null || this.createdRows.IsEmpty())
        {
            if (this.updatedRows == null || this.updatedRows.IsEmpty())
            {
                return this.deletedRows != null && !this.deletedRows.IsEmpty();
            }
        }

        return true;
    }

    public int cud_get_mark(int i)
    {
        if (this.createdRows != null && this.createdRows.containsKey(i))
        {
            return 1;
        }

        int nRealIndex = this.conv(i);
        if (!this.check_acess_row(nRealIndex))
        {
            return -1;
        }

        if (this.updatedRows != null && this.updatedRows.containsKey(nRealIndex))
        {
            return 2;
        }

        return 0;
    }

    public virtual bool check_acess_row(int nRealIndex)
    {
        return false;
    }

    public void Prepare()
    {
    }

    public void Cleanup()
    {
    }

    public void writeChange(common.io.CJDataOutputStream outs, int version)
    {
        if (this.createdRows != null)
        {
            outs.writeInt(this.createdRows.Count);
            foreach (System.Collections.Generic.KeyValuePair<int, zRgZ> ent in this.createdRows)
            {
                int rowIndex = ent.Key;
                outs.writeInt(rowIndex);
                zRgZ tr = ent.Value;
                outs.writeInt(tr.xYcQ);
                outs.writeInt(tr.xhMQ.size());
                for (int i = 0; i < tr.xhMQ.size(); i++)
                {
                    zFgZ field = tr.xhMQ.@get(i);
                    this.writeChangeField(field, outs, version);
                }
            }
        }
        else
        {
            outs.writeInt(0);
        }

        if (this.updatedRows != null)
        {
            outs.writeInt(this.updatedRows.Count);
            foreach (System.Collections.Generic.KeyValuePair<int, zQuZ<zQuZ<zFgZ>>> ent in this.updatedRows)
            {
                int rowIndex = ent.Key;
                outs.writeInt(rowIndex);
                zQuZ<zQuZ<zFgZ>> upd = ent.Value;
                outs.writeInt(upd[0].size());
                for (int i = 0; i < upd[0].size(); i++)
                {
                    zFgZ field = upd[0].@get(i);
                    this.writeChangeField(field, outs, version);
                }

                outs.writeInt(upd[1].size());
                for (int i = 0; i < upd[1].size(); i++)
                {
                    zFgZ field = upd[1].@get(i);
                    this.writeChangeField(field, outs, version);
                }
            }
        }
        else
        {
            outs.writeInt(0);
        }

        if (this.deletedRows != null)
        {
            outs.writeInt(this.deletedRows.Count);
            foreach (System.Collections.Generic.KeyValuePair<int, zQuZ<zFgZ>> ent in this.deletedRows)
            {
                int rowIndex = ent.Key;
                outs.writeInt(rowIndex);
                zQuZ<zFgZ> orig = ent.Value;
                outs.writeInt(orig.size());
                for (int i = 0; i < orig.size(); i++)
                {
                    zFgZ field = orig.@get(i);
                    this.writeChangeField(field, outs, version);
                }
            }
        }
        else
        {
            outs.writeInt(0);
        }
    }

    public void readChange(common.io.CJDataInputStream ins, int version)
    {
        this.ClearCud();
        int rowIndex, i;
        zFgZ input;
        int tmpCnt = ins.readInt();
        int tmpI, tmpJ;
        if (tmpCnt > 0)
        {
            this.createdRows = new TreeMapImpl<zRgZ>();
            for (tmpI = 0; tmpI < tmpCnt; tmpI++)
            {
                rowIndex = ins.readInt();
                int cId = ins.readInt();
                zQuZ<zFgZ> fs = new zQuZ<zFgZ>();
                int fieldCount = ins.readInt();
                for (tmpJ = 0; tmpJ < fieldCount; tmpJ++)
                {
                    input = this.readeChangeField(ins, version);
                    fs.@add(input);
                }

                this.createdRows.put(rowIndex, new zRgZ(cId, fs));
            }
        }

        tmpCnt = ins.readInt();
        if (tmpCnt > 0)
        {
            this.updatedRows = new TreeMapImpl<zQuZ<zQuZ<zFgZ>>>();
            for (tmpI = 0; tmpI < tmpCnt; tmpI++)
            {
                rowIndex = ins.readInt();
                zQuZ<zQuZ<zFgZ>> fa = new zQuZ<zQuZ<zFgZ>>();
                fa.@add(new zQuZ<zFgZ>());
                fa.@add(new zQuZ<zFgZ>());
                i = ins.readInt();
                for (tmpJ = 0; tmpJ < i; tmpJ++)
                {
                    input = this.readeChangeField(ins, version);
                    fa[0].@add(input);
                }

                i = ins.readInt();
                for (tmpJ = 0; tmpJ < i; tmpJ++)
                {
                    input = this.readeChangeField(ins, version);
                    fa[1].@add(input);
                }

                this.updatedRows.put(rowIndex, fa);
            }
        }

        tmpCnt = ins.readInt();
        if (tmpCnt > 0)
        {
            this.deletedRows = new TreeMapImpl<zQuZ<zFgZ>>();
            for (tmpI = 0; tmpI < tmpCnt; tmpI++)
            {
                rowIndex = ins.readInt();
                zQuZ<zFgZ> orig = new zQuZ<zFgZ>();
                i = ins.readInt();
                for (tmpJ = 0; tmpJ < i; tmpJ++)
                {
                    input = this.readeChangeField(ins, version);
                    orig.@add(input);
                }

                this.deletedRows.put(rowIndex, orig);
            }
        }
    }

    private void writeChangeField(zFgZ field, common.io.CJDataOutputStream outs, int version)
    {
        outs.writeInt(field.getFieldType());
        outs.writeBoolean(field.isNull());
        if (!field.isNull())
        {
            byte[] data;
            switch (field.getFieldType())
            {
                case -4:
                case -3:
                case -2:
                case 2004:
                    data = field.getBytes();
                    outs.writeInt(data.Length);
                    outs.write(data, 0, data.Length);
                    break;
                default:
                    outs.writeString(field.getString());
                    break;
            }
        }
    }

    private zFgZ readeChangeField(common.io.CJDataInputStream ins, int version)
    {
        int fieldType = ins.readInt();
        zFgZ field = zMgZ.GetHCByteArraySetField(1, fieldType);
        if (ins.readBoolean())
        {
            field.setNull(true);
        }
        else
        {
            field.setNull(false);
            switch (field.getFieldType())
            {
                case -4:
                case -3:
                case -2:
                case 2004:
                    int len = ins.readInt();
                    zSuZ data = new zSuZ(len);
                    ins.read(data);
                    field.setBytes(data, len);
                    break;
                default:
                    field.readString(ins.readString());
                    break;
            }
        }

        return field;
    }
}
