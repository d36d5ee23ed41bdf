/*
 * Models a memo arrow on a report page that can be written as an XML tag, read from and written to
 * a binary stream, and locked against editing. Each arrow stores a last edit revision. CheckMemo
 * compares it with the document's protection settings and sets m_bProtected, which makes the move,
 * edit and change checks return false. The revision is set at construction, when loading from a
 * stream, or through setAttr, and every path except the plain constructor runs CheckMemo
 * afterwards.
 */
using System.Text;
using System.Windows.Controls;

using oz.viewer.doc;


using common.io;

internal class OZCMemoArrow : zXlZ {
    private const  string TAG_NAME  = "OZMEMOARROW";
    private const  string SPACE     = " ";
    private const  string EQUAL     = "=";
    private const  string QUOTE     = "\"";

    public  const  string xQQbQ     = "NOMARGINLEFT";
    public  const  string xRQbQ     = "NOMARGINTOP";
        
    private bool          m_bProtected = false;

    /// <summary>
    /// The revision starts at 0. UpdateLastRevision may then replace it with the next history
    /// revision number.
    /// </summary>
    public OZCMemoArrow(OZContainer p) : base(p) {
        setMovable(true);
        setChangeable(true);
            
        setLineType(4);
        setType(86);

        m_bProtected = false;

        setLastEditRevision(0);
        UpdateLastRevision();
    }

    /// <summary>
    /// Appends ` name="value"`, with the value taken from getAttr and passed through
    /// OZXmlUtil.convertREF.
    /// </summary>
    private void AddAttr(string name, StringBuilder sb) {
        sb.Append(" ");
        sb.Append(name);
        sb.Append("=");
        sb.Append("\"");
        sb.Append(OZXmlUtil.convertREF(getAttr(name).toString()));
        sb.Append("\"");
    }

    /// <summary>
    /// Writes the position relative to the report margin. For example, xCibQ 120 with a margin
    /// xCibQ of 20 gives 100 under NOMARGINLEFT, and xEibQ is handled the same way for NOMARGINTOP.
    /// </summary>
    private void AddNoMargin(StringBuilder sb, OZPage pPage) {
        sb.Append(" ");
        sb.Append(xQQbQ);
        sb.Append("=");
        sb.Append("\"");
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

    /// <summary>
    /// The element has no children: the margin offsets come first, then the fixed attribute list in
    /// order, then LASTEDITREVISION taken from the field rather than from getAttr, and then the
    /// closing tag.
    /// </summary>
    public  string GetXmlString(OZPage pPage) {
        StringBuilder sb = new StringBuilder();
        sb.Append("<");
        sb.Append(TAG_NAME);
        AddNoMargin(sb, pPage);
        AddAttr("NAME"                        , sb);
        AddAttr("LEFT"                        , sb);
        AddAttr("TOP"                         , sb);
        AddAttr("WIDTH"                       , sb);
        AddAttr("HEIGHT"                      , sb);
        AddAttr("MOVABLE"                     , sb);
        AddAttr("EDITABLE"                    , sb);
        AddAttr("CHANGEABLE"                  , sb);
        AddAttr("DASH"                        , sb);
        AddAttr("GAP"                         , sb);
        AddAttr("THICKNESS"                   , sb);
        AddAttr("LINETYPE"                    , sb);
        AddAttr("FRAMECOLOR"                  , sb);
        AddAttr("ARROWDIRECT"                 , sb);
        AddAttr("ARROWARROWSIZE"              , sb);
        AddAttr("ARROWTYPE"                   , sb);
        AddAttr("TOOLTIPTEXT"                 , sb);
        AddAttr("MULTISCREENINPUTTYPE"        , sb);
        AddAttr("NOPRINT"                     , sb);
        AddAttr("EXPORT"                      , sb);
        sb.Append(" LASTEDITREVISION=\"");
        sb.Append(getLastEditRevision());
        sb.Append("\"");
        sb.Append(">");
        sb.Append("</" + TAG_NAME + ">");
        return sb.ToString(); 
    }

    public OZCMemoArrow(OZContainer p, CJDataInputStream ins, int version) : this(p, ins, version, null) {
    }

    /// <summary>
    /// With no props, the revision is read from the stream only when version is 7083 or higher;
    /// older streams get 0. With props, the revision is reset to 0 only when xmKbQ lacks xeKbQ.
    /// CheckMemo runs last so that protection reflects the loaded revision.
    /// </summary>
    public OZCMemoArrow(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props) {
        if (props == null) {
            if (version >= 7083) {
                setLastEditRevision((int)ins.readInt());
            }
            else {
                setLastEditRevision(0);
            }
        }
        else {
            if (!xmKbQ.ContainKey(xeKbQ)) {
                setLastEditRevision(0);
            }
        }
        CheckMemo();
    }

    /// <summary>
    /// While protected, the arrow is locked; otherwise the base class decides.
    /// </summary>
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

    /// <summary>
    /// LASTEDITREVISION is handled here because protection depends on it, so CheckMemo must run
    /// again. Other names go to the base class.
    /// </summary>
    public override bool setAttr(string name, string v) {
        if (name.equals("LASTEDITREVISION")) {
            setLastEditRevision(v._ttoi());
            CheckMemo();
            return true;
        }
        return base.setAttr(name, v);
    }

    /// <summary>
    /// The revision is appended after the base fields, in the position where the stream constructor
    /// reads it.
    /// </summary>
    public override void writeMe(CJDataOutputStream os, int version) {
        base.writeMe(os, version);
        os.writeInt(getLastEditRevision());
    }

    /// <summary>
    /// When the protect-memo option is on (queried with false), the revision becomes the input
    /// history count plus one. For example, 3 recorded revisions gives 4. Without a document
    /// nothing changes.
    /// </summary>
    public override void UpdateLastRevision() {
        OZCViewerReportDoc pDoc = xmjbQ.GetReportDoc();
        if (pDoc == null) {
            return;
        }
        
        if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(false)) {
            int LastRevision = pDoc.m_InputHistoryRevisions.GetCount() + 1;
            setLastEditRevision(LastRevision);
        }
    }
    /// <summary>
    /// Without a document the flag keeps its current value. Otherwise the arrow is protected when
    /// the option is on (queried with true) and CheckRevision_ProtectEdits rejects the revision.
    /// </summary>
    private void CheckMemo() {
        OZCViewerReportDoc pDoc = xmjbQ.GetReportDoc();
        if (pDoc == null) {
            return;
        }
        
        m_bProtected = false;
        if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(true)) {
            m_bProtected = !xmjbQ.CheckRevision_ProtectEdits(getLastEditRevision());
        }
    }
}
