/*
 * Script accessors for a table component (OZTableComponent) held in m_pComp. Most flags and the
 * row count live in the component's attribute store: setters write text such as "true", "false" or
 * the decimal count through setAttr, and getters cast whatever getAttr returns to Boolean or
 * OZInteger. Border thickness, dash, dash offset and corner radius are set per side or per corner
 * through dedicated component methods, with thickness and radius converted from script values by
 * inherited helpers. The title and value lists are reached by index, and each list access is
 * preceded by a ThrowJSEventExcuteAllow call with the table-title event kind.
 */
using System;
using EBrowserTypes = zyuZ;
using OZInteger = OZWPFViewer_Lib.OZInteger;
using OZTableBodyObject = LabelComponent;

namespace oz.client.shape.cmd
{
    class OZCTableCmd : OZCCompCmd
    {
        public OZCTableCmd(Object obj)
            : base(obj)
        {
        }

        public OZCTableCmd()
        {
        }

        public int GetRowCount()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            // The attribute comes back as an object that is cast to OZInteger and unwrapped with
            // intValue. The attribute store therefore has to turn the text written by SetRowCount
            // back into an OZInteger for the cast to succeed.
            Object a = ((OZTableComponent)m_pComp).getAttr("ROWCOUNT");
            return ((OZInteger)a).intValue();
        }

        /// <summary>
        /// The count is written as its decimal text, so SetRowCount(12) stores "12" under ROWCOUNT.
        /// No range check is made here, so zero or negative counts are passed on as text too.
        /// </summary>
        public void SetRowCount(int i)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setAttr("ROWCOUNT", "" + i);
        }

        public Boolean IsFixRow()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // Flags are written as "true" or "false" strings but read back with a direct Boolean
            // cast. For ISFIXFORM and the other flag keys below, getAttr must return a boxed
            // Boolean for the cast to succeed.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("ISFIXFORM"));
        }

        public void SetFixRow(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            // Both branches write a literal string rather than converting b, and every attribute
            // flag setter in this class uses the same two-branch pattern.
            if (b)
            {
                ((OZTableComponent)m_pComp).setAttr("ISFIXFORM", "true");
            }
            else
            {
                ((OZTableComponent)m_pComp).setAttr("ISFIXFORM", "false");
            }
        }

        public Boolean IsShowRowNumber()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // The getter reads the SHOWCOUNT attribute directly. SetShowRowNumber below instead
            // goes through the component's own SetShowRowNumber method rather than setAttr.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("SHOWCOUNT")); ;
        }

        public void SetShowRowNumber(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).SetShowRowNumber(b);
        }

        public Boolean IsShowTitle()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // The ShowTitle property is stored under the key HAVETITLE.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("HAVETITLE"));
        }

        public void SetShowTitle(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            if (b)
            {
                ((OZTableComponent)m_pComp).setAttr("HAVETITLE", "true");
            }
            else
            {
                ((OZTableComponent)m_pComp).setAttr("HAVETITLE", "false");
            }
        }

        public Boolean IsFixTitle()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // FixTitle is stored under FIXTITLE, and its setter below writes the same key.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("FIXTITLE"));
        }

        public void SetFixTitle(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            if (b)
            {
                ((OZTableComponent)m_pComp).setAttr("FIXTITLE", "true");
            }
            else
            {
                ((OZTableComponent)m_pComp).setAttr("FIXTITLE", "false");
            }
        }

        public Boolean IsEvenRowsInGrouping()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // EvenRowsInGrouping is stored under EVENHEIGHTATGROUPING, and the setter below must
            // use that same key.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("EVENHEIGHTATGROUPING"));
        }

        public void SetEvenRowsInGrouping(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            if (b)
            {
                ((OZTableComponent)m_pComp).setAttr("EVENHEIGHTATGROUPING", "true");
            }
            else
            {
                ((OZTableComponent)m_pComp).setAttr("EVENHEIGHTATGROUPING", "false");
            }
        }

        public Boolean IsEmptyLabelToPageEnd()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // EmptyLabelToPageEnd uses the key of the same spelling, EMPTYLABELTOPAGEEND.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("EMPTYLABELTOPAGEEND"));
        }

        public void SetEmptyLabelToPageEnd(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            if (b)
            {
                ((OZTableComponent)m_pComp).setAttr("EMPTYLABELTOPAGEEND", "true");
            }
            else
            {
                ((OZTableComponent)m_pComp).setAttr("EMPTYLABELTOPAGEEND", "false");
            }
        }

        public Boolean IsFixPosition()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // FixPosition is stored under TABLEFIXEDPOS.
            return (Boolean)(((OZTableComponent)m_pComp).getAttr("TABLEFIXEDPOS"));
        }

        public void SetFixPosition(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            if (b)
            {
                ((OZTableComponent)m_pComp).setAttr("TABLEFIXEDPOS", "true");
            }
            else
            {
                ((OZTableComponent)m_pComp).setAttr("TABLEFIXEDPOS", "false");
            }
        }

        public String GetODIName()
        {
            if (m_pComp == null)
            {
                return "";
            }
            // The ODI and data source names come from the component's own getters rather than from
            // the attribute store.
            return ((OZTableComponent)m_pComp).getODIName();
        }

        public void SetODIName(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZTableComponent)m_pComp).setODIName(str);
        }

        public String GetDataSetName()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getDataSourceName();
        }

        public void SetDataSetName(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
        }

        public Boolean IsAutoSize()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // Auto size is the only flag here whose getter and setter both use direct component
            // methods instead of getAttr and setAttr.
            return ((OZTableComponent)m_pComp).isAutoSize();
        }

        public void SetAutoSize(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setAutoSize(b);
        }

        /// <summary>
        /// Border getters return the value's text (XJnq), while the setters accept any script
        /// value and convert it with ChangeVariantToBorderThick. Reading and writing back therefore
        /// passes through that text form.
        /// </summary>
        public String GetLeftBorderThickness()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderLeft().XJnq();
        }

        public void SetLeftBorderThickness(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderLeft(ChangeVariantToBorderThick(v));
        }

        public String GetTopBorderThickness()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderTop().XJnq();
        }

        public void SetTopBorderThickness(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderTop(ChangeVariantToBorderThick(v));
        }

        public String GetRightBorderThickness()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderRight().XJnq();
        }

        public void SetRightBorderThickness(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderRight(ChangeVariantToBorderThick(v));
        }

        public String GetBottomBorderThickness()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderBottom().XJnq();
        }

        public void SetBottomBorderThickness(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderBottom(ChangeVariantToBorderThick(v));
        }

        public String GetLeftBorderDash()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderDashLeft().XJnq();
        }

        public void SetLeftBorderDash(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            // Each dash setter builds a new OZStrokeDash from the checked string. The matching
            // getter returns the stored object's XJnq text, so dash patterns are both read and
            // written as text.
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZTableComponent)m_pComp).setBorderDashLeft(new OZStrokeDash(str));
        }

        public String GetTopBorderDash()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderDashTop().XJnq();
        }

        public void SetTopBorderDash(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZTableComponent)m_pComp).setBorderDashTop(new OZStrokeDash(str));
        }

        public String GetRightBorderDash()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderDashRight().XJnq();
        }

        public void SetRightBorderDash(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZTableComponent)m_pComp).setBorderDashRight(new OZStrokeDash(str));
        }

        public String GetBottomBorderDash()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderDashBottom().XJnq();
        }

        public void SetBottomBorderDash(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZTableComponent)m_pComp).setBorderDashBottom(new OZStrokeDash(str));
        }

        public double GetLeftBorderDashOffset()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            // Dash offsets travel as plain doubles in both directions with no conversion. The
            // region gap accessors, by contrast, pass through ConvertUnitToPixel and
            // ConvertPixelToUnit.
            return ((OZTableComponent)m_pComp).getBorderDashOffsetLeft();
        }

        public void SetLeftBorderDashOffset(double f)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderDashOffsetLeft(f);
        }

        public double GetTopBorderDashOffset()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            return ((OZTableComponent)m_pComp).getBorderDashOffsetTop();
        }

        public void SetTopBorderDashOffset(double f)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderDashOffsetTop(f);
        }

        public double GetRightBorderDashOffset()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            return ((OZTableComponent)m_pComp).getBorderDashOffsetRight();
        }

        public void SetRightBorderDashOffset(double f)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderDashOffsetRight(f);
        }

        public double GetBottomBorderDashOffset()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            return ((OZTableComponent)m_pComp).getBorderDashOffsetBottom();
        }

        public void SetBottomBorderDashOffset(double f)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderDashOffsetBottom(f);
        }

        public String GetBorderType()
        {
            if (m_pComp == null)
            {
                return "";
            }
            String str = "";
            // Outer line types 0, 1 and 2 map to "None", "AllPages" and "ByPage". Any other value
            // leaves str empty, which is the same result a missing component gives.
            // getOuterLineType is called again for each comparison.
            if (((OZTableComponent)m_pComp).getOuterLineType() == 0)
            {
                str = "None";
            }
            else if (((OZTableComponent)m_pComp).getOuterLineType() == 1)
            {
                str = "AllPages";
            }
            else if (((OZTableComponent)m_pComp).getOuterLineType() == 2)
            {
                str = "ByPage";
            }
            return str;
        }

        public void SetBorderType(String bordertype)
        {
            if (m_pComp == null)
            {
                return;
            }
            bordertype = EBrowserTypes.CMD_Check_String(bordertype);
            System.String str = bordertype;
            // Names are matched with CompareNoCase in the order None, AllPages, ByPage. An
            // unmatched name leaves the outer line type unchanged, so writing back a "" that
            // GetBorderType returned has no effect.
            if (EBrowserTypes.CompareNoCase(str, "None") == 0)
            {
                ((OZTableComponent)m_pComp).setOuterLineType(0);
            }
            else if (EBrowserTypes.CompareNoCase(str, "AllPages") == 0)
            {
                ((OZTableComponent)m_pComp).setOuterLineType(1);
            }
            else if (EBrowserTypes.CompareNoCase(str, "ByPage") == 0)
            {
                ((OZTableComponent)m_pComp).setOuterLineType(2);
            }
        }

        public int GetTableTitleCount()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            ((OZTableComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_TABLE_TITLE);
            // The event check runs before the title list is fetched, and the count is that list's
            // size(). GetTableValueCount, GetTableValue and RemoveTableValue check the same
            // table-title event kind.
            return ((OZTableComponent)m_pComp).GetTableTitles().size();
        }

        public int GetTableValueCount()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            ((OZTableComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_TABLE_TITLE);
            // This counts the body list from GetTableValues, which is the list that GetTableValue
            // indexes into and RemoveTableValue removes from.
            return ((OZTableComponent)m_pComp).GetTableValues().size();
        }

        public Object GetTableTitle(int nIndex)
        {
            if (m_pComp == null)
            {
                return null;
            }

            ((OZTableComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_TABLE_TITLE);
            // The index is compared with GetTableTitleCount, which repeats the event check. An
            // index at or past the count returns null: with 3 titles, index 3 gives null and index
            // 2 gives the last title.
            if (nIndex < GetTableTitleCount())
            {
                // The title is returned as the script wrapper from GetIDispatchImpl(true), not as
                // the component object itself.
                return ((OZTableComponent)m_pComp).GetTableTitles().get(nIndex).GetIDispatchImpl(true); ;
            }
            return null;
        }

        public Object GetTableValue(int nIndex)
        {
            if (m_pComp == null)
            {
                return null;
            }

            ((OZTableComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_TABLE_TITLE);
            if (nIndex < GetTableValueCount())
            {
                // Value entries are cast to LabelComponent, used here as OZTableBodyObject, before
                // their script wrapper is requested.
                return ((OZTableBodyObject)((OZTableComponent)m_pComp).GetTableValues().get(nIndex)).GetIDispatchImpl(true); ;
            }
            return null;
        }

        /// <summary>
        /// nIndex is handed to removeBody as given, and the table-title event check is the only
        /// step before it.
        /// </summary>
        public void RemoveTableValue(int nIndex)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow((int)E_JSEvent.E_JSEVT_TABLE_TITLE);

            ((OZTableComponent)m_pComp).removeBody(nIndex);
        }

        /// <summary>
        /// These two accessors test m_pComp != null instead of returning early, giving 0 or a no-op
        /// when there is no component.
        /// </summary>
        public int GetEmptyTableRowCount()
        {
            if (m_pComp != null)
            {
                return ((OZTableComponent)m_pComp).GetEmptyTableRowCount();
            }
            return 0;
        }

        public void SetEmptyTableRowCount(int i)
        {
            if (m_pComp != null)
            {
                ((OZTableComponent)m_pComp).SetEmptyTableRowCount(i);
            }
        }


        public String GetTopLeftBorderRadius()
        {
            if (m_pComp == null)
            {
                return "";
            }
            // Corner radii follow the thickness pattern, with one method pair per corner. Getters
            // return XJnq text, and setters convert the script value with
            // ChangeVariantToBorderRadius.
            return ((OZTableComponent)m_pComp).getBorderRadiusTopLeft().XJnq();
        }

        public void SetTopLeftBorderRadius(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderRadiusTopLeft(ChangeVariantToBorderRadius(v));
        }

        public String GetTopRightBorderRadius()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderRadiusTopRight().XJnq();
        }

        public void SetTopRightBorderRadius(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderRadiusTopRight(ChangeVariantToBorderRadius(v));
        }

        public String GetBottomRightBorderRadius()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderRadiusBottomRight().XJnq();
        }

        public void SetBottomRightBorderRadius(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderRadiusBottomRight(ChangeVariantToBorderRadius(v));
        }

        public String GetBottomLeftBorderRadius()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZTableComponent)m_pComp).getBorderRadiusBottomLeft().XJnq();
        }

        public void SetBottomLeftBorderRadius(Object v)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZTableComponent)m_pComp).setBorderRadiusBottomLeft(ChangeVariantToBorderRadius(v));
        }
    }
}
