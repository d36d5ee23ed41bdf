/*
 * Script accessors for a cross-tab cell component (CrossTabLabel, used as OZVectorShape) held in
 * m_pComp. They cover pivot titles by depth, summary values for given row and column pivots,
 * lookup by name over its title cells, blank and pivot summary type names, and data set access.
 * The data set overrides first resolve the key's data source and compare it with the component's
 * script data source. When both are the same object, the component's getDataRowIndex is used as
 * the row; otherwise the shared OZCCompCmd static helpers are called with -1 or decide the row
 * themselves. Several members first run a ThrowJSEventExcuteAllow check with a summary,
 * table-title, set-call or data-source event kind.
 */
using System;
using EBrowserTypes = zyuZ;
using OZVectorShape = CrossTabLabel;
using OZDataSource = IReportDataSource;
using ScriptDataSource = OZGroupedDataSet;
using PO3Object = OZCBaseComponent;

namespace oz.client.shape.cmd
{
    class OZCVShapeCmd : OZCOneCmd
    {
        public OZCVShapeCmd(Object obj)
            : base(obj)
        {
        }

        public OZCVShapeCmd()
        {
        }

        public String GetColPivot(int depth)
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_SUMMARY);
            // After the summary event check, the title at the given depth is returned only when
            // m_pComp is a CrossTabLabel. Any other component type gives "", and GetRowPivot below
            // behaves the same way.
            if (m_pComp is OZVectorShape)
            {
                return ((OZVectorShape)m_pComp).getColTitle(depth);
            }
            return "";
        }

        public String GetRowPivot(int depth)
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_SUMMARY);
            if (m_pComp is OZVectorShape)
            {
                return ((OZVectorShape)m_pComp).getRowTitle(depth);
            }
            return "";
        }

        public double GetSummary(String strSummaryTypeConst)
        {
            // The shorter overloads pass null for each missing pivot argument and end at the
            // three-argument form.
            return GetSummary(strSummaryTypeConst, null);
        }

        public double GetSummary(String strSummaryTypeConst, Object _pRowPivots)
        {
            return GetSummary(strSummaryTypeConst, _pRowPivots, null);
        }

        public double GetSummary(String strSummaryTypeConst, Object _pRowPivots, Object _pColPivots)
        {
            if (m_pComp == null)
            {
                return 0;
            }
            strSummaryTypeConst = EBrowserTypes.CMD_Check_String(strSummaryTypeConst);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_SUMMARY);
            OZList<String> aRowPivots = new OZList<String>();
            OZList<String> aColPivots = new OZList<String>();
            int nCount = 0;
            PJSArray arr;
            // A pivot argument that IsJsArray rejects adds nothing, so that side reaches
            // getSummary as an empty array.
            if (EBrowserTypes.IsJsArray(_pRowPivots))
            {
                arr = _pRowPivots as PJSArray;
                nCount = (int)arr.Length;

                for (int i = 0; i < nCount; i++)
                {
                    // Elements are read with their index as a string key. A null element aborts
                    // with -1 before getSummary is called, so row pivots ["A", null] return -1
                    // without the column pivots being examined.
                    Object obj = (arr["" + i].ToObject());
                    if (obj == null)
                    {
                        return -1;
                    }
                    // Non-null elements are converted with JavaStringMethods.toString and kept in
                    // array order.
                    aRowPivots.Add(JavaStringMethods.toString(obj));
                }
            }

            if (EBrowserTypes.IsJsArray(_pColPivots))
            {
                arr = _pColPivots as PJSArray;
                // arr and nCount are reused for the column array, and this loop mirrors the row
                // loop, including the -1 on a null element.
                nCount = (int)arr.Length;

                for (int i = 0; i < nCount; i++)
                {
                    Object obj = (arr["" + i].ToObject());
                    if (obj == null)
                    {
                        return -1;
                    }
                    aColPivots.Add(JavaStringMethods.toString(obj));
                }
            }

            // This cast has no type test, unlike the one in GetColPivot, so m_pComp must be a
            // CrossTabLabel here.
            double retV = ((OZVectorShape)m_pComp).getSummary(strSummaryTypeConst, aRowPivots.ToArray(), aColPivots.ToArray());
            return retV;
        }

        public override Object GetComponentByName(String compname)
        {
            if (m_pComp == null)
            {
                return null;
            }
            compname = EBrowserTypes.CMD_Check_String(compname);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_TABLE_TITLE);
            // Column title cells are searched first by walking colCell through XDYq and taking
            // each cell's component from XTabq. The first component whose name equals compname
            // wins, so a column title hides a row title or a base-class match with the same name.
            OZXCrossNode aColTitle = ((OZVectorShape)m_pComp).colCell;
            for (; aColTitle != null; aColTitle = aColTitle.XDYq())
            {
                PO3Object pComp = aColTitle.XTabq();
                if (pComp != null && EBrowserTypes.equals(pComp.getName(), compname))
                {
                    return pComp.GetIDispatchImpl(true);
                }
            }
            // Row title cells are searched next in the same way.
            aColTitle = ((OZVectorShape)m_pComp).rowCell;
            for (; aColTitle != null; aColTitle = aColTitle.XDYq())
            {
                PO3Object pComp = aColTitle.XTabq();
                if (pComp != null && EBrowserTypes.equals(pComp.getName(), compname))
                {
                    return pComp.GetIDispatchImpl(true);
                }
            }

            // Only a name found in neither chain reaches the base-class lookup.
            return base.GetComponentByName(compname);
        }

        public String GetBlankType()
        {
            if (m_pComp == null)
            {
                // A missing component returns null here, while an unrecognised blank type returns
                // "".
                return null;
            }
            int nVal = ((OZVectorShape)m_pComp).getBlankType();
            switch (nVal)
            {
                case (OZVectorShape.DIONAL_LINE): { return "Slash"; }
                case (OZVectorShape.DIONAL_BACKLINE): { return "BackSlash"; }
                case (OZVectorShape.DIONAL_CROSS): { return "Cross"; }
                case (OZVectorShape.CONST_EMPTY): { return "Empty"; }
                case (OZVectorShape.CONST_ZERO): { return "Zero"; }
                // The literal 7 is paired with "Dash" both here and in SetBlankType, so the getter
                // and setter stay consistent.
                case (7): { return "Dash"; }
                default: { return ""; }
            }
        }

        public void SetBlankType(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_SET_CALL);
            str = EBrowserTypes.CMD_Check_String(str);
            System.String a = str;

            // The set-call event check has already run at this point. String.CompareTo matches
            // exactly and case-sensitively, and an unmatched name, including "", leaves the blank
            // type unchanged.
            if (a.CompareTo("Empty") == 0)
            {
                ((OZVectorShape)m_pComp).setBlankType(OZVectorShape.CONST_EMPTY);
            }
            else if (a.CompareTo("Slash") == 0)
            {
                ((OZVectorShape)m_pComp).setBlankType(OZVectorShape.DIONAL_LINE);
            }
            else if (a.CompareTo("BackSlash") == 0)
            {
                ((OZVectorShape)m_pComp).setBlankType(OZVectorShape.DIONAL_BACKLINE);
            }
            else if (a.CompareTo("Cross") == 0)
            {
                ((OZVectorShape)m_pComp).setBlankType(OZVectorShape.DIONAL_CROSS);
            }
            else if (a.CompareTo("Zero") == 0)
            {
                ((OZVectorShape)m_pComp).setBlankType(OZVectorShape.CONST_ZERO);
            }
            else if (a.CompareTo("Dash") == 0)
            {
                ((OZVectorShape)m_pComp).setBlankType(7);
            }
        }

        public override Object GetDataSetValue(String key)
        {
            // The overloads fill in index -1 and ignoreGrouping false before reaching the
            // three-argument form.
            return GetDataSetValue(key, -1);
        }

        public override Object GetDataSetValue(String key, Object index)
        {
            return GetDataSetValue(key, index, false);
        }

        public override Object GetDataSetValue(String key, Object index, Object ignoreGrouping)
        {
            // A null key becomes "" directly rather than passing through CMD_Check_String.
            if (key == null)
            {
                key = "";
            }
            // The script values index and ignoreGrouping are converted, defaulting to -1 and
            // false.
            int intIndex = EBrowserTypes.ChangeType_I4(null, index, -1);
            Boolean bIgnoreGrouping = EBrowserTypes.ChangeType_Bool(null, ignoreGrouping, false);
            // The cross-tab row is tried only when grouping is not ignored and xmjbQ.Xrlbq() is
            // false. Otherwise control goes straight to the final call with -1.
            if (!bIgnoreGrouping && !((OZCBaseComponent)m_pComp).xmjbQ.Xrlbq())
            {
                OZDataSource aTestDS = null;
                int aTestODIType = 0;
                String aTestODIName = key;
                String aTestTableName = "";
                String aTestColName = "";
                // The key is split at dots into ODI, table and column parts. If the first split
                // leaves no table part, the lone name is treated as the table and the ODI name is
                // cleared.
                EBrowserTypes.DOTSPLIT(ref aTestODIName, ref aTestTableName);
                EBrowserTypes.DOTSPLIT(ref aTestTableName, ref aTestColName);
                if (aTestTableName == "")
                {
                    aTestTableName = aTestODIName;
                    aTestODIName = "";
                }

                if (((OZCBaseComponent)m_pComp).xmjbQ != null)
                {
                    // The cross-tab row can apply when an ODI name is given or when the table is
                    // none of OZFormParam, OZSystem, OZResource, OZEFormData and OZInputJson. In
                    // both cases the next test also excludes OZParam.
                    if ((JavaStringMethods.length(aTestODIName) != 0) || ((EBrowserTypes.CompareNoCase(aTestTableName, "OZFormParam") != 0) && (EBrowserTypes.CompareNoCase(aTestTableName, "OZSystem") != 0) && (EBrowserTypes.CompareNoCase(aTestTableName, "OZResource") != 0) && (EBrowserTypes.CompareNoCase(aTestTableName, "OZEFormData") != 0) && (EBrowserTypes.CompareNoCase(aTestTableName, "OZInputJson") != 0)))
                    {
                        if (EBrowserTypes.CompareNoCase(aTestTableName, "OZParam") != 0)
                        {
                            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_DATASOURCE);
                            int aTestJSArrInd = 0;
                            ScriptDataSource aTestJSDS = ((OZCBaseComponent)m_pComp).getJScriptDataSource(ref aTestJSArrInd);
                            aTestDS = OZDataSourceFinder.getDataSource(((OZCBaseComponent)m_pComp).xmjbQ, aTestJSDS, aTestJSArrInd, (OZCBaseComponent)m_pComp, aTestODIName, aTestTableName, aTestColName, ref aTestODIType);
                            // The cross-tab's own row index is used only when the source found is
                            // the very object getJScriptDataSource returned. Any other source, or
                            // none, falls through to the final call.
                            if ((aTestDS != null) && ((Object)aTestJSDS == (Object)aTestDS))
                            {
                                return ((OZCCompCmd.GetDataSetValue_s(key, (OZCBaseComponent)m_pComp, ((OZCBaseComponent)m_pComp).xmjbQ, intIndex, bIgnoreGrouping, ((OZVectorShape)m_pComp).getDataRowIndex())));
                            }
                        }
                    }
                }
            }
            // Every path that does not return above reaches this call with -1 in place of the
            // cross-tab row index.
            return(OZCCompCmd.GetDataSetValue_s(key, (OZCBaseComponent)m_pComp, ((OZCBaseComponent)m_pComp).xmjbQ, intIndex, bIgnoreGrouping, -1));
        }

        public override Boolean IsDataSetValueNull(String key)
        {
            return IsDataSetValueNull(key, false);
        }

        public override Boolean IsDataSetValueNull(String key, Object ignoreGrouping)
        {
            if (m_pComp == null)
            {
                return false;
            }
            // Unlike GetDataSetValue, this method returns false for a missing component and passes
            // the key through CMD_Check_String.
            key = EBrowserTypes.CMD_Check_String(key);
            Boolean bIgnoreGrouping = EBrowserTypes.ChangeType_Bool(null, ignoreGrouping, false);
            if (!bIgnoreGrouping && !((OZCBaseComponent)m_pComp).xmjbQ.Xrlbq())
            {
                OZDataSource aTestDS = null;
                int aTestODIType = 0;
                String aTestODIName = key;
                String aTestTableName = "";
                String aTestColName = "";
                EBrowserTypes.DOTSPLIT(ref aTestODIName, ref aTestTableName);
                EBrowserTypes.DOTSPLIT(ref aTestTableName, ref aTestColName);
                if (aTestTableName == "")
                {
                    aTestTableName = aTestODIName;
                    aTestODIName = "";
                }

                if (((OZCBaseComponent)m_pComp).xmjbQ != null)
                {
                    // Only OZFormParam, OZSystem and OZResource are excluded here, with OZParam
                    // excluded by the next test. OZEFormData and OZInputJson therefore take the
                    // cross-tab path in this method.
                    if (((JavaStringMethods.length(aTestODIName) != 0) || ((EBrowserTypes.CompareNoCase(aTestTableName, "OZFormParam") != 0) && (EBrowserTypes.CompareNoCase(aTestTableName, "OZSystem") != 0) && (EBrowserTypes.CompareNoCase(aTestTableName, "OZResource") != 0))))
                    {
                        if (EBrowserTypes.CompareNoCase(aTestTableName, "OZParam") != 0)
                        {
                            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_DATASOURCE);
                            int aTestJSArrInd = 0;
                            ScriptDataSource aTestJSDS = ((OZCBaseComponent)m_pComp).getJScriptDataSource(ref aTestJSArrInd);
                            aTestDS = OZDataSourceFinder.getDataSource(((OZCBaseComponent)m_pComp).xmjbQ, aTestJSDS, aTestJSArrInd, (OZCBaseComponent)m_pComp, aTestODIName, aTestTableName, aTestColName, ref aTestODIType);
                            if ((aTestDS != null) && ((Object)aTestJSDS == (Object)aTestDS))
                            {
                                return ((OZCCompCmd.IsDataSetValueNull_s(key, (OZCBaseComponent)m_pComp, ((OZCBaseComponent)m_pComp).xmjbQ, bIgnoreGrouping, ((OZVectorShape)m_pComp).getDataRowIndex())));
                            }
                        }
                    }
                }
            }
            return (OZCCompCmd.IsDataSetValueNull_s(key, (OZCBaseComponent)m_pComp, ((OZCBaseComponent)m_pComp).xmjbQ, bIgnoreGrouping, -1));
        }

        public override int GetDataSetRowIndex(Object key)
        {
            OZDataSource aTestDS = null;
            int aTestODIType = 0;
            String aDSKEY = EBrowserTypes.ChangeType_Bstr(null, key, "");
            String aColName = "";
            // The key is split once, and its two parts are passed to getDataSource as the ODI and
            // table names with an empty column name.
            EBrowserTypes.DOTSPLIT(ref aDSKEY, ref aColName);
            // There is no grouping flag here, so the check depends only on xmjbQ being present and
            // Xrlbq() being false.
            if (((OZCBaseComponent)m_pComp).xmjbQ != null && !((OZCBaseComponent)m_pComp).xmjbQ.Xrlbq())
            {
                ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_DATASOURCE);
                int aTestJSArrInd = 0;
                ScriptDataSource aTestJSDS = ((OZCBaseComponent)m_pComp).getJScriptDataSource(ref aTestJSArrInd);
                aTestDS = OZDataSourceFinder.getDataSource(((OZCBaseComponent)m_pComp).xmjbQ, aTestJSDS, aTestJSArrInd, (OZCBaseComponent)m_pComp, aDSKEY, aColName, "", ref aTestODIType);
                if ((aTestDS != null) && ((Object)aTestJSDS == (Object)aTestDS))
                {
                    // Here the cross-tab's row index is the result itself rather than an argument
                    // to a helper.
                    return ((OZVectorShape)m_pComp).getDataRowIndex();
                }
            }
            return OZCCompCmd.GetDataSetRowIndex_s(key, (OZCBaseComponent)m_pComp, ((OZCBaseComponent)m_pComp).xmjbQ);
        }

        public String GetPivotSummaryType()
        {
            if (m_pComp == null)
            {
                return "";
            }
            int nSumType = ((OZVectorShape)m_pComp).getPivotSummaryType();

            switch (nSumType)
            {
                case (OZVectorShape.SUMMARY_TYPE_SUM):
                    {
                        return "Sum";
                    }
                case (OZVectorShape.SUMMARY_TYPE_MAX):
                    {
                        return "Max";
                    }
                case (OZVectorShape.SUMMARY_TYPE_MIN):
                    {
                        return "Min";
                    }
                case (OZVectorShape.SUMMARY_TYPE_AVG):
                    {
                        return "Avg";
                    }
                // Any value outside the four listed cases is reported as "Default".
                default:
                    {
                        return "Default";
                    }
            }
        }

        public void SetPivotSummaryType(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_SET_CALL);
            str = EBrowserTypes.CMD_Check_String(str);
            System.String a = str;

            // Unlike SetBlankType, an unmatched name is not ignored. It falls to the else branch
            // and sets SUMMARY_TYPE_DEFAULT, so the getter's "Default", an empty string or a
            // misspelling all select the default type.
            if (a.CompareTo("Sum") == 0)
            {
                ((OZVectorShape)m_pComp).setPivotSummaryType(OZVectorShape.SUMMARY_TYPE_SUM);
            }
            else if (a.CompareTo("Max") == 0)
            {
                ((OZVectorShape)m_pComp).setPivotSummaryType(OZVectorShape.SUMMARY_TYPE_MAX);
            }
            else if (a.CompareTo("Min") == 0)
            {
                ((OZVectorShape)m_pComp).setPivotSummaryType(OZVectorShape.SUMMARY_TYPE_MIN);
            }
            else if (a.CompareTo("Avg") == 0)
            {
                ((OZVectorShape)m_pComp).setPivotSummaryType(OZVectorShape.SUMMARY_TYPE_AVG);
            }
            else
            {
                ((OZVectorShape)m_pComp).setPivotSummaryType(OZVectorShape.SUMMARY_TYPE_DEFAULT);
            }
        }
    }
}
