/*
 * Holds a flat chart table, with one list of numbers per row name and one name per column, and
 * walks it with a single shared row cursor to answer per-cell queries and compute axis ranges. The
 * cursor (index) is moved by first, next, prev, last, next2 and prev2, and the cell getters read
 * the row it points at. The range methods that scan every row rewind with first() and step with
 * next(), so calling any of them leaves the cursor moved. Columns are assigned to axes through
 * rightCol and getLRIndex, and the stacked and percent methods split them further by a per-column
 * code in specialCheck. The model can be built from lists, read from a CJDataInputStream, or
 * deep-copied, and writeMe writes its fields in the same order the stream constructor reads them.
 */
using System;
using common.io;

namespace oz.client.util
{
    using PivotList = ChartPosition;
    using DoubleVector = zWuZ;
    using IntVector = IntArray;
    using StringVector = OZList<string>;
    using DoubleVectorList = OZList<zWuZ>;
    using StringVectorList = OZList<OZList<string>>;
    using DateValue = zfBZ;
    using NumUtil = zyuZ;
    using StrUtil = JavaStringMethods;
    using ArrayIO = global::@internal.model.worker.CJArrayStreamHelper;

    /// <summary>
    /// Chart model whose current row is the shared index field. getType reports 1 and the depth
    /// methods report a single level, so every row and column stands on its own.
    /// </summary>
    class OZChartModel1 : OZDefaultChartModel
    {

        /// <summary>
        /// 行オプションが行方向順の場合、常に左軸になる設定
        /// </summary>
        public bool alwaysLeft = false;

        /// <summary>
        /// Pivot prefixes for rows and columns. getRowPivot and getColPivot copy them and append a
        /// name, and writeMe calls writeMe on both, so they must be non-null when the model is
        /// serialised.
        /// </summary>
        protected PivotList rowPivot;
        protected PivotList colPivot;
        /// <summary>
        /// Row cursor read by every cell getter. -1 means before the first row, 0 to rowCount-1 is
        /// a valid row, and last() parks it at rowCount, one past the end.
        /// </summary>
        protected int index = -1; //行の位置
        /// <summary>
        /// Column names. Their count is getColumnCount, which bounds every per-column loop below.
        /// </summary>
        protected StringVector columnIdentifiers; //列データ名
        /// <summary>
        /// Row names. Their count sets the cursor limits and getRowCount, and getRowValue parses
        /// them as numbers.
        /// </summary>
        protected StringVector rowIdentifiers; //行データ名
        /// <summary>
        /// Values laid out as dataVector.get(row).get(column). A null inner list gives NaN for the
        /// whole row, and a cell holding double.MaxValue is read as NaN by getValueAt.
        /// </summary>
        protected DoubleVectorList dataVector; //データ
        /// <summary>
        /// Per-cell caption strings in the same row and column layout. When this is null the
        /// constructors switch useCaption off.
        /// </summary>
        protected StringVectorList captionVector;
        /// <summary>
        /// Set to true by the stream and copy constructors.
        /// </summary>
        protected bool deleteArray = false;

        /// <summary>
        /// Upper and lower error amounts per cell, in the same layout as dataVector. getTErrorAt
        /// and getBErrorAt return them without the MaxValue-to-NaN step that getValueAt applies.
        /// </summary>
        protected DoubleVectorList tErrorVector;
        protected DoubleVectorList bErrorVector;

        /// <summary>
        /// Delegates to the full constructor with deleteArray false.
        /// </summary>
        public OZChartModel1(DoubleVectorList dataV,
                             StringVector columnI,
                             StringVector rowI,
                             StringVectorList captionV,
                             DoubleVectorList tErrorV,
                             DoubleVectorList bErrorV,
                             PivotList rowP,
                             PivotList colP)
            : this(dataV, columnI, rowI, captionV, tErrorV, bErrorV, rowP, colP, false)
        {
        }
        /// <summary>
        /// 日付型テキストの年月日の936(y)938(t)970(d)3F4A(i)AB1A(O)
        /// </summary>
        public string strRowDateTypePattern = "";
        /// <summary>
        /// Stores the given lists and replaces a null pivot with new PivotList(1), so getRowPivot,
        /// getColPivot and writeMe have a pivot to work on. rowI and columnI need to be non-null,
        /// because next(), getCount and getColumnCount call length() on them without a check.
        /// </summary>
        public OZChartModel1(DoubleVectorList dataV,
                             StringVector columnI,
                             StringVector rowI,
                             StringVectorList captionV,
                             DoubleVectorList tErrorV,
                             DoubleVectorList bErrorV,
                             PivotList rowP,
                             PivotList colP,
                             bool deleteArray)
        {
            dataVector = dataV;
            columnIdentifiers = columnI;
            rowIdentifiers = rowI;
            captionVector = captionV;
            tErrorVector = tErrorV;
            bErrorVector = bErrorV;

            rowPivot = rowP;
            colPivot = colP;

            if (rowPivot == null){ rowPivot = new PivotList(1); }
            if (colPivot == null){ colPivot = new PivotList(1); }
            // Without captions, the base class is told not to use them.
            if (captionVector == null)
            {
                useCaption = false;
            }
        }
        /// <summary>
        /// OZ添付ビューア専用
        /// </summary>
        /// <param name="ins"></param>
        public OZChartModel1(CJDataInputStream ins, int version)
            : base(ins, version)
        {
            // Fields are read in exactly the order writeMe writes them after base.writeMe: pivots,
            // alwaysLeft, column names, row names, data, captions and rightCol, then the
            // version-gated pattern and the two error lists. Reordering either side puts the
            // stream out of step.
            rowPivot = new PivotList(ins, version);
            colPivot = new PivotList(ins, version);
            alwaysLeft = ins.readBoolean();

            columnIdentifiers = ArrayIO.readStringArray(ins);
            rowIdentifiers = ArrayIO.readStringArray(ins);
            dataVector = ArrayIO.readDoubleArrayArray(ins);
            captionVector = ArrayIO.readStringArrayArray(ins);
            // rightCol is taken from the stream here. The list constructors leave it null until
            // setRightColVector is called, and while it is null getLRIndex puts every column on
            // axis 1.
            rightCol = ArrayIO.readIntArray(ins);
            if (captionVector == null)
            {
                useCaption = false;
            }
            deleteArray = true; //こちらで生成したので消して
            // Streams below version 3008 carry no pattern. The pattern is then empty, and
            // getRowPivot falls back to the plain row name.
            if (version >= 3008)
            {
                strRowDateTypePattern = ins.readUTF2();
            }
            else
            {
                strRowDateTypePattern = "";
            }


            // 5.0.17 Ver.3.58 Ver.3.70 Error
            if (5017 <= version)
            {
                // The error lists are present only from version 5017 on. For older streams both
                // stay null, so getTErrorAt and getBErrorAt return NaN.
                tErrorVector = ArrayIO.readDoubleArrayArray(ins);
                bErrorVector = ArrayIO.readDoubleArrayArray(ins);
            }
            else
            {
                tErrorVector = null;
                bErrorVector = null;
            }

        }

        /// <summary>
        /// Deep copy. Each list of this class and each inner list is rebuilt entry by entry, so the
        /// copy and the source do not share these lists. index is not assigned here, so the copy's
        /// cursor starts at -1 from its field initializer.
        /// </summary>
        public OZChartModel1(OZChartModel1 cp)
            : base(cp)
        {
            // A null pivot stays null here, unlike the list constructor, which substitutes
            // PivotList(1).
            if (cp.rowPivot != null)
            {
                rowPivot = new PivotList(cp.rowPivot);
            }
            else
            {
                rowPivot = null;
            }

            if (cp.colPivot != null)
            {
                colPivot = new PivotList(cp.colPivot);
            }
            else
            {
                colPivot = null;
            }
            //カラムタイトル
            if (cp.columnIdentifiers != null)
            {
                columnIdentifiers = new StringVector();
                for (int i = 0; i < cp.columnIdentifiers.length(); ++i)
                {
                    columnIdentifiers.Add(cp.columnIdentifiers.get(i));
                }
            }
            else
            {
                columnIdentifiers = null;
            }
            //ローデンテイテイィ
            if (cp.rowIdentifiers != null)
            {
                rowIdentifiers = new StringVector();
                for (int i = 0; i < cp.rowIdentifiers.length(); ++i)
                {
                    rowIdentifiers.Add(cp.rowIdentifiers.get(i));
                }
            }
            else
            {
                rowIdentifiers = null;
            }
            //データのバクロウ
            if (cp.dataVector != null)
            {
                dataVector = new DoubleVectorList();
                for (int i = 0; i < cp.dataVector.length(); ++i)
                {
                    DoubleVector v1 = cp.dataVector.get(i);
                    // A null row is kept as a null entry rather than dropped. Row i of the copy
                    // then still lines up with row i of rowIdentifiers and the other lists.
                    if (v1 == null)
                    {
                        dataVector.Add(null);
                        continue;
                    }
                    else
                    {
                        DoubleVector v2 = new DoubleVector();
                        for (int j = 0; j < v1.length(); ++j)
                        {
                            v2.Add(v1.get(j));
                        }
                        dataVector.Add(v2);
                    }
                }
            }
            else
            {
                dataVector = null;
            }
            //キャピション
            if (cp.captionVector != null)
            {
                captionVector = new StringVectorList();
                for (int i = 0; i < cp.captionVector.length(); ++i)
                {
                    StringVector v1 = cp.captionVector.get(i);
                    if (v1 == null)
                    {
                        captionVector.Add(null);
                        continue;
                    }
                    else
                    {
                        StringVector v2 = new StringVector();
                        for (int j = 0; j < v1.length(); ++j)
                        {
                            v2.Add(v1.get(j));
                        }
                        captionVector.Add(v2);
                    }
                }
            }
            else
            {
                captionVector = null;
            }


            // The error lists are copied the same way, and null rows are kept.
            if (cp.tErrorVector != null)
            {
                tErrorVector = new DoubleVectorList();
                for (int i = 0; i < cp.tErrorVector.length(); ++i)
                {
                    DoubleVector v1 = cp.tErrorVector.get(i);
                    if (v1 == null)
                    {
                        tErrorVector.Add(null);
                        continue;
                    }
                    else
                    {
                        DoubleVector v2 = new DoubleVector();
                        for (int j = 0; j < v1.length(); ++j)
                        {
                            v2.Add(v1.get(j));
                        }
                        tErrorVector.Add(v2);
                    }
                }
            }
            else
            {
                tErrorVector = null;
            }
            if (cp.bErrorVector != null)
            {
                bErrorVector = new DoubleVectorList();
                for (int i = 0; i < cp.bErrorVector.length(); ++i)
                {
                    DoubleVector v1 = cp.bErrorVector.get(i);
                    if (v1 == null)
                    {
                        bErrorVector.Add(null);
                        continue;
                    }
                    else
                    {
                        DoubleVector v2 = new DoubleVector();
                        for (int j = 0; j < v1.length(); ++j)
                        {
                            v2.Add(v1.get(j));
                        }
                        bErrorVector.Add(v2);
                    }
                }
            }
            else
            {
                bErrorVector = null;
            }

            // rightCol is copied too, so the axis assignment survives Clone.
            if (cp.rightCol != null)
            {
                rightCol = new IntVector();
                for (int i = 0; i < cp.rightCol.length(); ++i)
                {
                    rightCol.Add(cp.rightCol.get(i));
                }
            }
            else
            {
                rightCol = null;
            }


            alwaysLeft = cp.alwaysLeft;
            strRowDateTypePattern = cp.strRowDateTypePattern;

            deleteArray = true; //こちらで生成したので消して
        }

        /// <summary>
        /// Clone goes through the copy constructor, so the result owns fresh lists and its cursor
        /// is back before the first row.
        /// </summary>
        public override OZDefaultChartModel Clone()
        {
            OZChartModel1 md = new OZChartModel1(this);
            return md;
        }

        /// <summary>
        /// Mirror of the stream constructor. Each conditional block uses the same version threshold
        /// as the matching read, so data written for a given version reads back with the same
        /// layout.
        /// </summary>
        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            rowPivot.writeMe(os, version);
            colPivot.writeMe(os, version);
            os.writeBoolean(alwaysLeft);

            ArrayIO.writeStringArray(os, columnIdentifiers);
            ArrayIO.writeStringArray(os, rowIdentifiers);
            ArrayIO.writeDoubleArrayArray(os, dataVector);
            ArrayIO.writeStringArrayArray(os, captionVector);
            ArrayIO.writeIntArray(os, rightCol);
            if (version >= 3008)
            {
                os.writeUTF2(strRowDateTypePattern);
            }

            // 5.0.17 Ver.3.58 Ver.3.70 Error
            if (5017 <= version)
            {
                ArrayIO.writeDoubleArrayArray(os, tErrorVector);
                ArrayIO.writeDoubleArrayArray(os, bErrorVector);
            }
        }

        /// <summary>
        /// Per-column axis code read by getLRIndex and haveLR. When this list is absent or
        /// alwaysLeft is set, every column counts as axis 1.
        /// </summary>
        private IntVector rightCol;


        /// <summary>
        /// 左右に振り分けるために各シリーズで、右軸指定した列を保持しておく
        /// </summary>
        public void setRightColVector(IntVector v)
        {
            // Stores the given list. It needs an entry for every column index i that getLRIndex is
            // asked about.
            rightCol = v;
        }

        /// <summary>
        /// 与えた列が右軸かどうか
        /// </summary>
        public int getLRIndex(int i)
        {
            // With alwaysLeft or no rightCol, every column is on axis 1. Otherwise the stored code
            // is returned, and the range methods select columns by comparing it with their index
            // argument.
            if (alwaysLeft || rightCol == null)
            {
                return 1;
            }
            return rightCol.get(i);
        }
        /// <summary>
        /// 該当の軸が存在しているか?
        /// </summary>
        public bool haveLR(int index)
        {
            // Axis 1 counts as present whenever rightCol is absent or alwaysLeft is set, and in
            // that case any other axis is reported absent.
            if (index == 1)
            {
                if (alwaysLeft || rightCol == null)
                {
                    return true;
                }
            }
            else if (alwaysLeft || rightCol == null)
            {
                return false;
            }
            // Otherwise an axis is present only if some column carries its code. For example,
            // rightCol {1,2,1} gives true for 1 and 2 and false for 3.
            for (int i = 0; i < rightCol.length(); ++i)
            {
                if (rightCol.get(i) == index)
                {
                    return true;
                }
            }
            return false;
        }


        public virtual PivotList getRowPivot()
        {
            // Works on a copy, so rowPivot itself never grows. The current row name is added with
            // v.getSize() - 1 as the position argument.
            PivotList v = new PivotList(rowPivot);

            // With a date pattern, the row name is parsed as a 64-bit integer, wrapped in a
            // DateValue and formatted with the pattern. If any of these steps throws a
            // SystemException, the raw name is added instead.
            if (StrUtil.length(strRowDateTypePattern) != 0)
            {
                String str = getRowName();
                try
                {
                    long l = NumUtil._tcstoi64(str);
                    DateValue date = new DateValue(l);
                    DateFormatter format = new DateFormatter();
                    format.setTime(date);
                    str = format.format(strRowDateTypePattern);
                    v.add(str, v.getSize() - 1);
                }
                catch (System.SystemException)
                {
                    v.add(str, v.getSize() - 1);
                }
            }
            else
            {
                v.add(getRowName(), v.getSize() - 1);
            }

            return v;
        }
        public virtual PivotList getColPivot(int column)
        {
            // Same as getRowPivot, but for a column: copy colPivot and add the column's name,
            // which is null for an out-of-range column.
            PivotList v = new PivotList(colPivot);
            v.add(getColumnName(column), v.getSize() - 1);
            return v;
        }

        /// <summary>
        /// Both inset methods return null here and are virtual, so subclasses can supply insets.
        /// </summary>
        public virtual DoubleVector labelXInsets()
        {
            return null;
        }
        public virtual DoubleVector labelYInsets()
        {
            return null;
        }
        /// <summary>
        /// 行を先頭に戻し、処理を先頭から始める
        /// </summary>
        public override int first() //先頭に戻す
        {
            // Parks the cursor before row 0, so the first next() lands on row 0. Every full-table
            // scan below starts this way.
            index = -1;
            return 0;
        }
        /// <summary>
        /// 行を最後に設定
        /// </summary>
        public override int last()
        {
            // Parks the cursor one past the last row. With 3 rows index becomes 3, a following
            // prev() lands on row 2, and prev2 snaps from here to the last row.
            index = rowIdentifiers.length();
            return 0;
        }
        public override int next() //一つ次に
        {
            // Returns 0 without moving when the next position would be past the end, otherwise
            // advances and returns 1. With 3 rows and index 2, the test 3 <= 3 stops the scan, so
            // a first() plus next() loop visits rows 0, 1 and 2 exactly once.
            if (rowIdentifiers.length() <= index + 1)
            {
                return 0;
            }
            ++index;
            return 1;
        }
        /// <summary>
        /// 一つ前に
        /// </summary>
        public override int prev()
        {
            // Stops at row 0. From index 0 or -1 it returns 0 and leaves index alone, so prev
            // never returns to the before-first position.
            if (index < 1)
            {
                return 0;
            }
            --index;
            return 1;
        }


        /// <summary>
        /// Moves forward by inc and returns inc. It returns -1 without moving when index + inc
        /// would reach the row count, and also for an empty table.
        /// </summary>
        public override int next2(int inc) //指定したインクリメントだけ増やす→残りの行数を戻す。
        {
            if(rowIdentifiers.length() < 1)
            {
                return -1;
            }
            // From before the first row, the cursor is set to row 0 only, not advanced by inc. The
            // return value is inc, or the row count when inc would reach past the rows. With 5
            // rows, index -1 and inc 3 give index 0 and a result of 3, while inc 7 gives index 0
            // and 5.
            if (index < 0) //初期位置「前」の前までカレント位置があるケース（マイナス）は、把握できない。その前の入口で処理済みはずかなぁ。
            {
                index = 0;
                if (rowIdentifiers.length() <= index + inc)
                {
                    return rowIdentifiers.length() - index;
                }
                return inc;
            }
            else if (rowIdentifiers.length() <= index + inc)
            {
                // With 5 rows, index 0 and inc 3 moves to row 3 and returns 3. A second call with
                // inc 3 tests 5 <= 6, so it returns -1 and index stays 3.
                return -1;
            }
            index += inc;
            return inc;
        }


        /// <summary>
        ///列数を返却
        /// </summary>
        public override int getColumnCount()
        {
            // Reads columnIdentifiers without a null check, so the per-column loops need it to be
            // set.
            return columnIdentifiers.length(); //カラムのカウント（実際は無駄になってしまうものもあるかもしれない
        }//カラム数

        /// <summary>
        /// カラム名を取得
        /// </summary>
        public override String getColumnName(int column)
        {
            // A negative or out-of-range column, or no names at all, gives null rather than an
            // exception. getColPivot passes that null on.
            if (columnIdentifiers == null || column < 0 || columnIdentifiers.length() <= column)
            {
                return null;
            }
            return (String)columnIdentifiers.get(column);
        }

        /// <summary>
        /// Same checks and result as getColumnName. Because it is virtual and not an override, a
        /// subclass can change it separately.
        /// </summary>
        public virtual String getColumnName3(int column)
        {
            if (columnIdentifiers == null || column < 0 || columnIdentifiers.length() <= column)
            {
                return null;
            }
            return (String)columnIdentifiers.get(column);
        }

        //グラフの数
        public override int getCount()
        {
            // getCount and getRowCount both report the number of row names.
            return rowIdentifiers.length();
        }
        //データ数
        public override int getRowCount()
        {
            return rowIdentifiers.length();
        }
        public virtual double getRowValue()
        {
            // Parses the current row name as a number with NumUtil._ttof, and gives NaN when the
            // cursor is off the table. rowMax and rowMin use this to find the numeric span of the
            // row names.
            if (rowIdentifiers == null ||
                index < 0 ||
                rowIdentifiers.length() <= index)
            {
                return double.NaN;
            }
            return NumUtil._ttof(rowIdentifiers.get(index));
        }
        /// <summary>
        /// 現在の行名と取得
        /// </summary>
        public override String getRowName()
        {
            // Returns null when the cursor is before the first row or past the last one, for
            // example right after first() or last().
            if (rowIdentifiers == null ||
                index < 0 ||
                rowIdentifiers.GetCount() <= index)
            {
                return null;
            }
            return (String)rowIdentifiers.get(index);
        }
        /// <summary>
        /// 現在の行名と取得２
        /// </summary>
        public override String getRowName2()
        {
            // getRowName2 and getRowName3 repeat the same bounds check and lookup. They differ
            // from getRowName only in using length() instead of GetCount().
            if (rowIdentifiers == null ||
                index < 0 ||
                rowIdentifiers.length() <= index)
            {
                return null;
            }
            return (String)rowIdentifiers.get(index);
        }
        /// <summary>
        /// 現在の行名と取得Folio3
        /// </summary>
        public virtual String getRowName3()
        {
            if (rowIdentifiers == null ||
                index < 0 ||
                rowIdentifiers.length() <= index)
            {
                return null;
            }
            return (String)rowIdentifiers.get(index);
        }
        /// <summary>
        /// 現在位置のデータ値を返却
        /// </summary>
        public override double getValueAt(int column)
        {
            // Reads with series id 0.
            return getValueAt(column, 0);
        }
        /// <summary>
        /// 現在の行とコラムのデータを返却
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="id">系列:同じ列でもグループ別があるので(円／バーでは使用しない（使用しても何も起こらない）</param>
        /// <returns></returns>
        public override double getValueAt(int column, int id)
        {
            // The id argument takes no part in the lookup. The value comes from the current row
            // and the given column only.
            if (dataVector == null ||
                index < 0 ||
                dataVector.length() <= index)
            {
                return double.NaN;
            }
            DoubleVector v = dataVector.get(index);
            // A missing row list, a negative or out-of-range column, and the MaxValue marker all
            // come back as NaN. Callers therefore only need a NaN test to skip a cell, which is
            // what every range loop below does.
            if (v == null || column < 0 || v.length() <= column)
            {
                return double.NaN;
            }
            double d = v.get(column);
            // double.MaxValue is read as an empty cell and turned into NaN, so it never reaches
            // the range sums or the min/max sentinels.
            if (d == double.MaxValue)
            {
                return double.NaN;
            }
            return d;
        }

        /// <summary>
        /// True exactly when getValueAt(column) would return NaN: no row, a bad column, the
        /// MaxValue marker, or a stored NaN.
        /// </summary>
        public bool isNullAt(int column)
        {
            if (dataVector == null ||
                index < 0 ||
                dataVector.length() <= index)
            {
                return true;
            }
            DoubleVector v = dataVector.get(index);
            if (v == null || column < 0 || v.length() <= column)
            {
                return true;
            }
            double d = v.get(column);
            if (d == double.MaxValue)
            {
                return true;
            }
            return double.IsNaN(d);
        }
        /// <summary>
        /// Like isNullAt, except that a stored NaN counts as not empty. Only a missing cell or the
        /// MaxValue marker gives true.
        /// </summary>
        public bool getEmptyAt(int column)
        {
            if (dataVector == null ||
                index < 0 ||
                dataVector.length() <= index)
            {
                return true;
            }
            DoubleVector v = dataVector.get(index);
            if (v == null || column < 0 || v.length() <= column)
            {
                return true;
            }
            double d = v.get(column);
            if (d == double.MaxValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// キャプションを返却
        /// </summary>
        public String getCaptionAt(int column)
        {
            // Applies the same bounds rules as getValueAt to captionVector, returning null where
            // getValueAt would return NaN. With no captions at all, every lookup is null.
            if (captionVector == null ||
                index < 0 ||
                captionVector.length() <= index)
            {
                return null;
            }
            StringVector v = captionVector.get(index);
            if (v == null || column < 0 || v.length() <= column)
            {
                return null;
            }
            return v.get(column);
        }

        /// <summary>
        /// Returns the stored value as is. Unlike getValueAt, a double.MaxValue entry is not turned
        /// into NaN.
        /// </summary>
        public double getTErrorAt(int column)
        {
            if (tErrorVector == null ||
                index < 0 ||
                tErrorVector.length() <= index)
            {
                return double.NaN;
            }
            DoubleVector v = tErrorVector.get(index);
            if (v == null || column < 0 || v.length() <= column)
            {
                return double.NaN;
            }
            return v.get(column);
        }

        /// <summary>
        /// Lower-error counterpart of getTErrorAt, with the same bounds rules.
        /// </summary>
        public double getBErrorAt(int column)
        {
            if (bErrorVector == null ||
                index < 0 ||
                bErrorVector.length() <= index)
            {
                return double.NaN;
            }
            DoubleVector v = bErrorVector.get(index);
            if (v == null || column < 0 || v.length() <= column)
            {
                return double.NaN;
            }
            return v.get(column);
        }



        /// <summary>
        /// 現在の行から指定した数だけ戻し、行のポイントを変える
        /// </summary>
        public virtual bool prev2(int inc)
        {
            // An empty table gives false.
            if(rowIdentifiers.length() < 1)
            {
                return false;
            }

            // A cursor past the end, as left by last(), snaps to the last row and counts as
            // success without also stepping back by inc. With 5 rows and index 5, index becomes 4.
            if (index + 1 > rowIdentifiers.length())
            {
                index = rowIdentifiers.length() - 1; //子供たち、かってに更新しちゃいかんがな～
                return true;
            }
            // A step that would go below row 0 is refused and index stays unchanged. Index 4 with
            // inc 2 moves to row 2, while index 1 with inc 2 gives false.
            if (index < inc)
            {
                return false;
            }
            index -= inc;
            return true;
        }
        /// <summary>
        /// 指定した行ポイントが主な行かどうか
        /// //主な行のみを選択する（例二つに１行の目盛り。0(1)2(x)4(2)6(x)8(3)みたいになる） （(x)は指定行数の数）
        /// </summary>
        public virtual bool isMainRow(int i, int period) //主な目盛りだけを表示する
        {
            // i = 0 and any i past the last row count as main. Inside that range, i is main when
            // it is divisible by period, so period 2 over 5 rows marks rows 0, 2 and 4 and skips 1
            // and 3. period must be nonzero for in-range i, since integer % by zero throws.
            if (i < 1 || rowIdentifiers.length() < i + 1)
            {
                return true;
            }

            if (i % period == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 最大値を返却で、行と行もサーチ
        /// </summary>
        public double rowMax()
        {
            // Starts from double.MinValue so any row value replaces it. With no rows it is still
            // MinValue, and NaN is returned.
            double max = double.MinValue;
            first();
            while (next() > 0)
            {
                max = NumUtil.__max(max, getRowValue());
            }
            if (max == double.MinValue)
            {
                return double.NaN;
            }
            return max;
        }
        /// <summary>
        /// 最小値を返却で、行と行もサーチ
        /// </summary>
        public double rowMin()
        {
            // Mirror of rowMax, starting from double.MaxValue and returning NaN for an empty
            // table.
            double min = double.MaxValue;
            first();
            while (next() > 0)
            {
                min = NumUtil.__min(min, getRowValue());
            }
            if (min == double.MaxValue)
            {
                return double.NaN;
            }
            return min;
        }
        /// <summary>
        /// 最小値を返却で、行と行もサーチ（マイナスは不可
        /// </summary>
        public double rowMin_4Log()
        {
            double min = double.MaxValue;
            first();
            while (next() > 0)
            {
                // Row values of zero or below are skipped so the minimum can serve a log scale.
                // For example, names -2, 0, 5 and 10 give 5.
                double val = getRowValue();
                if (!(val <= 0))
                {
                    min = NumUtil.__min(min, val);
                }
            }
            if (min == double.MaxValue)
            {
                return double.NaN;
            }
            return min;
        }
        /// <summary>
        /// 一種類系列の最大値を返却
        /// </summary>
        public double seriesMax(int index)
        {
            // The index parameter is the axis code and hides the cursor field of the same name;
            // the cursor is still moved through first and next. Each row contributes seriesMax2's
            // result, and a row with no usable value on this axis contributes double.MinValue and
            // so changes nothing.
            double max = double.MinValue; //マイナス無限
            first();
            while (next() > 0)
            {
                max = NumUtil.__max(max, seriesMax2(index));
            }
            if (max == double.MinValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return double.NaN;
            }
            return max;
        }
        /// <summary>
        /// 一種類系列の最大値を返却
        /// </summary>
        private double seriesMax2(int index)
        {
            // Scans the current row only. Columns on other axes and NaN cells are skipped, so a
            // row with nothing selected leaves MinValue for seriesMax to ignore.
            double max = double.MinValue; //マイナス無限
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    max = NumUtil.__max(max, val);
                }
            }
            return max;
        }

        /// <summary>
        /// 一種類系列の最小値を返却
        /// </summary>
        public double seriesMin(int index)//系列の最小値 
        {
            // Mirror of seriesMax. Rows with nothing on this axis return double.MaxValue from
            // seriesMin2 and do not change the result.
            double min = double.MaxValue; //プラス無限
            first();
            while (next() > 0)
            {
                min = NumUtil.__min(min, seriesMin2(index));
            }
            if (min == double.MaxValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return double.NaN;
            }
            return min;
        }
        /// <summary>
        /// 一種類系列の最小値を返却(マイナスは不可
        /// </summary>
        public double seriesMin_4Log(int index)//系列の最小値 
        {
            // Same scan as seriesMin, but each row only offers its positive values, so the result
            // can serve a log axis.
            double min = double.MaxValue; //プラス無限
            first();
            while (next() > 0)
            {
                min = NumUtil.__min(min, seriesMin2_4Log(index));
            }
            if (min == double.MaxValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return double.NaN;
            }
            return min;
        }
        /// <summary>
        /// 一種類系列の最小値を返却
        /// </summary>
        private double seriesMin2(int index)//系列の最小値 
        {
            // Current row only. Columns on other axes and NaN cells are skipped.
            double min = double.MaxValue; //プラス無限
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    min = NumUtil.__min(min, val);
                }
            }
            return min;
        }
        /// <summary>
        /// 一種類系列の最小値を返却(マイナスは不可
        /// </summary>
        private double seriesMin2_4Log(int index)//系列の最小値 
        {
            double min = double.MaxValue; //プラス無限
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    // Zero and negative values are also skipped. For example, a row holding 0, -3,
                    // 4 and 8 on this axis gives 4.
                    if (val <= 0.0) continue;
                    min = NumUtil.__min(min, val);
                }
            }
            return min;
        }

        /// <summary>
        /// 階層バー用
        /// １系列の最大値を返却
        /// </summary>
        public double seriesSumMax(int index) // 5.0.18 バーグラフ＋折れ線グラフ x ?
        {
            // Delegates with no specialCheck, which takes the plain stacking branch.
            return seriesSumMax(index, (IntVector)null);
        }

        /// <summary>
        /// 階層バー用
        /// １系列の最大値を返却  5.0.18 バーグラフ＋折れ線グラフ x ?
        /// </summary>
        public double seriesSumMax(int index, IntVector specialCheck)
        {
            // Two modes. Without specialCheck, each row's non-negative values on the axis are
            // added into one stack. With it, columns coded 1, 4 and 8 are stacked separately, and
            // the tallest stack over all rows wins.
            double max = double.MinValue; //マイナス無限
            double val;
            double val2 = 0.0;
            if (specialCheck == null)
            {
                
                // A row with no matching column still scores 0, so once any row exists the result
                // is at least 0 and NaN only comes back for an empty table. For example, row
                // values 5, -2 and 7 on the axis give 12.
                first();
                while (next() > 0)
                {
                    val2 = 0.0;
                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        if (getLRIndex(i) != index) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                            if (val < 0.0) { continue; }
                            val2 += val;
                    }
                    max = NumUtil.__max(max, val2);
                }
                if (max == double.MinValue) { return double.NaN; }
                return max;
            }
            else
            {
                first();
                while (next() > 0)
                {
                    val2 = 0.0;
                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        // Each specialCheck code forms its own stack, and columns with any other
                        // code are ignored. For example, codes {1,1,4} with values 3, 4 and 10
                        // give stacks 7 and 10, so this row yields 10.
                        if (specialCheck.GetAt(i) != 1) continue;
                        if (getLRIndex(i) != index) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                        if (val < 0.0) { continue; }
                        val2 += val;
                    }
                    max = NumUtil.__max(max, val2);

                    val2 = 0.0;
                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        if (specialCheck.GetAt(i) != 4) continue;
                        if (getLRIndex(i) != index) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                        if (val < 0.0) { continue; }
                        val2 += val;
                    }
                    max = NumUtil.__max(max, val2);

                    val2 = 0.0;
                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        if (specialCheck.GetAt(i) != 8) continue;
                        if (getLRIndex(i) != index) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                        if (val < 0.0) { continue; }
                        val2 += val;
                    }
                    max = NumUtil.__max(max, val2);

                }///end while

                // In this branch an empty table returns 0.0, not NaN as in the branch above.
                if (max == double.MinValue) { return 0.0; }
                return max;
            }
        } 

        /// <summary>
        /// 階層バー用
        /// １系列の最小値を返却
        /// </summary>
        public double seriesSumMin(int index, IntVector specialCheck)//系列の最小値 
        {
            // Mirror of the coded branch of seriesSumMax for negative parts: each code's negative
            // values on the axis are added, and the deepest sum over all rows wins. specialCheck
            // is used without a null check, so it must be supplied.
            double min = double.MaxValue; //プラス無限
            double val;
            double val2 = 0.0;

            {
                first();
                while (next() > 0)
                {
                    val2 = 0.0;

                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        if (specialCheck.GetAt(i) != 1) continue;
                        if (getLRIndex(i) != index) continue; //系列が同じであると判定あり
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                        // Zero and positive values are skipped, so every stack is 0 or below. For
                        // example, code-1 values -3, 2 and -4 give -7.
                        if (val >= 0.0) { continue; }
                        val2 += val;
                    }
                    min = NumUtil.__min(min, val2);

                    // 積上層２
                    val2 = 0.0;
                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        if (specialCheck.GetAt(i) != 4) continue;
                        if (getLRIndex(i) != index) continue; //系列が同じであると判定あり
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                        if (val >= 0.0) { continue; }
                        val2 += val;
                    }
                    min = NumUtil.__min(min, val2);

                    // 積上層３
                    val2 = 0.0;
                    for (int i = 0; i < getColumnCount(); ++i) //3
                    {
                        if (specialCheck.GetAt(i) != 8) continue;
                        if (getLRIndex(i) != index) continue; //系列が同じであると判定あり
                        val = getValueAt(i);
                        if (double.IsNaN(val)) { continue; }
                        if (val >= 0.0) { continue; }
                        val2 += val;
                    }
                    min = NumUtil.__min(min, val2);
                }


                // An empty table gives 0.0.
                if (min == double.MaxValue)
                {
                    return 0.0;
                }
                return min;
            }

            
        }

        /// <summary>
        /// 階層バー用
        /// 一種類系列の最大値を返却 （％積上のプラス用　＋折れ線グラフ
        /// </summary>
        public double seriesSumMaxPercent_Lower3(int index, IntVector specialCheck)//系列の最小値 
        {
            // Lower bound, in percent, for one axis that mixes bars (code 1) with cumulative
            // non-bar series. Per row, the bars give a negative share of -100*neg/(pos+neg). The
            // other columns give their deepest running total as a percent of their absolute sum.
            // MinValue and MaxValue start values mean that nothing has been seen yet.
            double max = double.MinValue;
            double maxMinus = double.MinValue;
            double maxn = double.MaxValue;
            double maxPlus = double.MinValue;
            double minPlus = double.MaxValue;
            first();
            while (next() > 0)
            {
                double val;
                double val2 = 0.0;
                double val3 = 0.0;
                bool sp = false;
                
                
                // 下3部構成(sp==1)
                for (int r = 0; r < getColumnCount(); ++r)
                {
                    if (getLRIndex(r) != index) continue;
                    if (specialCheck.GetAt(r) != 1) continue;
                    val = getValueAt(r);
                    if (double.IsNaN(val)) continue;
                    sp = true;
                    // Negative bar values are added as magnitudes into val3 and the rest into
                    // val2. sp records that at least one bar cell on this axis had a value.
                    if (val < 0.0)
                    {
                        val3 += System.Math.Abs(val);
                    }
                    else
                    {
                        val2 += val;
                    }
                }
                if (val3 > 0.0)
                {
                    maxMinus = NumUtil.__max(maxMinus, val3);
                }
                // For example, bars 30 and -10 give val2 30 and val3 10, so the share is
                // -10*100/40 = -25.
                if (val2 > 0.0)
                {
                    max = NumUtil.__max(max, val2);
                    maxn = NumUtil.__min(maxn, val3 * -100.0 / (val2 + val3));
                }
                else if (sp)
                {
                    // A row whose bar cells have values but none of them positive ends the whole
                    // scan with -100, the full negative range.
                    return -100.0;
                }

                // 通常部(sp==0)
                double maxPlus2 = double.MinValue;
                double minPlus2 = double.MinValue;//初期値は ０ではないよ
                double maxPlus3 = double.MinValue;
                double minPlus3 = double.MaxValue;

                // Non-bar columns are added left to right, with NaN read as 0. minPlus2 is the
                // running total, maxPlus3 and minPlus3 are its peak and trough, and maxPlus2 is
                // the sum of magnitudes. The MinValue start of minPlus2 also serves as the started
                // flag.
                for (int r = 0; r < getColumnCount(); ++r)
                {
                    if (getLRIndex(r) != index) continue;
                    if (specialCheck.GetAt(r) == 1) continue;
                    val = getValueAt(r);

                    if (double.IsNaN(val)) val = 0.0;
                    if (minPlus2 == double.MinValue) 
                    {
                        minPlus2 = 0.0;
                        maxPlus2 = 0.0;
                    }
                    minPlus2 += val;
                    maxPlus3 = NumUtil.__max(maxPlus3, minPlus2);
                    minPlus3 = NumUtil.__min(minPlus3, minPlus2);
                    maxPlus2 += System.Math.Abs(val);
                }
                if (maxPlus3 != double.MinValue)
                {
                    maxPlus = NumUtil.__max(maxPlus, (maxPlus2 > 0.0) ? maxPlus3 * 100.0 / maxPlus2 : 0.0);
                }
                // For example, non-bar values 5 and -15 give running totals 5 and -10. The trough
                // of -10 over a magnitude of 20 is -50 percent.
                if (minPlus3 != double.MaxValue)
                {
                    minPlus = NumUtil.__min(minPlus, (maxPlus2 > 0.0) ? minPlus3 * 100.0 / maxPlus2 : 0.0);
                }
            }

            // With no non-bar column on this axis, the bar-only answer is used: -100 with no
            // positive bar, 0 with no negative bar, otherwise the smallest share.
            if (minPlus == double.MaxValue)
            {
                if (max == double.MinValue)
                {
                    return -100.0;
                }
                if (maxMinus == double.MinValue)
                {
                    return 0.0;
                }
                if (maxn == double.MaxValue)
                {
                    return 0.0;
                }
                return maxn;
            }
            
            // A trough at or above zero is clamped to 0, so this part of the bound never rises
            // above the baseline.
            if (minPlus >= 0)
            {
                minPlus = 0.0;
            }
            if (max == double.MinValue && maxMinus == double.MinValue)
            {
                return minPlus;
            }
            // When one bar side is missing, the bar share is forced to -100 (no positive bars) or
            // 0 (no negative bars) before the smaller of the two parts is taken. With the examples
            // above the result is min(-50, -25) = -50.
            if (max == double.MinValue)
            {
                maxn = -100.0;
            }
            if (maxMinus == double.MinValue)
            {
                maxn = 0.0;
            }
            if (maxn == double.MinValue)
            {
                maxn = 0.0;
            }
            return NumUtil.__min(minPlus, maxn);
        }
        /// <summary>
        /// 合計値取得
        /// DUAL用
        /// </summary>
        public double seriesSum(int num)
        {
            // Sums one column over all rows regardless of axis, skipping NaN and MaxValue cells,
            // and returns 0.0 for an empty table. Like the other full scans, it moves the cursor.
            double ret = 0.0;
            first();
            while (next() > 0)
            {
                double val = getValueAt(num);
                if (double.IsNaN(val))
                {
                    continue;
                }
                ret += val;
            }
            return ret;
        }

        /// <summary>
        /// x積上階層　＋＊
        /// </summary>
        public double sumForX(int index) //y.y(x.x), y.n(-x.x)それぞれを＋する
        {
            // Works on the current row only and does not move the cursor. Returns the sum of
            // magnitudes of this axis's values, so 3, -4 and NaN give 7.
            double x = 0.0;
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    x += System.Math.Abs(val);
                }
            }

            return x;
        }

        /// <summary>
        /// x積上階層　＋＊
        /// </summary>
        public double sumForX_Custom(int index, IntVector specialCheck, bool bBarOnly) //y.y(x.x), y.n(-x.x)それぞれを＋する
        {
            double x = 0.0;
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    // With bBarOnly true only code-1 columns are kept, with false only the others.
                    // For example, codes {1,2} with values {5,-6} give 5 for true and 6 for false.
                    if (bBarOnly != (specialCheck.GetAt(i) == 1))
                    {
                        continue;
                    }
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    x += System.Math.Abs(val);
                }
            }

            return x;
        }
        /// <summary>
        /// x積上階層　＋＊
        /// </summary>
        public double sumForX_Plus(int index) //y.y(x.x), y.n(-x.x)それぞれを＋する
        {
            // Current row only: adds the zero and positive values on the axis, so 3, -4 and 2 give
            // 5.
            double x = 0.0;
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val < 0) continue;
                    x += val;
                }
            }

            return x;
        }
        /// <summary>
        /// x積上階層　＋＊
        /// </summary>
        public double sumForX_Minus(int index) //y.y(x.x), y.n(-x.x)それぞれを＋する
        {
            // Current row only: adds the negative values with their sign, so 3, -4 and -1 give -5.
            double x = 0.0;
            {
                double val;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val > 0) continue;
                    x += val;
                }
            }

            return x;
        }

        /// <summary>
        /// 複合シリーズのプラス最大(積上階層用))
        /// </summary>
        public double seriesSumMax_Upper(int index)
        {
            // Tallest positive stack across all rows, ignoring rows with nothing positive. If no
            // row has any, the plain seriesMax is used, which scans again and moves the cursor
            // again.
            double max = double.MinValue; //マイナス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val < 0.0) continue;
                    val2 += System.Math.Abs(val);
                }
                if (val2 > 0.0)
                {
                    max = NumUtil.__max(max, val2);
                }
            }
            if (max == double.MinValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return this.seriesMax(index);
            }
            return max;
        }
        /// <summary>
        /// 複合シリーズのプラス最大(積上階層用))
        /// </summary>
        public double seriesSumMax_Lower(int index)
        {
            // Largest negative stack magnitude, returned as a negative number, so a row with -10
            // and -5 gives -15. With no negatives anywhere it falls back to seriesMin.
            double max = double.MinValue; //マイナス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val >= 0.0) continue;
                    val2 += System.Math.Abs(val);
                }
                if (val2 > 0.0)
                {
                    max = NumUtil.__max(max, val2);
                }
            }
            if (max == double.MinValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return seriesMin(index);
            }
            return max * -1.0; //！！この段階ではたとえ二系列グラフであってもLower系列は-1になっているはずなのでそれを打ち消して明示的にしているだけです。
        }
        /// <summary>
        /// 複合シリーズのプラス最大(積上階層用))
        /// </summary>
        public double seriesSumMax_Lower_4Log(int index)
        {
            // Same shape as seriesSumMax_Lower, but it only counts values strictly between 0 and
            // 1. For example, 0.2, 0.5 and 3 give 0.7 and a result of -0.7.
            double max = double.MinValue; //マイナス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val <= 0.0) continue;   //back1には負は一切はいらないけれど？
                    if (val >= 1.0) continue;   //こちらが本番
                    val2 += val;
                }
                if (val2 > 0.0)
                {
                    max = NumUtil.__max(max, val2);
                }
            }
            if (max == double.MinValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return seriesMin(index);
            }
            return max * -1.0; //！！この段階ではたとえ二系列グラフであってもLower系列は-1になっているはずなのでそれを打ち消して明示的にしているだけです。
        }



        /// <summary>
        /// 複合シリーズのプラス最大(積上階層用)) 第２グループ（折れ線等）の最大（負数も含まれる
        /// </summary>
        public double seriesSumMax_Upper2(int index)
        {
            // Highest running total over the axis's columns, taken left to right with NaN read as
            // 0, where every prefix counts. For example, 10, -30 and 25 give totals 10, -20 and 5,
            // so the row yields 10. The result is NaN when no row has a column on this axis.
            double max = double.MinValue; //マイナス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MinValue;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) val = 0.0;
                    // The MinValue start of val2 only marks that no column has been seen yet. The
                    // first matching column resets it to 0 before adding.
                    if (val2 == double.MinValue)
                    {
                        val2 = 0.0;
                    }
                    val2 += val;
                    max = NumUtil.__max(max, val2);

                }
            }
            if (max == double.MinValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return double.NaN;
            }
            return max;
        }

        /// <summary>
        /// 複合シリーズのプラス最大(積上階層用)) 第２グループ（折れ線等）の最大（負数も含まれる
        /// </summary>
        public double seriesSumMax_Upper3(int index, IntVector specialCheck)
        {
            // Like seriesSumMax_Upper2, but over non-bar columns only, and each row's positive
            // code-1 bar stack is weighed as well. Falls back to seriesMax if neither part
            // produced a value.
            double max = double.MinValue; //マイナス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MinValue;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    if (specialCheck.GetAt(i) == 1) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) val = 0.0;
                    if (val2 == double.MinValue)
                    {
                        val2 = 0.0;
                    }
                    val2 += val;
                    max = NumUtil.__max(max, val2);

                }

                double val3 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    if (specialCheck.GetAt(i) != 1) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        continue;
                    }
                    if (val < 0)
                    {
                        continue;
                    }
                    val3 += System.Math.Abs(val);
                }
                if (val3 > 0.0)
                {
                    max = NumUtil.__max(max, val3);
                }
            }
            if (max == double.MinValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {//片側のみなら
                return seriesMax(index);
            }
            
            return max;
        }


        /// <summary>
        /// 第２グループ　最小値（積上階層用))
        /// </summary>
        public double seriesSumMax_Lower2(int index) 
        {
            // Lowest running total, the mirror of seriesSumMax_Upper2. For example, 10, -30 and 25
            // give -20, and the result is NaN when no column is on this axis.
            double max = double.MaxValue; //プラス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MaxValue;//１回目をsetするように
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        val = 0.0;
                    }
                    if (val2 == double.MaxValue)
                    {
                        val2 = 0.0;
                    }
                    val2 += val;
                    max = NumUtil.__min(max, val2);
                }
            }
            if (max == double.MaxValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return double.NaN;
            }
            return max;
        }



        /// <summary>
        /// 第２グループ　最小値（積上階層用))
        /// </summary>
        public double seriesSumMax_Lower3(int index, IntVector specialCheck) 
        {
            // Lowest running total over non-bar columns, combined with each row's negative code-1
            // bar stack taken as a negative number, so bars -4 and -6 give -10. Falls back to
            // seriesMin if nothing was seen.
            double max = double.MaxValue; //プラス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MaxValue;//１回目をsetするように
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    if (specialCheck.GetAt(i) == 1) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        val = 0.0;
                    }
                    if (val2 == double.MaxValue)
                    {
                        val2 = 0.0;
                    }
                    val2 += val;
                    max = NumUtil.__min(max, val2);
                }

                double val3 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    if (specialCheck.GetAt(i) != 1) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        continue;
                    }
                    if (val >= 0)
                    {
                        continue;
                    }
                    val3 += System.Math.Abs(val);
                }
                if (val3 > 0.0)
                {
                    max = NumUtil.__min(max, val3 * -1.0);
                }
            }
            if (max == double.MaxValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return seriesMin(index);
            }
            return max;
        }


        /// <summary>
        /// 第２グループ　最小値（積上階層用))
        /// </summary>
        public double seriesSumMax_Lower2_4Log(int index)
        {
            // Only positive values enter the running total, so it only grows and each row's lowest
            // total is its first positive value. For example, NaN, 3, -1 and 5 give 3. The result
            // is the smallest such value over all rows, or NaN if there is none.
            double max = double.MaxValue; //プラス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MaxValue;//１回目をsetするように
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        continue;
                    }
                    if (val <= 0)
                    {   //バックアップには負は存在しない
                        continue;
                    }
                    if (val2 == double.MaxValue)
                    {
                        val2 = 0.0;
                    }
                    val2 += val;
                    max = NumUtil.__min(max, val2);
                }
            }
            if (max == double.MaxValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return double.NaN;
            }
            return max;
        }

        /// <summary>
        /// 第２グループ　最小値（積上階層用))
        /// </summary>
        public double seriesSumMax_Lower3_4Log(int index, IntVector specialCheck)
        {
            // The non-bar part works as in seriesSumMax_Lower2_4Log. Bar columns add only values
            // strictly between 0 and 1, and that sum enters negated, so 0.3 and 0.4 give -0.7.
            double max = double.MaxValue; //プラス無限
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MaxValue;//１回目をsetするように
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    if (specialCheck.GetAt(i) == 1) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        continue;
                    }
                    if (val <= 0)
                    {   //バックアップには負は存在しない
                        continue;
                    }
                    if (val2 == double.MaxValue)
                    {
                        val2 = 0.0;
                    }
                    val2 += val;
                    max = NumUtil.__min(max, val2);
                }

                double val3 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    if (specialCheck.GetAt(i) != 1) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        continue;
                    }
                    if (val <= 0)
                    {   //バックアップには負は存在しない
                        continue;
                    }
                    if (val >= 1)
                    {
                        continue;
                    }
                    val3 += val;
                }
                if (val3 > 0.0)
                {
                    max = NumUtil.__min(max, val3 * -1.0);
                }
            }
            if (max == double.MaxValue)  //行、列無限ループの中で一つでも値が、MAXでなければMAX
            {
                return seriesMin(index);
            }
            return max;
        }













        /// <summary>
        /// 複合シリーズのプラス最大(２軸用))
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public double seriesSumMaxPercent_Upper(int index)
        {
            // Upper bound in percent for values stacked as percentages on one axis. Each row gives
            // a positive share of 100*pos/(pos+neg), so 30 and -10 give 75, and the largest share
            // wins.
            double max = double.MinValue; //マイナス無限
            double maxMinus = double.MinValue;
            double maxn = double.MinValue;

            first();
            while (next() > 0)
            {
                double val;
                double val2 = 0.0;
                double val3 = 0.0;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val < 0.0)
                    {
                        val3 += System.Math.Abs(val);
                    }
                    else
                    {
                        val2 += val;
                    }
                }
                if (val2 > 0.0)
                {//優先
                    max = NumUtil.__max(max, val2);
                }
                // Any row without negative values ends the scan with 100, since that row fills the
                // positive range.
                if (val3 > 0.0)
                {
                    maxMinus = NumUtil.__max(maxMinus, val3);
                    maxn = NumUtil.__max(maxn, val2 * 100.0 / (val2 + val3));    //何故100なんだろう！

                }
                else
                {//さらに優先
                    return 100.0;
                }
            }

            // An empty table gives 0.
            if (max == double.MinValue)
            {//さらに優先
                return 0.0;
            }
            if (maxMinus == double.MinValue)
            {//さらに優先
                return 100.0;
            }
            if (maxn == double.MinValue)
            {//さらに優先
                return 100.0;
            }
            return maxn;
        }
        /// <summary>
        /// 複合シリーズのマイナス最小(２軸用))
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public double seriesSumMaxPercent_Lower(int index)
        {
            // Lower bound in percent. Each row gives a negative share of -100*neg/(pos+neg), so 30
            // and -10 give -25, and the smallest share wins. A row with no positive value ends the
            // scan at -100.
            double max = double.MinValue;
            double maxMminus = double.MinValue;
            double maxn = double.MaxValue;

            first();
            while (next() > 0)
            {
                double val;
                double val2 = 0.0;//PLUS
                double val3 = 0.0;//MINUS
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val < 0.0)
                    {
                        val3 += System.Math.Abs(val);
                    }
                    else
                    {
                        val2 += val;
                    }
                }
                if (val3 > 0.0)
                {//優先
                    maxMminus = NumUtil.__max(maxMminus, val3);
                }

                if (val2 > 0.0)
                {//さらに優先
                    max = NumUtil.__max(max, val2);
                    maxn = NumUtil.__min(maxn, val3 * -100.0 / (val2 + val3));
                }
                else
                {
                    return -100.0;
                }
            }

            // An empty table gives -100. With positive values but no negatives the result is 0.
            if (max == double.MinValue)
            {
                return -100.0;
            }
            if (maxMminus == double.MinValue)
            {//優先
                return 0.0;
            }
            if (maxn == double.MaxValue)
            {//優先
                return 0.0;
            }
            return maxn;
        }

        /// <summary>
        /// 複合シリーズのプラス最大(２軸用))/ 積上階層用)) 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public double seriesSumMaxPercent_Upper2(int index)
        {
            // Percent bounds for cumulative series. Per row, the peak and trough of the running
            // total over this axis's columns are divided by the row's absolute sum. For example,
            // 20, -50 and 10 give totals 20, -30 and -20 and an absolute sum of 80, so the peak is
            // 25 percent and the trough -37.5 percent.
            double max = double.MinValue; //マイナス無限           
            double min = double.MaxValue; //プラス無限           
            first();
            while (next() > 0)
            {
                double val;
                double val2 = double.MinValue;
                double val3 = double.MinValue;
                double val4 = double.MinValue;
                double val5 = double.MaxValue;
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    if (getLRIndex(i) != index) continue;
                    val = getValueAt(i);
                    if (double.IsNaN(val))
                    {
                        val = 0.0;
                    }
                    if (val3 == double.MinValue)
                    {
                        val3 = 0.0;
                        val2 = 0.0;
                    }
                    val3 += val;
                    val4 = NumUtil.__max(val4, val3);
                    val5 = NumUtil.__min(val5, val3);
                    val2 += System.Math.Abs(val);
                }

                // A row with no column on this axis ends the scan with NaN.
                if (val4 == double.MinValue)
                {
                    return double.NaN;
                }

                if (val5 == double.MaxValue)
                {
                    return double.NaN;
                }
                max = NumUtil.__max(max, (val2 > 0.0) ? val4 * 100.0 / val2 : 0.0);
                min = NumUtil.__min(min, (val2 > 0.0) ? val5 * 100.0 / val2 : 0.0);
            }

            if (max == double.MinValue)
            {
                return double.NaN;
            }
            if (min == double.MaxValue)
            {
                return double.NaN;
            }
            
            // If every peak is at or below 0 the result is 0, and if every trough is at or above 0
            // it is 100. Otherwise the highest peak percent is returned, 25 in the example above.
            if (max <= 0.0)
            {
                return 0.0;
            }
            if (min >= 0.0)
            {
                return 100.0;
            }
            return max;
        }


        public double seriesSumMaxPercent_Upper3(int index, IntVector specialCheck)
        {
            // Combines the bar rule of seriesSumMaxPercent_Upper for code-1 columns with the
            // running-total peak of seriesSumMaxPercent_Upper2 for the other columns, and returns
            // the larger of the two.
            double max = double.MinValue; //マイナス無限
            double maxMm = double.MinValue;
            double maxn = double.MinValue;
            double max2 = double.MinValue; //マイナス無限           
            double min2 = double.MaxValue; //プラス無限   

            
                first();
                while (next() > 0)
                {
                    double val;
                    double val2 = 0.0;
                    double val3 = 0.0;
                    bool sp = false;
                    for (int i = 0; i < getColumnCount(); ++i)
                    {
                        if (getLRIndex(i) != index) continue;
                        if (specialCheck.GetAt(i) != 1) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val)) continue;
                        sp = true;
                        if (val < 0.0)
                        {
                            val3 += System.Math.Abs(val);
                        }
                        else
                        {
                            val2 += val;
                        }
                    }
                    if (val2 > 0.0)
                    {//優先
                        max = NumUtil.__max(max, val2);
                    }
                    if (val3 > 0.0)
                    {
                        maxMm = NumUtil.__max(maxMm, val3);
                        maxn = NumUtil.__max(maxn, val2 * 100.0 / (val2 + val3));    //何故100なんだろう！

                    }
                    else if (sp)
                    {//さらに優先
                        // Bar cells that have values but nothing negative end the scan at 100.
                        return 100.0;
                    }

                    double val4 = double.MinValue;
                    double val5 = double.MinValue;
                    double val6 = double.MinValue;
                    double val7 = double.MaxValue;

                    for (int i = 0; i < getColumnCount(); ++i)
                    {
                        if (getLRIndex(i) != index) continue;
                        if (specialCheck.GetAt(i) == 1) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val))
                        {
                            val = 0.0;
                        }
                        if (val5 == double.MinValue)
                        {
                            val5 = 0.0;
                            val4 = 0.0;
                        }
                        val5 += val;
                        val6 = NumUtil.__max(val6, val5);
                        val7 = NumUtil.__min(val7, val5);
                        val4 += System.Math.Abs(val);
                    }

                    // A row with no non-bar column on this axis adds nothing to max2 or min2.
                    if (val6 != double.MinValue)
                    {
                        max2 = NumUtil.__max(max2, (val4 > 0.0) ? val6 * 100.0 / val4 : 0.0);
                    }
                    if (val7 == double.MaxValue)
                    {
                        continue;
                    }
                    min2 = NumUtil.__min(min2, (val4 > 0.0) ? val7 * 100.0 / val4 : 0.0);
                }

                // With no non-bar column anywhere, the bar-only answer is returned, as in
                // seriesSumMaxPercent_Upper.
                if (max2 == double.MinValue)
                {//さらに優先
                    if (max == double.MinValue)
                    {
                        return 0.0;
                    }
                    if (maxMm == double.MinValue)
                    {//さらに優先
                        return 100.0;
                    }
                    if (maxn == double.MinValue)
                    {//さらに優先
                        return 100.0;
                    }
                    return maxn;
                }
                // A non-positive peak is raised to 0. The larger of the peak and the bar share is
                // then returned, with the share forced to 0 or 100 when one bar side is missing.
                if (max2 <= 0.0)
                {//最優先
                    max2 = 0.0;
                }
                if (max == double.MinValue && maxMm == double.MinValue)
                {//最優先
                    return max2;
                }
                if (max == double.MinValue)
                {//さらに優先
                    maxn = 0.0;
                }
                if (maxMm == double.MinValue)
                {//さらに優先
                    maxn = 100.0;
                }
                if (maxn == double.MinValue)
                {//さらに優先
                    maxn = 100.0;
                }
                return NumUtil.__max(max2, maxn);
            

        }


        /// <summary>
        /// 複合シリーズのマイナス最大(２軸用))
        /// BACKUPグラフ用　→　Mainグラフ用（設計中v3.80.44）
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public double seriesSumMaxPercent_Lower2(int index)
        {
            // Same per-row running-total scan as seriesSumMaxPercent_Upper2, but it returns the
            // lower bound. The result is 0 when every trough is at or above 0, -100 when every
            // peak is at or below 0, and otherwise the lowest trough percent, which is -37.5 for
            // 20, -50 and 10.
            double max = double.MinValue; //マイナス無限           
                double min = double.MaxValue; //プラス無限           
                first();
                while (next() > 0)
                {
                    double val;
                    double val2 = double.MinValue;
                    double val3 = double.MinValue;
                    double val4 = double.MinValue;
                    double val5 = double.MaxValue;
                    for (int i = 0; i < getColumnCount(); ++i)
                    {
                        if (getLRIndex(i) != index) continue;
                        val = getValueAt(i);
                        if (double.IsNaN(val))
                        {
                            val = 0.0;
                        }
                        if (val3 == double.MinValue)
                        {
                            val3 = 0.0;
                            val2 = 0.0;
                        }
                        val3 += val;
                        val4 = NumUtil.__max(val4, val3);
                        val5 = NumUtil.__min(val5, val3);
                        val2 += System.Math.Abs(val);
                    }

                    if (val4 == double.MinValue)
                    {
                        return double.NaN;
                    }

                    if (val5 == double.MaxValue)
                    {
                        return double.NaN;
                    }
                    max = NumUtil.__max(max, (val2 > 0.0) ? val4 * 100.0 / val2 : 0.0);
                    min = NumUtil.__min(min, (val2 > 0.0) ? val5 * 100.0 / val2 : 0.0);
                }
                if (max == double.MinValue)
                {
                    return double.NaN;
                }
                if (min == double.MaxValue)
                {
                    return double.NaN;
                }
                if (min >= 0.0)
                {//最優先
                    return 0.0;
                }            
                if (max <= 0.0)
                {//さらに優先
                    return -100.0;
                }
                return min;
         
        }




        /// <summary>
        /// ＺＬＣチャート
        /// </summary>
        /// <returns></returns>
        public override int getType()
        {
            // Fixed type code for this model.
            return 1;
        }


        /// <summary>
        /// Flat model: row and column depth are each one level, the depth setters ignore their
        /// argument, getHeight is 1, getWidth returns period unchanged, and both depths report as
        /// visible.
        /// </summary>
        public virtual int getDepthCountRow()
        {//非階層では１固定
            return 1;
        }
        public virtual void setDepthRow(int i)
        {
            //行の深さ＝階層数
        }

        public virtual int getWidth(int period)
        {
            // period 系列数？
            return period;
        }


        public virtual int getDepthCountCol()
        {//非階層では１固定
            return 1;
        }
        public virtual void setDepthCol(int i)
        {
            //行の深さ＝階層数
        }
        public virtual int getHeight(int column)
        {
            return 1;
        }
        //===================
        public virtual bool isVisibleDepthRow()
        {
            return true;
        }
        public virtual bool isVisibleDepthCol()
        {
            return true;
        }




        /// <summary>
        /// Scans every cell of every row on all axes and returns as soon as it finds a value below
        /// zero. The cursor is left on that row, or, after a full scan, on the last row (before the
        /// first row if there are none).
        /// </summary>
        public bool hasMinus()
        {
            first();
            while (next() > 0)
            {
                for (int i = 0; i < getColumnCount(); ++i)
                {
                    double val = getValueAt(i);
                    if (double.IsNaN(val)) continue;
                    if (val < 0.0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

    }

}
