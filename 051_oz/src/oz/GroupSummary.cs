// The engine's files name a group's summary settings zZmZ.
global using zZmZ = OZ.GroupSummary;
namespace OZ
{
	/// <summary>
	/// Holds one report group's aggregation functions, sort order, page-break and visibility
	/// settings. With several xfTbQ, currentIndex walks through the per-aggregation labels
	/// and summary IDs.
	/// </summary>
	internal class GroupSummary
	{
        /// <summary>
        /// The five SUM_ codes number the aggregation functions 0 to 4, in the order SUM, MAX, MIN,
        /// CNT, AVG.
        /// </summary>
        public const int SUM_SUM = 0; // SUM() 合計
        public const int SUM_MAX = 1; // MAX() 最大値
        public const int SUM_MIN = 2; // MIN() 最小値
        public const int SUM_CNT = 3; // CNT() カウント
        public const int SUM_AVG = 4; // AVG() 平均値

        /// <summary>
        /// Aggregation mode names, one per aggregation. With xgTbQ and xiTbQ it forms three
        /// parallel lists indexed by currentIndex. setAttr AGGREGATION rebuilds all three with
        /// xhTbQ slots.
        /// </summary>
        public OZList<string> xfTbQ; // 集計モード 
        public OZList<OZCrossTabShape> xgTbQ; // 集計値ラベル
        /// <summary>
        /// Number of aggregations. currentIndex stays in 0 to xhTbQ-1 because XLhbq wraps at this
        /// value.
        /// </summary>
        public int xhTbQ; // 集計の数
        public int[] xiTbQ; // 集計ID

        private int sortType; // ソート方法
        private OZCrossTabShape pivotLabel; // 集計ラベル
        private int fieldId; // グループID
        /// <summary>
        /// Counts setLabel calls. While it is 0, the next label goes to pivotLabel instead of
        /// xgTbQ.
        /// </summary>
        private int labelCount; // セットラベルフラグ
        private bool summaryRow; // 集計行
        private bool noSummary;
        private bool summaryBind; // グループ実行のフラグ
        private bool noSummaryBind;
        private bool forceNewPage; // 改ページフラグ
        private bool forceNewPageByPivot;
        private bool omitSum; // 集計しない状態か
        private bool invisible; // 不可視状態か
        /// <summary>
        /// Shared cursor into xfTbQ, xgTbQ and xiTbQ. XXabq, setSummaryID, XKhbq, XJhbq, setLabel
        /// and addSumLabel all read it. Only XLhbq moves it, through setLabel and addSumLabel.
        /// </summary>
        private int currentIndex;
        private string fieldName = "";
        /// <summary>
        /// Starts with a single aggregation named "NON" and one summary ID of 0, so currentIndex 0
        /// is valid for every indexed accessor before setAttr runs.
        /// </summary>
        public GroupSummary()
        {
            // 初期化
            fieldId = 0;
            labelCount = 0;
            summaryRow = false;
            noSummary = false;
            summaryBind = false;
            noSummaryBind = false;
            currentIndex = 0;
            forceNewPage = false;
            omitSum = false;
            invisible = false;
            forceNewPageByPivot = false; //デフォルトのfalse

            xfTbQ = new OZList<string>();
            xfTbQ.add("NON");
            sortType = 0;
            xiTbQ = new int[1];
            xhTbQ = 1;
            xgTbQ = new OZList<OZCrossTabShape>(xhTbQ);
            zyuZ.Fill<int>(xiTbQ, 0, 0, xhTbQ);
        }

        /// <summary>
        /// Builds a copy for container p. Scalars are copied, currentIndex included, so the copy
        /// resumes at the same aggregation. Each non-null label is replaced by its Clone(p), and
        /// the summary IDs go into a new array, so setSummaryID on the copy does not write into
        /// comp's array.
        /// </summary>
        public GroupSummary(GroupSummary comp, OZContainer p)
        {

            fieldName = comp.fieldName;
            fieldId = comp.fieldId;
            labelCount = comp.labelCount;
            summaryRow = comp.summaryRow;
            noSummary = comp.noSummary;
            summaryBind = comp.summaryBind;
            noSummaryBind = comp.noSummaryBind;
            currentIndex = comp.currentIndex;
            forceNewPage = comp.forceNewPage;
            omitSum = comp.omitSum;
            invisible = comp.invisible;
            forceNewPageByPivot = comp.forceNewPageByPivot;

            int i;
            xfTbQ = new OZList<string>(comp.xfTbQ.size());
            for (i = 0; i < comp.xfTbQ.size(); i++)
            {
                xfTbQ.set(i, comp.xfTbQ.get(i));
            }
            sortType = comp.sortType;
            xhTbQ = comp.xhTbQ;

            // Built with add rather than set, so the copy's label list has exactly
            // comp.xgTbQ.length() entries. Null entries stay null instead of being cloned.
            xgTbQ = new OZList<OZCrossTabShape>();
            for (i = 0; i < comp.xgTbQ.length(); i++)
            {
                // まれになくなるのでちゃんとクローン作成
                if (comp.xgTbQ.get(i) == null)
                {
                    xgTbQ.add(comp.xgTbQ.get(i));
                }
                else
                {
                    xgTbQ.add((OZCrossTabShape)comp.xgTbQ.get(i).Clone(p));
                }
            }
            if (comp.pivotLabel == null)
            {
                pivotLabel = null;
            }
            else
            {
                pivotLabel = (OZCrossTabShape)comp.pivotLabel.Clone(p);
            }

            xiTbQ = new int[comp.xiTbQ.Length];
            for (i = 0; i < comp.xiTbQ.Length; i++)
            {
                xiTbQ[i] = comp.xiTbQ[i];
            }
        }

        /// <summary>
        /// Returns xhTbQ, the aggregation count.
        /// </summary>
        public int XIhbq()
        {
            return xhTbQ;
        }

        public void setPivotLabel(OZCrossTabShape label)
        {
            pivotLabel = label;
        }

        /// <summary>
        /// XGhbq and XFhbq both return pivotLabel.
        /// </summary>
        public OZCrossTabShape XGhbq()
        {
            return pivotLabel;
        }

        public OZCrossTabShape XFhbq()
        {
            return pivotLabel;
        }

        /**
        * フィールド名の設定
        */
        public void setFieldName(string n)
        {
            fieldName = n;
        }
        /**
        * フィールド名の取得
        */
        public string getFieldName()
        {
            return fieldName;
        }

        /**
        * 集計モードの取得
        */
        public string XXabq()
        {
            // Mode of the aggregation at currentIndex. For example, after AGGREGATION "SUM MAX"
            // and one XLhbq, this returns "MAX".
            return xfTbQ.get(currentIndex);
        }

        /**
        * フィールドIDを指定します
        */
        public void setFieldID(int id)
        {
            fieldId = id;
        }
        /**
        * フィールドIDを返します
        */
        public int XEhbq()
        {
            return fieldId;
        }

        /**
        * 集計IDを指定します
        */
        public void setSummaryID(int id)
        {
            // Writes the ID at the current position without advancing the cursor, so a following
            // XKhbq returns the same value.
            xiTbQ[currentIndex] = id;
        }
        /**
        * 集計IDを返します
        */
        public int XKhbq()
        {
            return xiTbQ[currentIndex];
        }

        /**
        * 集計行フラグ
        */
        public void setSummaryRow(bool b)
        {
            summaryRow = b;
        }

        public void setNoSummary(bool b)
        {
            noSummary = b;
        }

        /**
        * 集計行フラグ「Falseは集計行を作りません」
        */
        public bool isSummaryRow()
        {
            return summaryRow;
        }

        /**
        *グループ実行フラグ
        */
        public void setSummaryBind(bool b)
        {
            summaryBind = b;
        }

        public void setNoSummaryBind(bool b)
        {
            noSummaryBind = b;
        }

        /// <summary>
        /// The value is applied only while the index is on the last aggregation, so it is set once
        /// per full cycle through the xfTbQ.
        /// </summary>
        public void setSummaryBindInLast(bool b)
        {
            if (isLastIndex())
            {
                summaryBind = b;
            }
        }

        public bool isSummaryBind()
        {
            return summaryBind;
        }

        public bool isNoSummaryBind()
        {
            return noSummaryBind;
        }

        public bool X9Kq()
        {
            return forceNewPage;
        }

        public bool XNhbq()
        {
            return noSummary;
        }

        public bool XOhbq()
        {
            return omitSum;
        }

        public void setForceNewPage(bool b)
        {
            forceNewPage = b;
        }

        /**
        *集計しないフラグ
        */
        public void setOmitSum(bool b)
        {
            omitSum = b;
        }

        public bool X4abq()
        {
            return invisible;
        }


        public void setInvisible(bool b)
        {
            invisible = b;
        }

        /**
        * ソート方法の取得
        */
        public int XHhbq()
        {
            return sortType;
        }

        public void setSortType(int t)
        {
            sortType = t;
        }

        /**
       * 集計ラベルの設定
       */
        public void setLabel(OZCrossTabShape label)
        {
            // The first call stores the pivot label and leaves the cursor alone. Each later call
            // stores at currentIndex and advances. For example, with xhTbQ 2 and calls A, B, C:
            // pivotLabel is A, xgTbQ[0] is B, the cursor goes to 1, xgTbQ[1] is C, and the cursor
            // wraps to 0.
            if (labelCount == 0)
            {
                pivotLabel = label;
            }
            else
            {
                xgTbQ.set(currentIndex, label);
                XLhbq();
            }
            labelCount++;
        }

        /**
       * 集計ラベルの追加
       */
        public void addSumLabel(OZCrossTabShape label)
        {
            // Always writes into xgTbQ and advances, and leaves labelCount unchanged, so a later
            // setLabel can still take the pivot slot.
            xgTbQ.set(currentIndex, label);
            XLhbq();
        }

        /**
       * 集計ラベルの取得
       */
        public OZCrossTabShape XJhbq()
        {
            return xgTbQ.get(currentIndex);
        }

        /**
        * キーのインクリメント
        */
        public void XLhbq()
        {
            // The index wraps to 0 after the last aggregation. For example, with 3 xfTbQ it
            // goes 0, 1, 2, 0.
            currentIndex++;
            if (currentIndex >= xhTbQ)
            {
                currentIndex = 0;
            }
        }


        /**
        *最後の集計かどうか
        */
        public bool isLastIndex()
        {
            // True when the cursor is on the final aggregation. With xhTbQ 1 the cursor is always
            // 0, so this is always true.
            if (currentIndex == xhTbQ - 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /**
        *プロパティのセット
        */
        public void setAttr(string name, string v)
        {

            // Attribute names are compared without regard to case. A name matching none of these
            // branches changes nothing.
            if (zyuZ.CompareNoCase(name, "FIELDNAME") == 0)
            { // フィールド名
                fieldName = v;

            }
            else if (zyuZ.CompareNoCase(name, "AGGREGATION") == 0)
            { // 集計
                // Space-separated list, so "SUM AVG" gives xhTbQ 2 with modes "SUM" and "AVG".
                // Labels and IDs are re-created at the new size, which discards earlier ones.
                // SUMMARYID must therefore come after AGGREGATION, or its IDs are zeroed again.
                string[] parts = StringUtil.split(" ", v);
                xhTbQ = parts.Length;
                xfTbQ = new OZList<string>(xhTbQ);
                int i;
                for (i = 0; i < xhTbQ; i++)
                {
                    xfTbQ.set(i, parts[i]);
                }

                xgTbQ = new OZList<OZCrossTabShape>(xhTbQ);
                xiTbQ = new int[xhTbQ];
                zyuZ.Fill<int>(xiTbQ, 0, 0, xhTbQ);
            }
            else if (zyuZ.CompareNoCase(name, "GROUPID") == 0)
            { // グループID
                // The group ID text is parsed to an integer with zyuZ._ttoi.
                fieldId = zyuZ._ttoi(v);


            }
            else if (zyuZ.CompareNoCase(name, "SUMMARYID") == 0)
            { // 集計ID
                // One ID is read for each aggregation, matched by position. If there are fewer
                // parts than xhTbQ, the indexing fails.
                string[] parts = StringUtil.split(" ", v);
                int i;
                for (i = 0; i < xhTbQ; i++)
                {
                    xiTbQ[i] = zyuZ._ttoi(parts[i]);
                }
            }
            else if (zyuZ.CompareNoCase(name, "FORCENEWPAGE") == 0)
            { // 強制改ページ
                // Only the text "true", in any case, gives true; any other value gives false.
                // FORCENEWPAGEBYPIVOT and OMITSUM use the same test.
                forceNewPage = (zyuZ.CompareNoCase(v, "true") == 0);
            }
            else if (zyuZ.CompareNoCase(name, "FORCENEWPAGEBYPIVOT") == 0)
            { // ピボット変更時の強制改ページ
                forceNewPageByPivot = (zyuZ.CompareNoCase(v, "true") == 0);
            }
            else if (zyuZ.CompareNoCase(name, "ISVISIBLE") == 0)
            { // 可視状態 
                // Stored inverted: ISVISIBLE "true" clears invisible, and any other value sets it.
                bool visible = (zyuZ.CompareNoCase(v, "true") == 0);
                invisible = !visible;
            }
            else if (zyuZ.CompareNoCase(name, "SORTTYPE") == 0)
            { // ソート方法
                // Parsed to an integer and stored through setSortType. XHhbq and
                // GetFieldNameHashcode both return it.
                setSortType(zyuZ._ttoi(v));
            }
            else if (zyuZ.CompareNoCase(name, "OMITSUM") == 0)
            { // 集計しない
                omitSum = (zyuZ.CompareNoCase(v, "true") == 0);
            }
        }

        /// <summary>
        /// Set from setAttr FORCENEWPAGEBYPIVOT or setForceNewPageByPivot; false by default.
        /// </summary>
        public bool X2abq()
        {
            return forceNewPageByPivot;
        }


        public void setForceNewPageByPivot(bool b)
        {
            forceNewPageByPivot = b;
        }

        // The names the cross-tab reads the aggregation and the sort type by.
        public string GetSummaryStringBind() { return XXabq(); }
        public int GetFieldNameHashcode() { return XHhbq(); }
    }

}
