/*
 * Holds one report data set: a name, a field meta set, a count of fetched rows, and per-row
 * positions into a shared byte buffer that holds the record bytes. Read fills these in the same
 * order that Write, WriteHeader and WriteRecords emit them: name, meta set, header, raw size,
 * positions, then record bytes. Above the fetched rows sits an edit layer of three int-keyed maps:
 * inserted rows keyed by visible index, and updated and deleted rows keyed by real index.
 * getRowCount, conv and reverse_conv combine these maps to translate between visible and real row
 * numbers, and writeChange and readChange serialize them. Two lists of numeric maps and a
 * string-keyed map act as caches that InitCache and RemoveAllCache rebuild.
 */
using OZWPFViewer_Lib;
internal class ReportDataSet : DataSetBase
{
    public System.String getName()
    {
        return this.xHLQ;
    }

    public void setName(System.String n)
    {
        this.xHLQ = n;
    }

    private string typeName(int type)
    {
        return JavaSQLTypes.javaSQLTypeToString(type);
    }

    /// <summary>
    /// Rows inserted by cud_c, keyed by visible row index; a key shifts whenever a row is inserted
    /// or deleted at or before it.
    /// </summary>
    public TreeMapImpl<InsertedRow> xBLQ;
    /// <summary>
    /// Updated fetched rows keyed by real index; each value holds two lists: the edited values at
    /// slot 0 and the values before the edit at slot 1 (see cud_u).
    /// </summary>
    public TreeMapImpl<OZList<OZList<DataValue>>> xCLQ;
    /// <summary>
    /// Deleted fetched rows keyed by real index, each holding the values passed to cud_d.
    /// </summary>
    public TreeMapImpl<OZList<DataValue>> deletedRows;

    public const System.String ByteArraySetType = "ByteArraySet";

    public const System.String UtfSetType = "UTFSet";

    /// <summary>
    /// Cache lists; InitCache gives each of xxLQ and xyLQ one empty map per requested slot.
    /// </summary>
    public OZList<JavaMap<long, double>> xxLQ = new OZList<JavaMap<long, double>>();

    public OZList<JavaMap<long, System.Nullable<decimal>>> xyLQ = new OZList<JavaMap<long, System.Nullable<decimal>>>();

    public JavaMap<string, OZList<object>> xzLQ = new JavaMap<string, OZList<object>>();

    public int xALQ = -1;

    /// <summary>
    /// The new lists have count 0, so the next InitCache call with any positive count rebuilds
    /// them.
    /// </summary>
    public override void RemoveAllCache()
    {
        this.xxLQ = new OZList<JavaMap<long, double>>();
        this.xyLQ = new OZList<JavaMap<long, System.Nullable<decimal>>>();
        this.xzLQ = new JavaMap<string, OZList<object>>();
    }

    /// <summary>
    /// Keeps the caches when xxLQ already holds cnt maps; otherwise it clears all three caches and
    /// gives xxLQ and xyLQ cnt fresh maps each, while xzLQ stays empty. For example, InitCache(3)
    /// called twice builds the maps once, and a following InitCache(2) discards them and builds
    /// two.
    /// </summary>
    public void InitCache(int cnt)
    {
        if (this.xxLQ.GetCount() == cnt)
        {
            return;
        }

        this.RemoveAllCache();
        this.xxLQ.SetCount(cnt);
        for (int i = 0; i < cnt; i++)
        {
            this.xxLQ.SetAt(i, new JavaMap<long, double>());
        }

        this.xyLQ.SetCount(cnt);
        for (int i = 0; i < cnt; i++)
        {
            this.xyLQ.SetAt(i, new JavaMap<long, System.Nullable<decimal>>());
        }
    }

    protected System.String xHLQ = "";

    public virtual bool trymove(int row, OZList<DataValue> pDataFieldsArray)
    {
        return false;
    }

    /// <summary>
    /// With getRowCount() = 3, index 3 counts as the last row (IsLastRow true, eof false), and only
    /// index 4 or above is past the end.
    /// </summary>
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

    /// <summary>
    /// Number of fetched rows, before pending inserts and deletes are applied.
    /// </summary>
    protected int xPKQ;

    /// <summary>
    /// Position and length of each fetched row's bytes within xtLQ, in row order.
    /// </summary>
    protected OZList<PGPosition> xFLQ;

    private int masterSetNo = -1;

    protected OZList<PGPosition> dummyRecordInfos;
    /// <summary>
    /// Next slot that SetDummyRecordInfo fills; Init resets it to 0.
    /// </summary>
    private int dummyRecordIndex;
    protected DataBuffer xtLQ;
    private bool mustDelete;
    protected bool xILQ;
    /// <summary>
    /// Returns the set to its unloaded state: clears the sizes, row count, buffer, fault flag,
    /// dummy positions and all pending edits. It empties xFLQ in place rather than dropping it, and
    /// keeps the name, meta set and master/detail numbers.
    /// </summary>
    public virtual void Init()
    {
        this.rawDataSize = 0;
        this.isSet = false;
        this.dummyRecordIndex = 0;
        this.xILQ = false;
        this.xPKQ = 0;
        this.xtLQ = null;
        if (this.dummyRecordInfos != null)
        {
            this.dummyRecordInfos = null;
        }

        if (this.xFLQ != null)
        {
            this.xFLQ.RemoveAll();
        }

        this.ClearCud();
    }

    private HCFieldSet xKLQ;
    public void SetMustDelete(bool bMustDelete)
    {
        this.mustDelete = bMustDelete;
    }

    public virtual bool IsContainData()
    {
        return this.getRowCount() > 0;
    }

    /// <summary>
    /// Always throws, so a group cannot be attached through this method.
    /// </summary>
    public void setList(DataSetGroup l)
    {
        throw new common.io.CJIOException("unsupported method");
    }

    /// <summary>
    /// Builds new HCField instances from the meta set's fields, carrying over type, field type,
    /// name and parameter flag. Returns null when there is no meta set, and an empty list when the
    /// meta set yields no field list.
    /// </summary>
    public OZList<DataValue> getFields()
    {
        if (this.xKLQ == null)
        {
            return null;
        }

        OZList<DataValue> keyNames = new OZList<DataValue>();
        OZList<HCField> metaFields = this.xKLQ.XMsq();
        if (metaFields != null)
        {
            this.xKLQ.XQsq();
            for (int i = 0; i < metaFields.GetCount(); i++)
            {
                DataValue hcMf = metaFields.GetAt(i);
                HCField mf = ((HCField)hcMf).NewInstance(hcMf.getType(), hcMf.getFieldType());
                mf.setFieldName(hcMf.getFieldName());
                mf.setIsParameter(hcMf.getIsParameter());
                keyNames.Add(mf);
            }
        }

        return keyNames;
    }

    /// <summary>
    /// Only the count changes; an existing position list is kept, and a missing one is created
    /// empty.
    /// </summary>
    public void setRowCount(int rowCount)
    {
        this.xPKQ = rowCount;
        if (this.xFLQ == null)
        {
            this.xFLQ = new OZList<PGPosition>();
        }
    }

    /// <summary>
    /// Visible count is fetched rows plus pending inserts minus pending deletes; for example, 10
    /// fetched, 2 inserted and 1 deleted give 11.
    /// </summary>
    public override int getRowCount()
    {
        return this.getRealRowCount() + (this.xBLQ != null ? this.xBLQ.Count : 0) - (this.deletedRows != null ? this.deletedRows.Count : 0);
    }

    public int getFetchedRowCount()
    {
        // A negative real count means the fetched count is unknown, so -1 is returned unadjusted
        // instead of applying the edits to it.
        int count = this.getRealFetchedRowCount();
        if (count < 0)
        {
            return -1;
        }

        return count + (this.xBLQ != null ? this.xBLQ.Count : 0) - (this.deletedRows != null ? this.deletedRows.Count : 0);
    }

    public virtual int getRealRowCount()
    {
        return this.xPKQ;
    }

    /// <summary>
    /// The base returns -1, so getFetchedRowCount yields -1 unless a subclass overrides this.
    /// </summary>
    public virtual int getRealFetchedRowCount()
    {
        return -1;
    }

    public void SetRecordInfos(OZList<PGPosition> info)
    {
        this.xFLQ = info;
    }

    /// <summary>
    /// Appends one position; rows are numbered by call order, so calls must follow row order.
    /// </summary>
    public virtual void SetRecordInfo(int length, int pos)
    {
        PGPosition recordInfo = new PGPosition(pos, length);
        if (this.xFLQ == null)
        {
            this.xFLQ = new OZList<PGPosition>();
        }

        this.xFLQ.@add(recordInfo);
    }

    public int GetRecordLength(int p)
    {
        // Only the upper bound is checked against the row count; xFLQ must hold an entry for p.
        if (p >= this.xPKQ)
        {
            return -1;
        }

        PGPosition recordInfo = this.xFLQ.@get(p);
        return recordInfo.GetLength();
    }

    /// <summary>
    /// Returns the bytes [pos, pos+len) of record p, or null when p is negative or beyond either
    /// the row count or the number of stored positions.
    /// </summary>
    public ByteArrayStream GetRecordData(int p)
    {
        if (p >= this.xPKQ)
        {
            return null;
        }

        if (p >= this.xFLQ.size() || p < 0)
        {
            return null;
        }

        PGPosition recordInfo = this.xFLQ.@get(p);
        int pos = recordInfo.X1tq();
        int len = recordInfo.GetLength();
        // Reads through the copy returned by CopyInput when it is not null, otherwise through xtLQ
        // itself; xtLQ must be set.
        DataBuffer tmpIS = this.xtLQ.CopyInput();
        ByteArrayStream data;
        if (tmpIS != null)
        {
            data = tmpIS.GetBytes2Array(pos, len);
            tmpIS = null;
        }
        else
        {
            data = this.xtLQ.GetBytes2Array(pos, len);
        }

        return data;
    }

    /// <summary>
    /// The first call creates one empty placeholder per row, forcing the row count to 1 for a set
    /// named "OZParam"; each call then fills the next slot in turn.
    /// </summary>
    public void SetDummyRecordInfo(int pos, int length)
    {
        if (this.dummyRecordInfos == null)
        {
            this.dummyRecordInfos = new OZList<PGPosition>();
            if (JavaStringMethods.equals(this.xHLQ, "OZParam"))
            {
                this.xPKQ = 1;
            }

            // The placeholders let SetAt fill slot dummyRecordIndex; with xPKQ 3, three calls fill
            // slots 0, 1 and 2.
            for (int i = 0; i < this.xPKQ; i++)
            {
                this.dummyRecordInfos.Add(new PGPosition());
            }
        }

        PGPosition record = new PGPosition(length, pos);
        this.dummyRecordInfos.SetAt(this.dummyRecordIndex++, record);
    }

    public void SetInputStream(DataBuffer hcis)
    {
        this.xtLQ = hcis;
    }

    public DataBuffer GetInputStream()
    {
        return this.xtLQ;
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

    /// <summary>
    /// Longest record length over the first xPKQ positions, or -1 when there are no rows.
    /// </summary>
    private int GetMaxRecordLength()
    {
        int max = -1;
        for (int i = 0; i < this.xPKQ; i++)
        {
            PGPosition ri = this.xFLQ.@get(i);
            int len = ri.GetLength();
            if (len > max)
            {
                max = len;
            }
        }

        return max;
    }

    private bool isSet;
    public HCFieldSet GetMetaSet()
    {
        return this.xKLQ;
    }

    public void SetMetaSet(HCFieldSet hcms)
    {
        this.xKLQ = hcms;
    }

    /// <summary>
    /// Copies each record's bytes in row order from the buffer to dos and returns the total
    /// written; returns 0 when there is no buffer or no rows. A single work buffer sized to the
    /// longest record is reused for every row.
    /// </summary>
    public int CreateTmpl(common.io.CJDataOutputStream dos, int positionToWrite)
    {
        if (this.xtLQ == null || this.xPKQ == 0)
        {
            return 0;
        }

        int maxSize = this.GetMaxRecordLength();
        // With at least one row, a maximum below zero means every stored length was negative.
        if (maxSize < 0)
        {
            throw new common.io.CJIOException("Record Information is empty");
        }

        ByteArrayStream work = new ByteArrayStream();
        work.setLength(maxSize);
        int size = 0;
        for (int i = 0; i < this.xPKQ; i++)
        {
            PGPosition ri = this.xFLQ.@get(i);
            // Positions the buffer at the record before reading; the byte count actually read, not
            // the stored length, decides how much is written.
            this.xtLQ.SetPos(ri.X1tq(), ri.GetLength());
            int len = this.xtLQ.read(work.XW6bq(), 0, ri.GetLength());
            work.setPosition(0);
            dos.write(work, 0, len);
            size += len;
        }

        return size;
    }

    /// <summary>
    /// The layout must match Write: name, meta set, raw size, row count, an ignored string, raw
    /// size again (overwriting the first), the position records, then all remaining bytes, which
    /// become a new seekable buffer. The set is then marked as loaded.
    /// </summary>
    public virtual void Read(common.io.CJDataInputStream dis, int protocolType)
    {
        this.xHLQ = dis.readUTF2();
        if (this.xKLQ == null)
        {
            this.xKLQ = new HCFieldSet();
        }

        this.xKLQ.Read(dis, protocolType);
        this.SetMetaSet(this.xKLQ);
        this.rawDataSize = dis.readInt();
        this.xPKQ = dis.readInt();
        // Discards the string that WriteHeader writes as empty.
        dis.readUTF2();
        // Write places the buffer's available byte count here, so this second value is the one
        // kept.
        this.rawDataSize = dis.readInt();
        if (this.xFLQ != null)
        {
            this.xFLQ.RemoveAll();
        }
        else
        {
            this.xFLQ = new OZList<PGPosition>();
        }

        PGPosition record;
        int i;
        for (i = 0; i < this.xPKQ; i++)
        {
            record = new PGPosition();
            record.Read(dis);
            this.xFLQ.@add(record);
        }

        // All bytes after the positions become the record buffer, which the positions just read
        // index into.
        ByteArrayStream buffer = new ByteArrayStream();
        dis.read(buffer);
        buffer.setPosition(0);
        SeekableByteArrayInputStream bais = new SeekableByteArrayInputStream(buffer.XW6bq());
        RowDataInputStream is1 = new RowDataInputStream(bais);
        this.SetInputStream(is1);
        this.isSet = true;
    }

    /// <summary>
    /// Needs both the meta set and the buffer to be set. Writes the buffer's available count as the
    /// second raw size, then each row's bytes in order, skipping rows for which GetRecordData
    /// returns null.
    /// </summary>
    public virtual void Write(common.io.CJDataOutputStream dos)
    {
        dos.writeUTF2(this.xHLQ);
        this.xKLQ.Write(dos);
        this.WriteHeader(dos);
        int available = this.xtLQ.available();
        dos.writeInt(available);
        this.WriteRecords(dos);
        for (int i = 0; i < this.xPKQ; i++)
        {
            ByteArrayStream data = this.GetRecordData(i);
            if (data != null)
            {
                data.setPosition(0);
                dos.write(data, 0, data.X46bq());
            }
        }
    }

    /// <summary>
    /// Read expects exactly these three values right after the meta set.
    /// </summary>
    public void WriteHeader(common.io.CJDataOutputStream dos)
    {
        dos.writeInt(this.rawDataSize);
        dos.writeInt(this.xPKQ);
        dos.writeUTF2("");
    }

    /// <summary>
    /// Writes the stored positions, or, once SetDummyRecordInfo has been used, the first xPKQ dummy
    /// positions in their place.
    /// </summary>
    public void WriteRecords(common.io.CJDataOutputStream dos)
    {
        if (this.dummyRecordInfos == null)
        {
            int size = this.xFLQ.size();
            for (int i = 0; i < size; i++)
            {
                PGPosition record = this.xFLQ.@get(i);
                record.Write(dos);
            }

            return;
        }

        for (int i = 0; i < this.xPKQ; i++)
        {
            PGPosition record = this.dummyRecordInfos.GetAt(i);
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

    /// <summary>
    /// Linear search that returns the first index holding v, or -1; detailSetNoArray must be set,
    /// since a null array throws.
    /// </summary>
    public int SearchRowNo(int v)
    {
        for (int total = this.detailSetNoArray.GetCount(), i = 0; i < total; i++)
        {
            if (this.detailSetNoArray.GetAt(i) == v)
            {
                return i;
            }
        }

        return -1;
    }

    private IntArray detailSetNoArray;
    public IntArray GetDetailSetNoArray()
    {
        return this.detailSetNoArray;
    }

    public void SetDetailSetNoArray(IntArray v)
    {
        this.detailSetNoArray = v;
    }

    public void ClearDetailSetNoArray()
    {
        this.detailSetNoArray = null;
    }

    public void SetThreadFault(bool v)
    {
        this.xILQ = v;
    }

    public bool Xdsq()
    {
        return this.xILQ;
    }

    protected ViewerException xJLQ;
    public void SetException(ViewerException v)
    {
        this.xJLQ = v;
    }

    /// <summary>
    /// Reports whether any insert, update or delete is pending and then discards them all, so an
    /// immediate second call returns false.
    /// </summary>
    public bool X4rq()
    {
        bool flag = this.cud_has_cud();
        this.ClearCud();
        return flag;
    }

    public void ClearCud()
    {
        this.xBLQ = null;
        this.xCLQ = null;
        this.deletedRows = null;
    }

    /// <summary>
    /// Maps a visible row index to a fetched-row index. The lookup, stepped back when its key
    /// differs from i, settles on the greatest inserted key not above i, and each inserted key from
    /// there down lowers the index by one. Then each deleted key not above the result raises it by
    /// one. Example: i=5 with inserts at 1 and 3 gives 3; a delete at 2 raises it to 4, and 4 is
    /// not deleted, so conv returns 4.
    /// </summary>
    public int conv(int i)
    {
        int cnt = i;
        if (this.xBLQ != null && !this.xBLQ.isEmpty())
        {
            OZTreeMap<int, InsertedRow>.Entry ent = this.xBLQ.findFirstKeyAfter(i);
            if (ent == null)
            {
                ent = this.xBLQ.getMax();
            }
            else if (ent.getKey() != i)
            {
                ent = this.xBLQ.prevEntry(ent);
            }

            for (; ent != null; ent = this.xBLQ.prevEntry(ent))
            {
                cnt--;
            }
        }

        if (this.deletedRows != null && !this.deletedRows.isEmpty())
        {
            OZTreeMap<int, OZList<DataValue>>.Entry ent = this.deletedRows.findFirstKeyAfter(cnt);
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
                // A run of consecutive deleted real rows is stepped over at once, so the result
                // does not land on a deleted row.
                for (; this.deletedRows.containsKey(cnt); cnt++)
                {
                }
            }
        }

        return cnt;
    }

    /// <summary>
    /// Works in the reverse direction: subtracts one for each deleted key not above the real index,
    /// then adds one for each inserted key not above the result, stepping over runs of inserted
    /// keys. Example: real 4 with a delete at 2 gives 3; inserts at 1 and 3 both lie at or below 3,
    /// so n becomes 4 and then 5, matching conv(5)=4.
    /// </summary>
    public int reverse_conv(int nRealIndex)
    {
        int n = nRealIndex;
        if (this.deletedRows != null && !this.deletedRows.isEmpty())
        {
            OZTreeMap<int, OZList<DataValue>>.Entry ent = this.deletedRows.findFirstKeyAfter(nRealIndex);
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

        if (this.xBLQ != null && !this.xBLQ.isEmpty())
        {
            OZTreeMap<int, InsertedRow>.Entry ent = this.xBLQ.findFirstKeyAfter(n);
            if (ent == null)
            {
                ent = this.xBLQ.getMax();
            }
            else if (ent.getKey() != n)
            {
                ent = this.xBLQ.prevEntry(ent);
            }

            for (; ent != null; ent = this.xBLQ.prevEntry(ent))
            {
                n++;
                for (; this.xBLQ.containsKey(n); n++)
                {
                }
            }
        }

        return n;
    }

    /// <summary>
    /// An inserted row yields its stored id negated; a fetched row yields its real index through
    /// conv.
    /// </summary>
    public int cud_conv(int i)
    {
        if (this.xBLQ != null && this.xBLQ.containsKey(i))
        {
            InsertedRow tr = this.xBLQ.@get(i);
            return -1 * tr.xYcQ;
        }
        else
        {
            return this.conv(i);
        }
    }

    /// <summary>
    /// Deletes visible row i. An inserted row is simply dropped, and the result is minus the count
    /// of inserted keys up to and including i. A fetched row is mapped to its real index, any
    /// update on it is dropped, and it is recorded in deletedRows with v; 0 is returned when
    /// check_acess_row rejects it. In both cases, inserted rows after i then move down one visible
    /// position.
    /// </summary>
    public int cud_d(int i, OZList<DataValue> v)
    {
        int nextId = 0;
        if (this.xBLQ != null && this.xBLQ.containsKey(i))
        {
            OZTreeMap<int, InsertedRow>.Entry ent = this.xBLQ.findFirstKeyAfter(i);
            for (; ent != null; ent = this.xBLQ.prevEntry(ent))
            {
                nextId--;
            }

            this.xBLQ.Remove(i);
        }
        else
        {
            nextId = this.conv(i);
            if (!this.check_acess_row(nextId))
            {
                return 0;
            }

            if (this.xCLQ != null && this.xCLQ.containsKey(nextId))
            {
                this.xCLQ.Remove(nextId);
            }

            if (this.deletedRows == null)
            {
                this.deletedRows = new TreeMapImpl<OZList<DataValue>>();
            }

            this.deletedRows.put(nextId, v);
        }

        if (this.xBLQ != null)
        {
            OZTreeMap<int, InsertedRow>.Entry ent = this.xBLQ.findFirstKeyAfter(i);
            // Walks upward and fetches the next entry before moving the current one, so key k
            // becomes k-1 only after k-1 has been vacated; for example, inserts at 4 and 6 become
            // 3 and 5.
            for (; ent != null;)
            {
                OZTreeMap<int, InsertedRow>.Entry e2 = ent;
                ent = this.xBLQ.nextEntry(ent);
                this.xBLQ.put(e2.getKey() - 1, e2.getValue());
                this.xBLQ.Remove(e2.getKey());
            }
        }

        return nextId;
    }

    /// <summary>
    /// Inserts a new row with id 0 at visible index i. Every inserted key at or above i moves up
    /// one, working down from the largest key so that each key+1 is already free; for example, keys
    /// 2 and 3 with i=2 become 3 and 4, and the new row takes 2. Always returns true.
    /// </summary>
    public bool cud_c(int i, OZList<DataValue> v)
    {
        if (this.xBLQ == null)
        {
            this.xBLQ = new TreeMapImpl<InsertedRow>();
        }

        OZTreeMap<int, InsertedRow>.Entry ent = this.xBLQ.getMax();
        for (; ent != null;)
        {
            OZTreeMap<int, InsertedRow>.Entry e2 = ent;
            ent = this.xBLQ.prevEntry(ent);
            if (e2.getKey() < i)
            {
                break;
            }

            this.xBLQ.put(e2.getKey() + 1, e2.getValue());
            this.xBLQ.Remove(e2.getKey());
        }

        this.xBLQ.put(i, new InsertedRow(0, v));
        return true;
    }

    /// <summary>
    /// Records an edit to one column of a fetched row: slot 0 gets a copy of s with column col set
    /// to v, and slot 1 gets an unchanged copy of s. A later call for the same row replaces the
    /// whole pair. Returns false when check_acess_row rejects the row.
    /// </summary>
    public bool cud_u(int nRealIndex, int col, DataValue v, OZList<DataValue> s)
    {
        if (!this.check_acess_row(nRealIndex))
        {
            return false;
        }

        if (this.xCLQ == null)
        {
            this.xCLQ = new TreeMapImpl<OZList<OZList<DataValue>>>();
        }

        OZList<OZList<DataValue>> fa = new OZList<OZList<DataValue>>(2);
        fa.@set(0, new OZList<DataValue>(s.length()));
        zyuZ.ArrayCopy<DataValue>((System.Collections.Generic.List<DataValue>)s, 0, (System.Collections.Generic.List<DataValue>)fa.@get(0), 0, s.length());
        fa.@get(0).@set(col, v);
        fa.@set(1, new OZList<DataValue>(s.length()));
        zyuZ.ArrayCopy<DataValue>((System.Collections.Generic.List<DataValue>)s, 0, (System.Collections.Generic.List<DataValue>)fa.@get(1), 0, s.length());
        this.xCLQ.put(nRealIndex, fa);
        return true;
    }

    /// <summary>
    /// Stored id of an inserted visible row, or -1 for any other row.
    /// </summary>
    public int cud_c_sid(int i)
    {
        if (this.xBLQ != null && this.xBLQ.containsKey(i))
        {
            InsertedRow tr = this.xBLQ.@get(i);
            return tr.xYcQ;
        }

        return -1;
    }

    /// <summary>
    /// Ignores updates, which change values but not the row count or the index mapping.
    /// </summary>
    public bool HasInsertOrDelete()
    {
        return this.xBLQ != null && !this.xBLQ.isEmpty() || this.deletedRows != null && !this.deletedRows.isEmpty();
    }

    public bool cud_has_cud()
    {
        if (this.xBLQ == null || this.xBLQ.isEmpty())
        {
            if (this.xCLQ == null || this.xCLQ.isEmpty())
            {
                return this.deletedRows != null && !this.deletedRows.isEmpty();
            }
        }

        return true;
    }

    /// <summary>
    /// Row state by visible index: 1 inserted, 2 updated, 0 unchanged, and -1 when check_acess_row
    /// rejects its real index. Inserted rows are tested before any conversion.
    /// </summary>
    public int cud_get_mark(int i)
    {
        if (this.xBLQ != null && this.xBLQ.containsKey(i))
        {
            return 1;
        }

        int nRealIndex = this.conv(i);
        if (!this.check_acess_row(nRealIndex))
        {
            return -1;
        }

        if (this.xCLQ != null && this.xCLQ.containsKey(nRealIndex))
        {
            return 2;
        }

        return 0;
    }

    /// <summary>
    /// The base rejects every row, so deletes, updates and marks on fetched rows fail unless a
    /// subclass overrides this.
    /// </summary>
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

    /// <summary>
    /// Serializes the pending edits as three counted sections (inserts, updates, deletes), each
    /// entry holding a row index and field lists; a null map writes a count of 0. Inserts also
    /// carry their id, and updates carry both the edited and the original list. readChange reads
    /// exactly this layout.
    /// </summary>
    public void writeChange(common.io.CJDataOutputStream outs, int version)
    {
        if (this.xBLQ != null)
        {
            outs.writeInt(this.xBLQ.Count);
            foreach (int rowIndex in this.xBLQ.Keys)
            {
                outs.writeInt(rowIndex);
                InsertedRow tr = this.xBLQ.get(rowIndex);
                outs.writeInt(tr.xYcQ);
                outs.writeInt(tr.xhMQ.size());
                for (int i = 0; i < tr.xhMQ.size(); i++)
                {
                    DataValue field = tr.xhMQ.@get(i);
                    this.writeChangeField(field, outs, version);
                }
            }
        }
        else
        {
            outs.writeInt(0);
        }

        if (this.xCLQ != null)
        {
            outs.writeInt(this.xCLQ.Count);
            foreach (int rowIndex in this.xCLQ.Keys)
            {
                outs.writeInt(rowIndex);
                OZList<OZList<DataValue>> upd = this.xCLQ.get(rowIndex);
                outs.writeInt(upd[0].size());
                for (int i = 0; i < upd[0].size(); i++)
                {
                    DataValue field = upd[0].@get(i);
                    this.writeChangeField(field, outs, version);
                }

                outs.writeInt(upd[1].size());
                for (int i = 0; i < upd[1].size(); i++)
                {
                    DataValue field = upd[1].@get(i);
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
            foreach (int rowIndex in this.deletedRows.Keys)
            {
                outs.writeInt(rowIndex);
                OZList<DataValue> orig = this.deletedRows.get(rowIndex);
                outs.writeInt(orig.size());
                for (int i = 0; i < orig.size(); i++)
                {
                    DataValue field = orig.@get(i);
                    this.writeChangeField(field, outs, version);
                }
            }
        }
        else
        {
            outs.writeInt(0);
        }
    }

    /// <summary>
    /// Replaces all pending edits with those in the stream; a section with count 0 leaves its map
    /// null, the same state ClearCud produces.
    /// </summary>
    public void readChange(common.io.CJDataInputStream ins, int version)
    {
        this.ClearCud();
        int rowIndex, i;
        DataValue input;
        int tmpCnt = ins.readInt();
        int tmpI, tmpJ;
        if (tmpCnt > 0)
        {
            this.xBLQ = new TreeMapImpl<InsertedRow>();
            for (tmpI = 0; tmpI < tmpCnt; tmpI++)
            {
                rowIndex = ins.readInt();
                int cId = ins.readInt();
                OZList<DataValue> fs = new OZList<DataValue>();
                int fieldCount = ins.readInt();
                for (tmpJ = 0; tmpJ < fieldCount; tmpJ++)
                {
                    input = this.readeChangeField(ins, version);
                    fs.@add(input);
                }

                this.xBLQ.put(rowIndex, new InsertedRow(cId, fs));
            }
        }

        tmpCnt = ins.readInt();
        if (tmpCnt > 0)
        {
            this.xCLQ = new TreeMapImpl<OZList<OZList<DataValue>>>();
            for (tmpI = 0; tmpI < tmpCnt; tmpI++)
            {
                rowIndex = ins.readInt();
                OZList<OZList<DataValue>> fa = new OZList<OZList<DataValue>>();
                fa.@add(new OZList<DataValue>());
                fa.@add(new OZList<DataValue>());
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

                this.xCLQ.put(rowIndex, fa);
            }
        }

        tmpCnt = ins.readInt();
        if (tmpCnt > 0)
        {
            this.deletedRows = new TreeMapImpl<OZList<DataValue>>();
            for (tmpI = 0; tmpI < tmpCnt; tmpI++)
            {
                rowIndex = ins.readInt();
                OZList<DataValue> orig = new OZList<DataValue>();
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

    /// <summary>
    /// Each field is written as its type code and a null flag, followed, when not null, by
    /// length-prefixed raw bytes for the four listed codes or by a string for every other code.
    /// </summary>
    private void writeChangeField(DataValue field, common.io.CJDataOutputStream outs, int version)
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

    /// <summary>
    /// Must mirror writeChangeField's split. It switches on the created field's type, so that type
    /// must equal the code just read for byte fields to be read as bytes.
    /// </summary>
    private DataValue readeChangeField(common.io.CJDataInputStream ins, int version)
    {
        int fieldType = ins.readInt();
        DataValue field = HCFieldSet.GetHCByteArraySetField(1, fieldType);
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
                    ByteArrayStream data = new ByteArrayStream(len);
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
