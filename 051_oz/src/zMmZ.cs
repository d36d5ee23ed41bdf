using System.Text;

using oz.viewer.doc;

using common.io;

/// <summary>
/// Memo label the user types on a page (type 80), written back as an OZMEMOLABEL element whose text is the caption. Once the document protects memos, a memo whose last edit revision the document
/// refuses cannot be moved, edited or changed.
/// </summary>
internal class zMmZ : zSmZ {
    private const  string TAG_NAME  = "OZMEMOLABEL";

    public  const  string xQQbQ     = "NOMARGINLEFT";
    public  const  string xRQbQ     = "NOMARGINTOP";

    private bool          m_bProtected = false;

    public zMmZ(zbmZ p) : base(p) {
        setEditable(true);
        setMovable(true);
        setChangeable(true);
        setFontSize(10);
        setPType(1);
        // The allowed paint types, with "#%$oz*&^" separating the entries.
        setPTypeAllowString("1#%$oz*&^2#%$oz*&^3#%$oz*&^7#%$oz*&^9#%$oz*&^10#%$oz*&^8");
        setType(80);

        m_bProtected = false;

        // Start at revision zero so a memo with no document still has a defined value;
        // UpdateLastRevision overrides it only when protection is on.
        setLastEditRevision(0);
        UpdateLastRevision();
    }

    public zMmZ(zbmZ p, CJDataInputStream ins, int version) : this(p, ins, version, null) {
    }

    public zMmZ(zbmZ p, CJDataInputStream ins, int version, z4uZ<zSxZ> props) : base(p, ins, version, props) {
        if (props == null) {
            // Streams older than 7083 carry no revision field, so reading one would consume the
            // next object's data.
            if (version >= 7083) {
                setLastEditRevision((int)ins.readInt());
            }
            else {
                setLastEditRevision(0);
            }
        }
        else {
            // Property input without the revision key falls back to zero.
            if (!xmKbQ.ContainKey(xeKbQ)) {
                setLastEditRevision(0);
            }
        }
        // Runs after the revision is known, since protection depends on it.
        CheckMemo();
    }

    private void AddAttr(string name, StringBuilder sb) {
        sb.Append(" ");
        sb.Append(name);
        sb.Append("=");
        sb.Append("\"");
        sb.Append(zamZ.convertREF(getAttr(name).toString()));
        sb.Append("\"");
    }

    private void AddNoMargin(StringBuilder sb, zVmZ pPage) {
        sb.Append(" ");
        sb.Append(xQQbQ);
        sb.Append("=");
        sb.Append("\"");
        // Offset from the left page margin, e.g. a left of 120 with a margin of 20 gives 100.
        double offsetL  = xCibQ - pPage.GetReportInformation().GetReportMargin().xCibQ;
        sb.Append(offsetL._toString());
        sb.Append("\"");
        sb.Append(" ");
        sb.Append(xRQbQ);
        sb.Append("=");
        sb.Append("\"");
        double offsetT  = xEibQ - pPage.GetReportInformation().GetReportMargin().xEibQ;
        sb.Append(offsetT._toString());
        sb.Append("\"");
    }

    public  string GetXmlString(zVmZ pPage) {
        StringBuilder sb = new StringBuilder();
        sb.Append("<");
        sb.Append(TAG_NAME);
        AddNoMargin(sb, pPage);
        AddAttr("NAME", sb);
        AddAttr("LEFT", sb);
        AddAttr("TOP", sb);
        AddAttr("WIDTH", sb);
        AddAttr("HEIGHT", sb);
        AddAttr("MOVABLE", sb);
        AddAttr("EDITABLE", sb);
        AddAttr("CHANGEABLE", sb);
        AddAttr("VALIGN", sb);
        AddAttr("HALIGN", sb);
        AddAttr("AUTOSIZE", sb);
        AddAttr("WORDWRAP", sb);
        AddAttr("WORDWRAPTYPE", sb);
        AddAttr("WRAPSPACE", sb);
        AddAttr("CRLFTOLF", sb);
        AddAttr("FGCOLOR", sb);
        AddAttr("BGCOLOR", sb);
        AddAttr("FRAMECOLORLEFT", sb);
        AddAttr("FRAMECOLORRIGHT", sb);
        AddAttr("FRAMECOLORTOP", sb);
        AddAttr("FRAMECOLORBOTTOM", sb);
        AddAttr("DRAWTOP", sb);
        AddAttr("DRAWBOTTOM", sb);
        AddAttr("DRAWLEFT", sb);
        AddAttr("DRAWRIGHT", sb);
        AddAttr("DASHLEFT", sb);
        AddAttr("DASHTOP", sb);
        AddAttr("DASHRIGHT", sb);
        AddAttr("DASHBOTTOM", sb);
        AddAttr("TRANSPARENT", sb);
        AddAttr("BackgroundAlpha", sb);
        AddAttr("FONTSIZE", sb);
        AddAttr("FONTNAME", sb);
        AddAttr("FONTSTYLE", sb);
        AddAttr("CLIP", sb);
        AddAttr("EFFECT", sb);
        AddAttr("STRETCH", sb);
        AddAttr("HSTRETCH", sb);
        AddAttr("VSTRETCH", sb);
        AddAttr("SPACING", sb);
        AddAttr("USEGRADIENT", sb);
        AddAttr("GRADIENTCOLOR", sb);
        AddAttr("GRADIENTTYPE", sb);
        AddAttr("LEFTMARGIN", sb);
        AddAttr("TOPMARGIN", sb);
        AddAttr("RIGHTMARGIN", sb);
        AddAttr("BOTTOMMARGIN", sb);
        AddAttr("MULTISCREENINPUTTYPE", sb);
        AddAttr("PAINTTYPE", sb);
        AddAttr("IMGSTYLE", sb);
        AddAttr("STYLE", sb);
        AddAttr("DATAGAP", sb);
        AddAttr("DATAPOSITION", sb);
        AddAttr("MARGIONS", sb);
        AddAttr("H_ALIGNMENT", sb);
        AddAttr("SCALE", sb);
        AddAttr("APRINTSCALE", sb);
        AddAttr("RATIO", sb);
        AddAttr("BARCODE_ROTATION", sb);
        AddAttr("CAPTION", sb);
        AddAttr("TEXTGAP", sb);
        AddAttr("TEXTPOSITION", sb);
        AddAttr("BARCODE_ERROROPTION", sb);
        AddAttr("PDF417_ROWNUM", sb);
        AddAttr("PDF417_COLNUM", sb);
        AddAttr("PDF417_ECC", sb);
        AddAttr("PDF417_XSCALE", sb);
        AddAttr("PDF417_YSCALE", sb);
        AddAttr("QR_ENCODING", sb);
        AddAttr("QR_ECC", sb);
        AddAttr("QR_MARGIN", sb);
        AddAttr("DM_ENCODING", sb);
        AddAttr("DM_MARGIN", sb);
        AddAttr("NOPRINT", sb);
        AddAttr("EXPORT", sb);
        sb.Append(" LASTEDITREVISION=\"");
        sb.Append(getLastEditRevision());
        sb.Append("\"");
        sb.Append(">");
        // The caption becomes the element text, escaped like the attribute values.
        sb.Append(zamZ.convertREF(getCaption()));
        sb.Append("</" + TAG_NAME + ">");
        return sb.ToString();
    }

    public override bool isMovable() {
        if (m_bProtected) {
            return false;
        }
        return base.isMovable();
    }
    public override bool isEditable() {
        if (m_bProtected) {
            return false;
        }
        return base.isEditable();
    }
    public override bool isChangeable() {
        if (m_bProtected) {
            return false;
        }
        return base.isChangeable();
    }

    public override bool setAttr(string name, string v) {
        // Intercepted so the revision is never stored as a plain attribute and the protection flag
        // follows every change to it.
        if (name.equals("LASTEDITREVISION")) {
            setLastEditRevision(v._ttoi());
            CheckMemo();
            return true;
        }
        return base.setAttr(name, v);
    }

    public override void writeMe(CJDataOutputStream os, int version) {
        base.writeMe(os, version);
        // Written after the base fields, matching the read order in the stream constructor for
        // version 7083 and later.
        os.writeInt(getLastEditRevision());
    }

    public override void UpdateLastRevision() {
        OZCViewerReportDoc pDoc = xmjbQ.GetReportDoc();
        if (pDoc == null) {
            return;
        }
        if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(false)) {
            // A new or updated memo belongs to the next revision, one past the recorded input
            // history count (three recorded revisions give 4).
            int LastRevision = pDoc.m_InputHistoryRevisions.GetCount() + 1;
            setLastEditRevision(LastRevision);
        }
    }

    private void CheckMemo() {
        OZCViewerReportDoc pDoc = xmjbQ.GetReportDoc();
        if (pDoc == null) {
            return;
        }
        m_bProtected = false;
        if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(true)) {
            // Protected when the document refuses edits to the stored revision; re-evaluated from
            // scratch so a lowered revision can clear the flag.
            m_bProtected = !xmjbQ.CheckRevision_ProtectEdits(getLastEditRevision());
        }
    }
}
