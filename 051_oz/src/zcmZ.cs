/*
 * A cross-tab container that collects title shapes, value shapes, pivot field names, summary types
 * and value fields as layout attributes are parsed, then builds an OZDataTable_String from a
 * grouped data set. makeCTData walks every row of the group and builds a four-part key from the
 * pivot fields. It folds each value field into that key's row using the field's aggregation and
 * keeps a per-key row count in an extra last column. XH1q and XG1q then list the distinct main row
 * and column names from the table, and setSubRow and setSubCol fetch the second-level names under
 * one main entry. Cell values are read back by selecting a key with initCTData and then calling
 * getCTData.
 */
using common.io;
using Xceed.Wpf.Toolkit;
using oz.client.util;


internal class zcmZ : OZContainer
{
    public const int xwKbQ = 0;
    public const int xxKbQ = 1;
    public const int xyKbQ = 2;
    public const int xzKbQ = 3;
    public const int xAKbQ = 4;
    public const int xBKbQ = 5;
    public const int xCKbQ = 6;
    public const int xDKbQ = 7;
    public const int xEKbQ = 0;
    public const int xFKbQ = 1;
    public const int xGKbQ = 2;
    public const int xHKbQ = 3;
    public const int xIKbQ = 0;
    public const int xJKbQ = 1;
    public const int xKKbQ = 2;
    public const int xLKbQ = 3;
    public const int xMKbQ = 4;
    public const int xNKbQ = 5;
    public const int xOKbQ = 6;
    public const int xPKbQ = 7;
    public const int xQKbQ = 8;
    public const int xRKbQ = 2048;
    private LineShape mainTitleShape;
    private OZCrossTabShape[] titleShapes;
    private bool[] titleFlags;
    /// <summary>
    /// Four pivot field names indexed by pivotLayout + pivotDepth: 0 and 1 are row levels, 2 and 3
    /// are column levels, and the same index names the part of each data key.
    /// </summary>
    private string[] pivotNames;
    private bool[] pivotFlags;
    /// <summary>
    /// Summary code per pivot slot as set by setSummary: 0 none, 1 SUM, 2 AVG, 3 MAX, 4 MIN, 5 CNT.
    /// </summary>
    private int[] summaryTypes;
    /// <summary>
    /// Nine lists of value labels, addressed by addVShape indexes 0–8.
    /// </summary>
    private OZList<OZList<CrossTabLabel>> valueShapes;
    private bool[] valueShapeFlags;
    /// <summary>
    /// Three lists of value title labels, filled through addVShape indexes 100, 101 and 102.
    /// </summary>
    private OZList<OZList<CrossTabLabel>> valueTitleShapes;
    private bool[] valueTitleFlags;
    private bool showValueTitle;
    private bool valueVerticalLayout;
    private OZList<string> valueNames;
    private OZList<string> valueAggregations;
    /// <summary>
    /// Number of value fields; the cross table gets valueCount + 1 columns, the last one holding
    /// the per-key row count.
    /// </summary>
    private int valueCount;
    private OZGroupedDataSet dataSet;
    private string dataSetName = "";
    private oz.client.util.OZDataTable_String crossTable;
    private bool dataMade;
    /// <summary>
    /// Distinct first-level row names filled by XH1q; setSubRow later gives each entry its sub-row
    /// names.
    /// </summary>
    private SubNameGroup[] mainRows;
    private int mainRowCount;
    private SubNameGroup[] mainCols;
    private int mainColCount;
    private bool fixedTitle;
    /// <summary>
    /// Set by setPAttr LAYOUT to 0 for row pivots or 2 for column pivots, and added to pivotDepth
    /// to pick a pivot slot.
    /// </summary>
    private int pivotLayout;
    private int pivotDepth;
    private string odiName = "";
    /// <summary>
    /// Group within dataSet whose rows makeCTData reads.
    /// </summary>
    private int groupIndex;
    /// <summary>
    /// Copy constructor: the arrays and lists are new containers, but their elements are the same
    /// objects, so shapes, SubNameGroup entries and the inner label lists are shared with the
    /// source.
    /// </summary>
    public zcmZ(zcmZ comp, OZContainer p) : base((OZContainer) comp, p)
    {
        groupIndex = comp.groupIndex;
        odiName = comp.odiName;
        dataSetName = comp.dataSetName;
        showValueTitle = comp.showValueTitle;
        valueVerticalLayout = comp.valueVerticalLayout;
        valueCount = comp.valueCount;
        mainRowCount = comp.mainRowCount;
        mainColCount = comp.mainColCount;
        fixedTitle = comp.fixedTitle;
        dataMade = comp.dataMade;
        pivotLayout = comp.pivotLayout;
        pivotDepth = comp.pivotDepth;
        valueNames = new OZList<string>();
        int i = 0;

        for (; i < comp.valueNames.size(); i++)
        {
            valueNames.push(comp.valueNames.get(i));
        }

        valueAggregations = new OZList<string>();
        i = 0;

        for (; i < comp.valueAggregations.GetSize(); i++)
        {
            valueAggregations.push(comp.valueAggregations.GetAt(i));
        }

        mainRows = new SubNameGroup[comp.mainRows.Length];
        i = 0;

        for (; i < comp.mainRows.Length; i++)
        {
            mainRows[i] = comp.mainRows[i];
        }

        mainCols = new SubNameGroup[comp.mainCols.Length];
        i = 0;

        for (; i < comp.mainCols.Length; i++)
        {
            mainCols[i] = comp.mainCols[i];
        }

        titleShapes = new OZCrossTabShape[comp.titleShapes.Length];
        i = 0;

        for (; i < comp.titleShapes.Length; i++)
        {
            titleShapes[i] = comp.titleShapes[i];
        }

        titleFlags = new bool[comp.titleFlags.Length];
        i = 0;

        for (; i < comp.titleFlags.Length; i++)
        {
            titleFlags[i] = comp.titleFlags[i];
        }

        pivotNames = new string[comp.pivotNames.Length];
        i = 0;

        for (; i < comp.pivotNames.Length; i++)
        {
            pivotNames[i] = comp.pivotNames[i];
        }

        pivotFlags = new bool[comp.pivotFlags.Length];
        i = 0;

        for (; i < comp.pivotFlags.Length; i++)
        {
            pivotFlags[i] = comp.pivotFlags[i];
        }

        summaryTypes = new int[comp.summaryTypes.Length];
        i = 0;

        for (; i < comp.summaryTypes.Length; i++)
        {
            summaryTypes[i] = comp.summaryTypes[i];
        }

        mainTitleShape = comp.mainTitleShape;
        dataSet = comp.dataSet;
        valueShapes = new OZList<OZList<CrossTabLabel>>();
        i = 0;

        for (; i < comp.valueShapes.GetSize(); i++)
        {
            valueShapes.push(comp.valueShapes.get(i));
        }

        valueShapeFlags = new bool[comp.valueShapeFlags.Length];
        i = 0;

        for (; i < comp.valueShapeFlags.Length; i++)
        {
            valueShapeFlags[i] = comp.valueShapeFlags[i];
        }

        valueTitleShapes = new OZList<OZList<CrossTabLabel>>();
        i = 0;

        for (; i < comp.valueTitleShapes.GetSize(); i++)
        {
            valueTitleShapes.push(comp.valueTitleShapes.get(i));
        }

        valueTitleFlags = new bool[comp.valueTitleFlags.Length];
        i = 0;

        for (; i < comp.valueTitleFlags.Length; i++)
        {
            valueTitleFlags[i] = comp.valueTitleFlags[i];
        }
    }

    /// <summary>
    /// Sizes the fixed tables at eight title slots, four pivot slots, nine value label lists and
    /// three value title lists, all flagged as unset.
    /// </summary>
    public zcmZ(OZContainer p) : base(p)
    {
        showValueTitle = valueVerticalLayout = false;
        valueCount = 0;
        mainRowCount = mainColCount = 0;
        fixedTitle = dataMade = false;
        pivotLayout = pivotDepth = 0;
        odiName = "";
        valueNames = new OZList<string>();
        valueAggregations = new OZList<string>();
        mainRows = new SubNameGroup[0];
        mainCols = new SubNameGroup[0];
        titleShapes = new OZCrossTabShape[8];
        titleFlags = new bool[8];
        pivotNames = new string[4];
        pivotFlags = new bool[4];
        summaryTypes = new int[4];
        zyuZ.Fill(summaryTypes, 0, 0, 4);
        dataSet = null;
        valueShapes = new OZList<OZList<CrossTabLabel>>();
        valueShapeFlags = new bool[9];
        valueTitleShapes = new OZList<OZList<CrossTabLabel>>();
        valueTitleFlags = new bool[3];
        int i = 0;

        for (; i < 8; i++)
        {
            titleFlags[i] = false;
        }

        i = 0;

        OZList<CrossTabLabel> list;

        for (; i < 9; i++)
        {
            list = new OZList<CrossTabLabel>();
            valueShapes.add(list);
            valueShapeFlags[i] = false;
        }

        i = 0;

        for (; i < 4; i++)
        {
            pivotFlags[i] = false;
        }

        i = 0;

        for (; i < 3; i++)
        {
            list = new OZList<CrossTabLabel>();
            valueTitleShapes.add(list);
            valueTitleFlags[i] = false;
        }

        setType(32);
        groupIndex = 0;
    }

    public string getODIName()
    {
        return odiName;
    }

    public void setODIName(string s)
    {
        odiName = s;
    }

    public void setMShape(LineShape mainTitle)
    {
        mainTitleShape = mainTitle;
    }

    public LineShape Xk1q()
    {
        return mainTitleShape;
    }

    public OZCrossTabShape getTShape(int idx)
    {
        return titleShapes[idx];
    }

    public bool getTFlag(int idx)
    {
        return titleFlags[idx];
    }

    public bool existValueTitle(int idx)
    {
        return valueTitleFlags[idx];
    }

    public bool addVName(string name)
    {
        valueNames.push(name);
        return true;
    }

    public string getVName(int key)
    {
        return valueNames.get(key);
    }

    public bool setVAggre(string aggre)
    {
        valueAggregations.push(aggre);
        return true;
    }

    public string getVAggre(int key)
    {
        return valueAggregations.get(key);
    }

    public bool XR1q()
    {
        valueCount = valueNames.size();
        return true;
    }

    public int Xt1q()
    {
        return valueCount;
    }

    public string getPivotName(int idx)
    {
        return pivotNames[idx];
    }

    public int hasSummary(int idx)
    {
        return summaryTypes[idx];
    }

    public bool setDataSetName(string name)
    {
        dataSetName = name;
        return true;
    }

    public string X1sq()
    {
        return dataSetName;
    }

    public bool setDataSet(OZGroupedDataSet dataSource)
    {
        dataSet = dataSource;
        return true;
    }

    public OZGroupedDataSet Xf1q()
    {
        return dataSet;
    }

    public oz.client.util.OZDataTable_String Xe1q()
    {
        return crossTable;
    }

    /// <summary>
    /// Only looks up the key through init2, so an unknown key leaves no row selected and getCTData
    /// then returns null.
    /// </summary>
    public void initCTData(oz.client.util.OZCDataKey key, bool isFirst)
    {
        crossTable.init2(key);
    }

    public string getCTData(int vKey)
    {
        return crossTable.get_String(vKey);
    }

    public int Xj1q()
    {
        return mainRowCount;
    }

    public int Xh1q()
    {
        return mainColCount;
    }

    public void setFixedTitle(bool b)
    {
        fixedTitle = b;
    }

    public bool XB1q()
    {
        return fixedTitle;
    }

    public bool XQRq()
    {
        return valueVerticalLayout;
    }

    public bool XA1q()
    {
        return showValueTitle;
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        OZContainer copy = (OZContainer) new zcmZ(this, p);
        return (OZCBaseComponent) copy;
    }

    /// <summary>
    /// Marks the slot as used; setSubRow and setSubCol check slots 2 and 6 before reading
    /// second-level names.
    /// </summary>
    public bool setTShape(OZCrossTabShape title, int idx)
    {
        titleShapes[idx] = title;
        titleFlags[idx] = true;
        return true;
    }

    /// <summary>
    /// Indexes 100–102 go to value title lists 0–2; any other index must be 0–8 to reach a value
    /// label list.
    /// </summary>
    public bool addVShape(CrossTabLabel value, int idx)
    {
        if (idx == 100)
        {
            valueTitleShapes.get(0).push(value);
            valueTitleFlags[0] = true;
        }
        else if (idx == 101)
        {
            valueTitleShapes.get(1).push(value);
            valueTitleFlags[1] = true;
        }
        else if (idx == 102)
        {
            valueTitleShapes.get(2).push(value);
            valueTitleFlags[2] = true;
        }
        else
        {
            valueShapes.get(idx).push(value);
            valueShapeFlags[idx] = true;
        }

        return true;
    }

    public CrossTabLabel getVShape(int key, int idx)
    {
        return valueShapes.get(key).get(idx);
    }

    public CrossTabLabel getVTitleShape(int pst1, int pst2)
    {
        return valueTitleShapes.get(pst1).get(pst2);
    }

    /// <summary>
    /// The height of the first value title of the first value title list that has one, or 0.
    /// </summary>
    public double Xx1q()
    {
        int i = 0;

        for (; i < 3; i++)
        {
            if (valueTitleShapes.get(i).size() > 0)
            {
                CrossTabLabel shape = valueTitleShapes.get(i).get(0);
                return shape.getHeight();
            }
        }

        return 0.0;
    }

    public bool setPivotName(string s, int idx)
    {
        pivotNames[idx] = s;
        pivotFlags[idx] = true;
        return true;
    }

    /// <summary>
    /// An unrecognised string leaves the slot's previous code, which is 0 by default, and the
    /// method still returns true.
    /// </summary>
    public bool setSummary(string s, int idx)
    {
        if (JavaStringMethods.equals(s, "SUM"))
        {
            summaryTypes[idx] = 1;
        }
        else if (JavaStringMethods.equals(s, "AVG"))
        {
            summaryTypes[idx] = 2;
        }
        else if (JavaStringMethods.equals(s, "MAX"))
        {
            summaryTypes[idx] = 3;
        }
        else if (JavaStringMethods.equals(s, "MIN"))
        {
            summaryTypes[idx] = 4;
        }
        else if (JavaStringMethods.equals(s, "CNT"))
        {
            summaryTypes[idx] = 5;
        }

        return true;
    }

    /// <summary>
    /// Builds a new cross table on each call and consumes dataSet, which is set to null at the end.
    /// </summary>
    public bool makeCTData(OZGroupedDataSet ozds, int gds)
    {
        int idx = 0;
        // One column per value field plus a trailing count column at index valueCount.
        crossTable = new oz.client.util.OZDataTable_String(valueCount + 1);
        dataMade = true;

        // When the caller passes the same data set, its group index is used directly. Otherwise
        // the data source is resolved by name, and its group index is taken only if it is the same
        // object as dataSet.
        if (dataSet == ozds)
        {
            groupIndex = gds;
            dataSet.first(groupIndex);
        }
        else
        {
            int v = 0;
            IReportDataSource dataSource = null;
            v = 0;
            dataSource = OZDataSourceFinder.getDataSource(xmjbQ, ozds, gds, (OZContainer) this, odiName, X1sq(), "", ref v);

            if ((object) dataSet == (object) dataSource)
            {
                groupIndex = v;
            }
            else
            {
                groupIndex = 0;
            }

            // A negative group index from the data set leads to an explicit position of 0, 0
            // instead of first().
            if (dataSet.getGroupIndex(groupIndex) < 0)
            {
                dataSet.setGroupPosition(groupIndex, 0, 0);
            }
            else
            {
                dataSet.first(groupIndex);
            }
        }

        while (dataSet.nextRow(groupIndex))
        {
            // Unused pivot slots contribute an empty part, so every key has four parts in fixed
            // positions.
            oz.client.util.OZCDataKey key = new oz.client.util.OZCDataKey(4);
            int u = 0;

            for (; u < 4; u++)
            {
                if (pivotFlags[u])
                {
                    key.add(dataSet.getString(groupIndex, dataSet.getFieldIndex(pivotNames[u])), u);
                }
                else
                {
                    key.add("", u);
                }
            }
            // For an existing key, the stored count is incremented and each value column is folded
            // in with its aggregation; an unknown aggregation name keeps the stored string.
            if (crossTable.init(key))
            {
                idx = zyuZ._ttoi(crossTable.get_String(valueCount));
                idx++;
                u = 0;

                for (; u < valueCount; u++)
                {
                    string s = valueNames.get(u);
                    string s2 = crossTable.get_String(u);

                    if (JavaStringMethods.equals(valueAggregations.get(u), "SUM"))
                    {
                        s2 = zyuZ.valueOf((object) (zyuZ._ttof(s2) + zyuZ._ttof(dataSet.getString(groupIndex, dataSet.getFieldIndex(s)))));
                    }
                    else if (JavaStringMethods.equals(valueAggregations.get(u), "AVG"))
                    {
                        // Running average: with a stored average of 3 over 2 rows and a new value
                        // of 6, idx is 3 and the result is (3 * 2 + 6) / 3 = 4.
                        s2 = zyuZ.valueOf((object) ((zyuZ._ttof(s2) * (idx - 1) + zyuZ._ttof(dataSet.getString(groupIndex, dataSet.getFieldIndex(s)))) / idx));
                    }
                    else if (JavaStringMethods.equals(valueAggregations.get(u), "MAX"))
                    {
                        if (zyuZ._ttof(s2) < zyuZ._ttof(dataSet.getString(groupIndex, dataSet.getFieldIndex(s))))
                        {
                            s2 = dataSet.getString(groupIndex, dataSet.getFieldIndex(s));
                        }
                    }
                    else if (JavaStringMethods.equals(valueAggregations.get(u), "MIN"))
                    {
                        if (zyuZ._ttof(s2) > zyuZ._ttof(dataSet.getString(groupIndex, dataSet.getFieldIndex(s))))
                        {
                            s2 = dataSet.getString(groupIndex, dataSet.getFieldIndex(s));
                        }
                    }
                    else if (JavaStringMethods.equals(valueAggregations.get(u), "CNT"))
                    {
                        // CNT becomes the updated row count for the key, the same value as the
                        // trailing count column.
                        s2 = zyuZ._toString<int>(idx);
                    }

                    crossTable.put_String(u, s2);
                }

                // Stores the new count in the trailing column so the next row with this key starts
                // from it.
                crossTable.put_String(valueCount, zyuZ._toString<int>(idx));
            }
            else
            {
                // For the first row of a key, every value starts as the raw field string, CNT
                // starts at 1 and the count column at 1.
                u = 0;

                for (; u < valueCount; u++)
                {
                    string s = valueNames.get(u);
                    string s2;

                    if (JavaStringMethods.equals(valueAggregations.get(u), "CNT"))
                    {
                        s2 = "1";
                    }
                    else
                    {
                        s2 = dataSet.getString(groupIndex, dataSet.getFieldIndex(s));
                    }

                    crossTable.put_String(u, s2);
                }

                crossTable.put_String(valueCount, "1");
            }
        }

        // Cleared after building; makeCrossRef resolves it again by name.
        dataSet = null;
        return true;
    }

    /// <summary>
    /// Resolves dataSet by ODI name and data set name and updates groupIndex from the lookup before
    /// the base class builds its references.
    /// </summary>
    public override void makeCrossRef()
    {
        int v = groupIndex;
        dataSet = GetDataSourceWithOwner(odiName, X1sq(), ref v);
        groupIndex = v;
        base.makeCrossRef();
    }

    /// <summary>
    /// Lists the keys at part 0, the first row level, as main rows. The new SubNameGroup entries
    /// replace the old ones, dropping earlier sub-row names. makeCTData must have built crossTable
    /// first.
    /// </summary>
    public bool XH1q()
    {
        int i;
        OZList<string> vector = crossTable.getkeys(0);
        mainRowCount = vector.size();
        mainRows = new SubNameGroup[mainRowCount];

        for (i = 0; i < mainRowCount; i++)
        {
            mainRows[i] = new SubNameGroup();
            mainRows[i].setName(vector.get(i));
        }

        return true;
    }

    public string getMainRowName(int pos)
    {
        return mainRows[pos].getName();
    }

    /// <summary>
    /// Same as XH1q for part 2, the first column level.
    /// </summary>
    public bool XG1q()
    {
        int i;
        OZList<string> vector = crossTable.getkeys(2);
        mainColCount = vector.size();
        mainCols = new SubNameGroup[mainColCount];

        for (i = 0; i < mainColCount; i++)
        {
            SubNameGroup column = new SubNameGroup();
            column.setName(vector.get(i));
            mainCols[i] = column;
        }

        return true;
    }

    public string getMainColName(int pos)
    {
        return mainCols[pos].getName();
    }

    /// <summary>
    /// Only when title slot 2 is set, this searches the table for keys whose part 0 equals this
    /// main row and stores their part-1 names and count in the row's entry. Otherwise the entry is
    /// left unchanged and false is returned.
    /// </summary>
    public bool setSubRow(int position)
    {
        int count;
        string s;
        OZList<string> vector;
        oz.client.util.OZCSearchKey key = new oz.client.util.OZCSearchKey(4);

        if (titleFlags[2])
        {
            s = mainRows[position].getName();
            key.clear();
            key.add(s, 0);
            vector = crossTable.getkeys(1, key);
            count = vector.size();
            mainRows[position].setNum(count);
            mainRows[position].setSubName(vector);
            return true;
        }

        return false;
    }

    public int getSubRowNum(int position)
    {
        return mainRows[position].getNum();
    }

    public string getSubRowName(int mainPos, int subPos)
    {
        return mainRows[mainPos].getSubName(subPos);
    }

    /// <summary>
    /// Column counterpart of setSubRow, using title slot 6 and key parts 2 and 3.
    /// </summary>
    public bool setSubCol(int position)
    {
        int count;
        string s = null;
        OZList<string> vector = null;
        oz.client.util.OZCSearchKey key = new oz.client.util.OZCSearchKey(4);

        if (titleFlags[6])
        {
            s = mainCols[position].getName();
            key.clear();
            key.add(s, 2);
            vector = crossTable.getkeys(3, key);
            count = vector.size();
            mainCols[position].setNum(count);
            mainCols[position].setSubName(vector);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Base attributes are tried first. DATASET and FIXEDTITLE match case-insensitively, ODINAME
    /// only with exact case, and FIXEDTITLE is true only for "true" in any case. Returns false for
    /// keys that none of these handle.
    /// </summary>
    public override bool setAttr(string key, string v)
    {
        if (base.setAttr(key, v))
        {
            return true;
        }
        else if (zyuZ.CompareNoCase(key, "DATASET") == 0)
        {
            setDataSetName(v);
        }
        else if (JavaStringMethods.equals(key, "ODINAME"))
        {
            setODIName(v);
        }
        else if (zyuZ.CompareNoCase(key, "FIXEDTITLE") == 0)
        {
            int d = (zyuZ.CompareNoCase(v, "true") == 0) ? 1 : 0;
            setFixedTitle(d != 0);
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// LAYOUT and DEPTH must come before FIELDNAME, because the name goes to slot pivotLayout +
    /// pivotDepth as they stand at that moment; for example, LAYOUT 2 then DEPTH 1 puts it in slot
    /// 3. Unrecognised values leave the settings unchanged.
    /// </summary>
    public void setPAttr(string key, string v)
    {
        if (zyuZ.CompareNoCase(key, "LAYOUT") == 0)
        {
            if (JavaStringMethods.equals(v, "2"))
            {
                pivotLayout = 2;
                return;
            }
            else if (JavaStringMethods.equals(v, "1"))
            {
                pivotLayout = 0;
                return;
            }
        }
        else if (zyuZ.CompareNoCase(key, "DEPTH") == 0)
        {
            if (JavaStringMethods.equals(v, "1"))
            {
                pivotDepth = 1;
                return;
            }
            else if (JavaStringMethods.equals(v, "0"))
            {
                pivotDepth = 0;
                return;
            }
        }
        else if (zyuZ.CompareNoCase(key, "FIELDNAME") == 0)
        {
            setPivotName(v, (pivotLayout + pivotDepth));
        }
    }

    /// <summary>
    /// Shares pivotDepth with setPAttr, so a DEPTH here also moves where a later pivot FIELDNAME
    /// lands; AGGREGATION stores the summary code for the current slot.
    /// </summary>
    public void setSAttr(string key, string v)
    {
        if (zyuZ.CompareNoCase(key, "DEPTH") == 0)
        {
            if (JavaStringMethods.equals(v, "1"))
            {
                pivotDepth = 1;
                return;
            }
            else if (JavaStringMethods.equals(v, "0"))
            {
                pivotDepth = 0;
                return;
            }
        }
        else if (zyuZ.CompareNoCase(key, "AGGREGATION") == 0)
        {
            setSummary(v, (pivotLayout + pivotDepth));
        }
    }

    /// <summary>
    /// Each FIELDNAME appends a value field and bumps valueCount, while AGGREGATION entries are
    /// appended separately and paired with field names by position.
    /// </summary>
    public void setVAttr(string key, string v)
    {
        if (zyuZ.CompareNoCase(key, "LAYOUT") == 0)
        {
            if (JavaStringMethods.equals(v, "2"))
            {
                valueVerticalLayout = true;
                return;
            }
            else if (JavaStringMethods.equals(v, "1"))
            {
                valueVerticalLayout = false;
                return;
            }
        }
        else if (zyuZ.CompareNoCase(key, "SHOWTITLE") == 0)
        {
            zcmZ target = this;
            int flag = (zyuZ.CompareNoCase(v, "true") == 0) ? 1 : 0;
            target.showValueTitle = (flag != 0) ? true : false;
        }
        else if (zyuZ.CompareNoCase(key, "FIELDNAME") == 0)
        {
            addVName(v);
            valueCount++;
        }
        else if (zyuZ.CompareNoCase(key, "AGGREGATION") == 0)
        {
            setVAggre(v);
        }
        else
        {
            return;
        }
    }

    public int getSubColNum(int position)
    {
        return mainCols[position].getNum();
    }

    public string getSubColName(int mainPos, int subPos)
    {
        return mainCols[mainPos].getSubName(subPos);
    }
}
