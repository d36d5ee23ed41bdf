/// <summary>
/// Builds the section definition control. The constructor fills defaults and sets the control id,
/// and the setters change single fields. flush writes the base CtrlHeader data first, then these
/// fields in a fixed order, followed by two zero UInt32 values.
/// </summary>
internal class SectionDefineCtrl : CtrlHeader
{
    private int properties;
    private short multiColumnSpacing;
    private short doVAlign;
    private short doHAlign;
    private int tabSpacing;
    private short paraNoShapeId;
    private short pageNo;
    private short pictureNo;
    private short tableNo;
    private short formulaNo;
    private short representLanguage;

    protected override void flush()
    {
        // Calling base first keeps the CtrlHeader fields in front of the section fields; writing
        // them afterwards would move every field that follows.
        base.flush();

        this.xJLcQ.WriteInt32_L(this.properties);
        this.xJLcQ.WriteUInt16(this.multiColumnSpacing);
        this.xJLcQ.WriteUInt16(this.doVAlign);
        this.xJLcQ.WriteUInt16(this.doHAlign);
        this.xJLcQ.WriteInt32_L(this.tabSpacing);
        this.xJLcQ.WriteUInt16(this.paraNoShapeId);
        this.xJLcQ.WriteUInt16(this.pageNo);
        this.xJLcQ.WriteUInt16(this.pictureNo);
        this.xJLcQ.WriteUInt16(this.tableNo);
        this.xJLcQ.WriteUInt16(this.formulaNo);
        // Eight zero bytes close the record whatever the other fields hold.
        this.xJLcQ.WriteUInt32_L(0);
        this.xJLcQ.WriteUInt32_L(0);
    }

    public SectionDefineCtrl(HwpRecord parent)
        : base(parent)
    {
        // setProperties(0) runs first, so no page background bits are set until
        // setPageBackgroundApplyTypes is called.
        this.setProperties(0);
        this.setMultiColumnSpacing(1134);
        this.setDoVAlign(0);
        this.setDoHAlign(0);
        this.setTabSpacing(8000);
        this.setParaNoShapeId(1);
        this.setPageNo(0);
        this.setPictureNo(0);
        this.setTableNo(0);
        this.setFormulaNo(0);
        this.setRepresentLanguage(0);
        this.setControlId(0x73656364); // "secd"
    }

    public void setProperties(int value)
    {
        this.properties = value;
    }

    public void setPageBackgroundApplyTypes(byte types)
    {
        // Clears bits 29 to 31, then stores the low three bits of types there: types 5 gives
        // 0xA0000000, and 0x0F is cut to 7. A later setProperties call replaces these bits, so
        // call setProperties first.
        this.properties &= 0x1FFFFFFF;
        this.properties |= (0x07 & types) << 29;
    }

    public void setMultiColumnSpacing(short multiColumnSpacing)
    {
        this.multiColumnSpacing = multiColumnSpacing;
    }

    public void setDoVAlign(short doVAlign)
    {
        this.doVAlign = doVAlign;
    }

    public void setDoHAlign(short doHAlign)
    {
        this.doHAlign = doHAlign;
    }

    public void setTabSpacing(int tabSpacing)
    {
        this.tabSpacing = tabSpacing;
    }

    public void setParaNoShapeId(short paraNoShapeId)
    {
        this.paraNoShapeId = paraNoShapeId;
    }

    public void setPageNo(short pageNo)
    {
        this.pageNo = pageNo;
    }

    public void setPictureNo(short pictureNo)
    {
        this.pictureNo = pictureNo;
    }

    public void setTableNo(short tableNo)
    {
        this.tableNo = tableNo;
    }

    public void setFormulaNo(short formulaNo)
    {
        this.formulaNo = formulaNo;
    }

    public void setRepresentLanguage(short representLanguage)
    {
        this.representLanguage = representLanguage;
    }
}
