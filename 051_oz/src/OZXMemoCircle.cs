/*
 * Circle-shaped memo component that can be locked against moving, editing and resizing by a
 * revision check. It writes itself as an OZMEMOCIRCLE XML element or to a binary stream. A
 * revision number travels with the shape: a new shape is stamped from the document's input
 * history, a loaded shape reads it from the stream or the property map, and setAttr can replace
 * it. After a load or a revision change, UpdateProtectState recomputes m_bProtected, which the
 * isMovable, isEditable and isChangeable overrides check before deferring to the base class.
 */
using System.Text;
using OZXCircle = ComponentOval;
using OZXContainer = OZContainer;
using OZXPage = OZPage;
using OZString = JavaStringMethods;
using OZStringUtil = zyuZ;

internal class OZXMemoCircle : OZXCircle
{
        private const string TAG_NAME = "OZMEMOCIRCLE";

        private const string SPACE = " ";

        private const string EQUAL = "=";

        private const string QUOTE = "\"";

        public const string NOMARGINLEFT = "NOMARGINLEFT";

        public const string NOMARGINTOP = "NOMARGINTOP";

        /// <summary>
        /// True while memo protection applies and the container's revision check rejects this
        /// shape's revision; it overrides the base permission flags.
        /// </summary>
        private bool m_bProtected;

        public OZXMemoCircle(OZXContainer p) : base(p)
        {
            setMovable(true);
            setChangeable(true);
            setType(84);
            m_bProtected = false;
            setLastEditRevision(0);
            // Runs after the revision is reset to 0, so without a report doc, or with memo
            // protection off, the shape keeps revision 0. With protection on and 3 recorded input
            // history revisions, the shape gets revision 4.
            UpdateLastRevision();
        }

        private void AddAttr(string name, StringBuilder sb)
        {
            sb.Append(" ");
            sb.Append(name);
            sb.Append("=");
            sb.Append("\"");
            // The attribute value is turned into a string and passed through OZXmlUtil.convertREF
            // before it is placed between the quotes.
            sb.Append(OZXmlUtil.convertREF(OZString.toString(getAttr(name))));
            sb.Append("\"");
        }

        private void AddNoMargin(StringBuilder sb, OZXPage pPage)
        {
            sb.Append(" ");
            sb.Append("NOMARGINLEFT");
            sb.Append("=");
            sb.Append("\"");
            // The offset from the report margin: with m_dLeft 120 and a left margin of 30,
            // NOMARGINLEFT gets 90, as formatted by _toString.
            double num = m_dLeft - pPage.GetReportInformation().GetReportMargin().m_dLeft;
            sb.Append(OZStringUtil._toString(num));
            sb.Append("\"");
            sb.Append(" ");
            sb.Append("NOMARGINTOP");
            sb.Append("=");
            sb.Append("\"");
            num = m_dTop - pPage.GetReportInformation().GetReportMargin().m_dTop;
            sb.Append(OZStringUtil._toString(num));
            sb.Append("\"");
        }

        public string GetXmlString(OZXPage pPage)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("<");
            stringBuilder.Append("OZMEMOCIRCLE");
            AddNoMargin(stringBuilder, pPage);
            AddAttr("NAME", stringBuilder);
            AddAttr("LEFT", stringBuilder);
            AddAttr("TOP", stringBuilder);
            AddAttr("WIDTH", stringBuilder);
            AddAttr("HEIGHT", stringBuilder);
            AddAttr("MOVABLE", stringBuilder);
            AddAttr("EDITABLE", stringBuilder);
            AddAttr("CHANGEABLE", stringBuilder);
            AddAttr("BGCOLOR", stringBuilder);
            AddAttr("TRANSPARENT", stringBuilder);
            AddAttr("FRAMECOLOR", stringBuilder);
            AddAttr("THICKNESS", stringBuilder);
            AddAttr("TOOLTIPTEXT", stringBuilder);
            AddAttr("MULTISCREENINPUTTYPE", stringBuilder);
            AddAttr("NOPRINT", stringBuilder);
            AddAttr("EXPORT", stringBuilder);
            // Written from the integer field rather than through AddAttr, so getAttr plays no part
            // in this attribute.
            stringBuilder.Append(" LASTEDITREVISION=\"");
            stringBuilder.Append(getLastEditRevision());
            stringBuilder.Append("\"");
            // The element has no children and is closed with an explicit end tag.
            stringBuilder.Append(">");
            stringBuilder.Append("</OZMEMOCIRCLE>");
            return OZString.toString(stringBuilder);
        }

        public OZXMemoCircle(OZXContainer p, common.io.CJDataInputStream ins, int version) : this(p, ins, version, null)
        {
        }

        public OZXMemoCircle(OZXContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
        {
            if (props == null)
            {
                // Without a property map, the revision is a raw int that follows the base data,
                // which matches the order writeMe uses. Streams below version 7083 carry no
                // revision, so 0 is used.
                if (version >= 7083)
                {
                    setLastEditRevision(ins.readInt());
                }
                else
                {
                    setLastEditRevision(0);
                }
            }
            else if (!m_pProps.ContainKey(KEY_LASTEDITREVISION))
            {
                setLastEditRevision(0);
            }
            // Runs last, once the revision is final. If the container has no report doc,
            // m_bProtected keeps its default of false.
            UpdateProtectState();
        }

        public override bool isMovable()
        {
            if (m_bProtected)
            {
                return false;
            }
            return base.isMovable();
        }

        public override bool isEditable()
        {
            if (m_bProtected)
            {
                return false;
            }
            return base.isEditable();
        }

        public override bool isChangeable()
        {
            if (m_bProtected)
            {
                return false;
            }
            return base.isChangeable();
        }

        public override bool setAttr(string name, string v)
        {
            // LASTEDITREVISION is handled here and is not passed to the base class. The text is
            // parsed with _ttoi, and protection is recomputed at once so that the permission
            // checks see the new revision.
            if (OZString.equals(name, "LASTEDITREVISION"))
            {
                setLastEditRevision(OZStringUtil._ttoi(v));
                UpdateProtectState();
                return true;
            }
            return base.setAttr(name, v);
        }

        public override void writeMe(common.io.CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            os.writeInt(getLastEditRevision());
        }

        public override void UpdateLastRevision()
        {
            oz.viewer.doc.OZCViewerReportDoc pDoc = m_pContainer.GetReportDoc();
            if (pDoc == null)
            {
                return;
            }
            // Uses IsProtectMemo(false), so the ignore setting is not consulted when a revision is
            // stamped, unlike in UpdateProtectState.
            if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(false))
            {
                int num = pDoc.m_InputHistoryRevisions.GetCount() + 1;
                setLastEditRevision(num);
            }
        }

        private void UpdateProtectState()
        {
            oz.viewer.doc.OZCViewerReportDoc pDoc = m_pContainer.GetReportDoc();
            if (pDoc == null)
            {
                return;
            }
            // Reset before the check so that turning protection off unlocks a shape that was
            // locked.
            m_bProtected = false;
            if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(true))
            {
                // IsProtectMemo(true) also honours the ignore setting. When protection applies,
                // the shape is locked if CheckRevision_ProtectEdits returns false for its
                // revision.
                m_bProtected = !m_pContainer.CheckRevision_ProtectEdits(getLastEditRevision());
            }
        }
    }
