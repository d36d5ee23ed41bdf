/// <summary>
/// Assembles one paragraph: a ParaHeader with ParaText, ParaCharShape and ParaLineSeg records under
/// it, a SectionDefineCtrl with its SectionDetail, and two control lists. Each add method sets a
/// control id and ORs a bit into the header's control mask. Inline controls also append a 16-byte
/// block to the text, which updates the header's data length. writeToStream decides whether this is
/// the section paragraph, then writes the header, text, char shape and line segment records, then
/// the section records when that applies, then the header/footer controls and the other controls,
/// each control followed by its children.
/// </summary>
internal class SectionParagraph : StreamWritable
{
    private ParaHeader paraHeader = null;
    private ParaText paraText = null;
    private ParaCharShape paraCharShape = null;
    private ParaLineSeg paraLineSeg = null;
    private SectionDefineCtrl sectionDefine = null;
    private SectionDetail sectionDetail = null;

    /// <summary>
    /// index 0, together with paraHeader.XmRbq() returning 0, makes writeToStream treat this as the
    /// section paragraph.
    /// </summary>
    private int index = 0;
    private bool isSectionParagraph = false;

    private OZList<CtrlHeader> headerFooterCtrls = new OZList<CtrlHeader>();
    private OZList<CtrlHeader> ctrls = new OZList<CtrlHeader>();

    public SectionParagraph(HwpRecord parent)
    {
        paraHeader = new ParaHeader(parent);
        paraText = new ParaText(paraHeader);
        paraCharShape = new ParaCharShape(paraHeader);
        paraLineSeg = new ParaLineSeg(paraHeader);
        sectionDefine = new SectionDefineCtrl(paraHeader);
        sectionDetail = new SectionDetail(sectionDefine);

        isSectionParagraph = false;
    }

    public SectionParagraph()
    {
        // Builds the same tree, with no parent above the header.
        paraHeader = new ParaHeader(null);
        paraText = new ParaText(paraHeader);
        paraCharShape = new ParaCharShape(paraHeader);
        paraLineSeg = new ParaLineSeg(paraHeader);
        sectionDefine = new SectionDefineCtrl(paraHeader);
        sectionDetail = new SectionDetail(sectionDefine);

        isSectionParagraph = false;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        int i = 0;
        // Either this check or setSectionParagraph(true) turns on the section path; nothing here
        // turns it back off.
        if (index == 0 && paraHeader.XmRbq() == 0)
        {
            isSectionParagraph = true;
        }

        if (isSectionParagraph)
        {
            byte[] bcde = {0x02, 0x00, 0x64, 0x63, 0x65, 0x73,
                           0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                           0x00, 0x00, 0x02, 0x00 };

            byte[] bclo = {0x02, 0x00, 0x64, 0x6C, 0x6F, 0x63,
                           0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                           0x00, 0x00, 0x02, 0x00 };

            byte[] bhae = {0x10, 0x00, 0x64, 0x61, 0x65, 0x68,
                           0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                           0x00, 0x00, 0x10, 0x00 };


            byte[] btoo = {0x10, 0x00, 0x74, 0x6F, 0x6F, 0x66,
                           0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                           0x00, 0x00, 0x10, 0x00 };

            // Two fixed 16-byte blocks go into defined data ahead of all text added earlier, then
            // one more block for each header or footer control; controls with other ids add none.
            paraText.addDefinedData(bcde, 0, bcde.Length);
            paraText.addDefinedData(bclo, 0, bclo.Length);

            for (i = 0; i < headerFooterCtrls.GetCount(); i++)
            {
                CtrlHeader ctrl = headerFooterCtrls.GetAt(i);
                if (ctrl.XZPbq() == 0x68656164) // "head"
                {
                    paraText.addDefinedData(bhae, 0, bhae.Length);
                }
                else if (ctrl.XZPbq() == 0x666F6F74) // "foot"
                {
                    paraText.addDefinedData(btoo, 0, btoo.Length);
                }
            }
            // Defined data now comes before the text, so char shape positions move by its length
            // in 16-bit units; two blocks plus one header block give 48 bytes, a shift of 24.
            paraCharShape.paddingPosition(paraText.getDefinedDataLength());
        }


        // Records are written only now, so ParaHeader's length word already includes the
        // addDefinedData calls above.
        paraHeader.writeToStream(stream);
        paraText.writeToStream(stream);
        paraCharShape.writeToStream(stream);
        paraLineSeg.writeToStream(stream);

        if (isSectionParagraph)
        {
            sectionDefine.writeToStream(stream);
            sectionDetail.writeToStream(stream);
        }

        // Header and footer controls go before the other controls, and each is followed at once by
        // the StreamWritable items from its X1Pbq() list.
        for (i = 0; i < headerFooterCtrls.GetCount(); i++)
        {
            headerFooterCtrls.GetAt(i).writeToStream(stream);
            OZList<StreamWritable> list = headerFooterCtrls.GetAt(i).X1Pbq();
            for (int n = 0; n < list.GetCount(); n++)
            {
                list.GetAt(n).writeToStream(stream);
            }
        }

        for (i = 0; i < ctrls.GetCount(); i++)
        {
            ctrls.GetAt(i).writeToStream(stream);
            OZList<StreamWritable> list = ctrls.GetAt(i).X1Pbq();
            for (int n = 0; n < list.GetCount(); n++)
            {
                list.GetAt(n).writeToStream(stream);
            }
        }
    }

    public void setLinePosition(int value)
    {
        this.paraLineSeg.setLinePosition(value);
    }

    public void addTableCtrl(GenShapeObjectCtrl ctrl)
    {
        // The 16-byte block is 8 units of text, so a table adds 8 to the header's data length;
        // 0x0800 is the same mask bit that addGSOCtrl sets.
        ctrl.setControlId(0x74626C20); // "tbl "
        this.ctrls.add(ctrl);
        this.paraHeader.setControlMask(0x00000800);

        byte[] bctrl = { 0x0b, 0x00, 0x20, 0x6C, 0x62, 0x74,
                         0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                         0x00, 0x00, 0x0b, 0x00 };

        this.paraText.addData(bctrl, 0, bctrl.Length);
    }

    public void addGSOCtrl(GenShapeObjectCtrl ctrl)
    {
        ctrl.setControlId(0x67736F20); // "gso "
        this.ctrls.add(ctrl);
        this.paraHeader.setControlMask(0x00000800);

        byte[] bctrl = { 0x0b, 0x00, 0x20, 0x6F, 0x73, 0x67,
                         0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                         0x00, 0x00, 0x0b, 0x00 };

        this.paraText.addData(bctrl, 0, bctrl.Length);
    }

    public void addAutoNoCtrl(AutoNumberCtrl ctrl)
    {
        ctrl.setControlId(0x61746E6F); // "atno"
        this.ctrls.add(ctrl);
        this.paraHeader.setControlMask(0x00040000);

        byte[] bctrl = { 0x12, 0x00, 0x6F, 0x6E, 0x74, 0x61,
                         0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                         0x00, 0x00, 0x12, 0x00 };

        this.paraText.addData(bctrl, 0, bctrl.Length);
    }

    public void addBeginFieldCtrl(FieldStartCtrl ctrl, int fieldId)
    {
        // A field start adds 16 bytes: a 0x0003 unit, four bytes of fieldId from
        // zyuZ.intToByteArray, eight zero bytes and another 0x0003 unit.
        byte[] b = new byte[2] { 0x03, 0x00 };
        byte[] adder = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        ctrl.setControlId(fieldId);
        this.ctrls.add(ctrl);
        this.paraHeader.setControlMask(0x00000008);

        this.paraText.addData(b, 0, b.Length);
        this.paraText.addData(zyuZ.intToByteArray(fieldId), 0, 4);
        this.paraText.addData(adder, 0, adder.Length);
        this.paraText.addData(b, 0, b.Length);
    }

    public void addEndFieldCtrl(FieldStartCtrl ctrl, int fieldId)
    {
        // Follows addBeginFieldCtrl, but with 0x0004 in place of 0x0003 and mask bit 0x10 in place
        // of 0x08.
        byte[] b = new byte[2] { 0x04, 0x00 };
        byte[] adder = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        ctrl.setControlId(fieldId);
        this.paraHeader.setControlMask(0x00000010);

        this.paraText.addData(b, 0, b.Length);
        this.paraText.addData(zyuZ.intToByteArray(fieldId), 0, 4);
        this.paraText.addData(adder, 0, adder.Length);
        this.paraText.addData(b, 0, b.Length);
    }

    public void addPageHeaderCtrl(HeaderFooterCtrl ctrl)
    {
        // Header and footer controls add no text here; their blocks go into defined data only when
        // writeToStream takes the section path.
        ctrl.setControlId(0x68656164); // "head"
        this.headerFooterCtrls.add(ctrl);
        this.paraHeader.setControlMask(0x00010000);
    }

    public void addPageFooterCtrl(HeaderFooterCtrl ctrl)
    {
        ctrl.setControlId(0x666F6F74); // "foot"
        this.headerFooterCtrls.add(ctrl);
        this.paraHeader.setControlMask(0x00010000);
    }

    public ParaHeader XGvbq()
    {
        return this.paraHeader;
    }

    public ParaText XFLbq()
    {
        return this.paraText;
    }

    public ParaCharShape XALbq()
    {
        return this.paraCharShape;
    }

    public ParaLineSeg getParaLineSeg()
    {
        return this.paraLineSeg;
    }

    public SectionDetail XELbq()
    {
        return this.sectionDetail;
    }

    public SectionDefineCtrl XDLbq()
    {
        return this.sectionDefine;
    }

    public CtrlHeader getLastCtrl()
    {
        // Needs at least one control added through addTableCtrl, addGSOCtrl, addAutoNoCtrl or
        // addBeginFieldCtrl; field ends and header/footer controls are not in this list.
        return this.ctrls.GetAt(this.ctrls.GetCount() - 1);
    }

    /// <summary>
    /// Only 0 matters to writeToStream; any other value leaves section detection to
    /// setSectionParagraph.
    /// </summary>
    public void setIndex(int value)
    {
        this.index = value;
    }

    public void setSectionParagraph(bool isSectionParagraph)
    {
        this.isSectionParagraph = isSectionParagraph;
    }
}
