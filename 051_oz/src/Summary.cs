/*
 * Collects per-data-set metadata by name and derives two reports from it: data sets with a
 * positive row limit and data sets marked not exportable. DataSetItem receives its name, used,
 * maxRow and exportable values as text attributes through setAttr. It compares equal to another
 * item by name, ignoring case. DataSetMaxRow pairs a row limit with a set name and serializes them
 * as an int followed by a string, so Read must see the same order Write produced.
 */
using common.io;
using System;

internal class DataSetSummary{
    public JavaMap<string, OZGroupedDataSet> xCMbQ;
    public JavaMap<string, DataSetItem> xDMbQ;
    /// <summary>
    /// xDMbQ 에서 이름만으로 찾기가 귀찮아서 따로 모음
    /// </summary>
    public OZList<string> xbNbQ;

    /// <summary>
    /// 생성자
    /// </summary>
    public DataSetSummary() {
        this.xCMbQ = new JavaMap<string, OZGroupedDataSet>();
        this.xDMbQ = new JavaMap<string, DataSetItem> ();
        this.xbNbQ = new OZList<string>();
    }

    /// <summary>
    /// Appends to the caller's list without clearing it. Items whose maxRow text parses to 0 or
    /// less, including the default "0", are skipped, while "25" adds the entry (25, item name). The
    /// entry uses the item's own name, not the map key.
    /// </summary>
    public void GetDataSetMaxRows(OZList<DataSetMaxRow> maxRowList) {
        if (this.xDMbQ != null) {
            DataSetItem e = null;
            foreach (string key1 in this.xDMbQ.Keys) {
                e = xDMbQ.@get(key1);
                if (e != null) {
                    int nMaxRow = zyuZ._ttoi(e.Xv3q());
                    if (nMaxRow > 0) {
                        DataSetMaxRow maxRow = new DataSetMaxRow(nMaxRow, e.getName());
                        maxRowList.push(maxRow);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the map key rather than item.getName(), and only for items whose exportable flag is
    /// false. The list is appended to, not cleared.
    /// </summary>
    public void GetNotExportablesets(OZList<string> notExportablesets) {
        if (this.xDMbQ != null) {
            DataSetItem e = null;
            foreach (string key1 in this.xDMbQ.Keys) {
                e = xDMbQ.@get(key1);
                if (e != null) {
                    if (e.Xw3q() == false)
                        notExportablesets.Add(key1);
                }
            }
        }
    }
}

internal class DataSetItem {
     public OZList<DataValue> fields;
    private string name;
    private bool used;
    private string maxRow;
    protected bool exportable;


    /// <summary>
    /// 생성자
    /// </summary>
    public DataSetItem() {
        // Defaults are no name, used and exportable both true, and row limit "0", which
        // GetDataSetMaxRows skips.
        this.fields = new OZList<DataValue>();
        this.name = "";
        this.used = true;
        this.exportable = true;
        this.maxRow = "0";
    }

    /// <summary>
    /// getName
    /// </summary>
    /// <returns>String</returns>
    public string getName() {
        return this.name;
    }

    public bool Xx3q() {
        return this.used;
    }

    public bool Xw3q() {
        return this.exportable;
    }

    public string Xv3q() {
        return this.maxRow;
    }

    public OZList<DataValue> Xu3q() {
        return this.fields;
    }

    /// <summary>
    /// equals
    /// </summary>
    public override bool Equals(object obj) {
        return equals(obj);
    }
    /// <summary>
    /// equals
    /// </summary>
    /// <param name="obj">Object</param>
    /// <returns>bool</returns>
    public bool equals(object obj) {
        // Reference check comes first. A null or non-DataSetItem argument yields false; otherwise
        // names are compared ignoring case, so "Sales" equals "SALES".
        if (this == obj)
            return true;

        DataSetItem dataSet = obj is DataSetItem ? (DataSetItem)obj : null;
        return (dataSet != null) && zyuZ.CompareNoCase(this.getName(), dataSet.getName()) == 0;
    }

    /// <summary>
    /// setAttr
    /// </summary>
    /// <param name="_name">String</param>
    /// <param name="v">String</param>
    /// <returns>boolean</returns>
    public virtual bool setAttr(string _name, string v) {
        // Attribute names match ignoring case. Unknown names change nothing and return false, so
        // the caller or an override can tell the attribute was not handled.
        if (zyuZ.CompareNoCase(_name, "NAME") == 0) {
            this.name = v;
        } else if (zyuZ.CompareNoCase(_name, "USED") == 0) {
            // Only "TRUE" in any letter case gives true; any other text, such as "yes" or "1",
            // gives false.
            this.used = (zyuZ.CompareNoCase(v, "TRUE") == 0 ? 1 : 0) != 0;
        } else if (zyuZ.CompareNoCase(_name, "MAXROW") == 0) {
            this.maxRow = v;
        } else if (zyuZ.CompareNoCase(_name, "EXPORTABLE") == 0) {
            this.exportable = (zyuZ.CompareNoCase(v, "TRUE") == 0 ? 1 : 0) != 0;
        } else {
            return false;
        }
        return true;
    }
}

internal class DataSetMaxRow {

    private int maxRow;
    private string setName;

    public DataSetMaxRow() {
        // -1 marks an unset limit, which GetMaxRow reports as 0.
        this.maxRow = -1;
        this.setName = "";
    }

    public DataSetMaxRow(int mv, String name) {
        this.maxRow = mv;
        this.setName = name;
    }

    public DataSetMaxRow(DataSetMaxRow m) {
        this.maxRow = m.maxRow;
        this.setName = m.setName;
    }

    /// <summary>
    /// a <code>SetMaxRow</code> object
    /// </summary>
    /// <param name="v">int object</param>
    public void SetMaxRow(int v) {
        this.maxRow = v;
    }

    /// <summary>
    /// a <code>SetSetName</code> object
    /// </summary>
    /// <param name="v">String object</param>
    public void SetSetName(String v) {
        this.setName = v;
    }

    /// <summary>
    /// a <code>GetMaxRow</code> object
    /// </summary>
    /// <returns>int object</returns>
    public int GetMaxRow(){
        if(this.maxRow < 0)
                        return 0;

        return this.maxRow;
    }

    /// <summary>
    /// a <code>GetSetName</code> object
    /// </summary>
    /// <returns>String object</returns>
    public String GetSetName() {
        return this.setName;
    }

    /// <summary>
    /// Reads in the same order Write emits: the int limit, then the set name.
    /// </summary>
    public void Read(CJDataInputStream dis) {
        this.maxRow = dis.readInt();
        this.setName = dis.readUTF2();
    }

    public void Write(CJDataOutputStream dos) {
        dos.writeInt(this.maxRow);
        dos.writeUTF2(this.setName);
    }
}
