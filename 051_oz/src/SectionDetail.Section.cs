/// <summary>
/// The records that follow a section definition control: the page definition, the footnote and
/// endnote shapes, the page border fills (both, even and odd pages) and the page backgrounds with
/// their paragraphs.
/// </summary>
internal class SectionDetail : StreamWritable
{
    private SectionDefineCtrl sectionDefine;
    private PageDef pageDef;
    private OZList<HwpListHeader> pageBackgrounds = new OZList<HwpListHeader>();

    public SectionDetail(SectionDefineCtrl sectionDefine)
    {
        this.sectionDefine = sectionDefine;
        pageDef = new PageDef(sectionDefine);
    }

    public PageDef XNLbq()
    {
        return pageDef;
    }

    /// <summary>
    /// The section definition control the records hang under.
    /// </summary>
    public HwpRecord XGvbq()
    {
        return sectionDefine;
    }

    public void setPageBackgroundApplyType(int type)
    {
        sectionDefine.setPageBackgroundApplyTypes((byte)type);
    }

    public void addPageBackgroundInfo(HwpListHeader pageBackground)
    {
        pageBackgrounds.Add(pageBackground);
    }

    /// <summary>
    /// Gives another section detail (the one its paragraph writes) this page definition and these
    /// page backgrounds.
    /// </summary>
    public void apply(SectionDetail target)
    {
        target.pageDef = pageDef;
        target.pageBackgrounds = pageBackgrounds;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        pageDef.writeToStream(stream);
        new NoteShape(sectionDefine).writeToStream(stream);
        new NoteShape(sectionDefine).writeToStream(stream);
        for (int i = 0; i < 3; i++)
        {
            new PageBorderFill(sectionDefine).writeToStream(stream);
        }
        for (int i = 0; i < pageBackgrounds.GetCount(); i++)
        {
            HwpListHeader background = pageBackgrounds.GetAt(i);
            background.writeToStream(stream);
            OZList<SectionParagraph> list = background.XYQbq();
            for (int n = 0; n < list.GetCount(); n++)
            {
                list.GetAt(n).writeToStream(stream);
            }
        }
    }

    /// <summary>
    /// The footnote (or endnote) shape: numbering properties, the suffix ')', numbering from 1, and
    /// the separator line 5 cm long, solid, thin and black.
    /// </summary>
    private class NoteShape : HwpRecord
    {
        public NoteShape(HwpRecord parent) : base(parent)
        {
            setTag(HwpRecordUtil.TAG_FOOTNOTE_SHAPE);
        }

        protected override void flush()
        {
            xJLcQ.WriteUInt32_L(0);
            xJLcQ.WriteUInt16(0);
            xJLcQ.WriteUInt16(0);
            xJLcQ.WriteUInt16(')');
            xJLcQ.WriteUInt16(1);
            xJLcQ.WriteInt32_L(14173);
            xJLcQ.WriteInt16_L(850);
            xJLcQ.WriteInt16_L(567);
            xJLcQ.WriteInt16_L(283);
            xJLcQ.WriteByte(1);
            xJLcQ.WriteByte(1);
            xJLcQ.WriteInt32_L(0);
        }
    }

    /// <summary>
    /// A page border (the three are for both, even and odd pages, in that order): properties, 5 mm
    /// gaps and no border fill.
    /// </summary>
    private class PageBorderFill : HwpRecord
    {
        public PageBorderFill(HwpRecord parent) : base(parent)
        {
            setTag(HwpRecordUtil.TAG_PAGE_BORDER_FILL);
        }

        protected override void flush()
        {
            xJLcQ.WriteUInt32_L(0);
            for (int i = 0; i < 4; i++)
            {
                xJLcQ.WriteInt16_L(1417);
            }
            xJLcQ.WriteUInt16(0);
        }
    }
}

/// <summary>
/// The page definition: paper width and height, margins (left, right, top, bottom), header, footer
/// and binding margins, then the properties (orientation in bit 0). Lengths are in HWP units; a
/// page type sets the paper size of a known paper.
/// </summary>
internal class PageDef : HwpRecord
{
    private int width = 59528;
    private int height = 84188;
    private int[] margins = { 8504, 8504, 5668, 4252 };
    private int headerMargin = 4252;
    private int footerMargin = 4252;
    private int bindingMargin;
    private int orientation;

    public PageDef(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_PAGE_DEF);
    }

    public void setWidth(int value)
    {
        width = value;
    }

    public void setHeight(int value)
    {
        height = value;
    }

    /// <summary>
    /// 0 A3, 1 A4, 2 A5, 4 B4, 5 B5, 12 tabloid, 13 letter; other types keep the size.
    /// </summary>
    public void setPageType(int type)
    {
        switch (type)
        {
            case 0: width = 84188; height = 119052; break;
            case 1: width = 59528; height = 84188; break;
            case 2: width = 41976; height = 59528; break;
            case 4: width = 72852; height = 103180; break;
            case 5: width = 51592; height = 72852; break;
            case 12: width = 79200; height = 122400; break;
            case 13: width = 61200; height = 79200; break;
        }
    }

    /// <summary>
    /// direction 1 left, 2 right, 3 top, 4 bottom.
    /// </summary>
    public void setMargin(int direction, int value)
    {
        if (direction >= 1 && direction <= 4)
        {
            margins[direction - 1] = value;
        }
    }

    public void setHeaderMargin(int value)
    {
        headerMargin = value;
    }

    public void setFooterMargin(int value)
    {
        footerMargin = value;
    }

    public void setBindingMargin(int value)
    {
        bindingMargin = value;
    }

    public void setOrientation(int value)
    {
        orientation = value;
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt32_L(width);
        xJLcQ.WriteUInt32_L(height);
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteUInt32_L(margins[i]);
        }
        xJLcQ.WriteUInt32_L(headerMargin);
        xJLcQ.WriteUInt32_L(footerMargin);
        xJLcQ.WriteUInt32_L(bindingMargin);
        xJLcQ.WriteUInt32_L(orientation & 1);
    }
}
