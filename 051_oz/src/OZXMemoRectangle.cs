/*
 * Rectangle-shaped memo component whose permissions are controlled by a revision lock. The
 * constructors establish the revision: a new shape is stamped from the document, and a loaded
 * shape takes it from the stream or the property map. UpdateProtectState then decides
 * m_bProtected, and while it is set, isMovable, isEditable and isChangeable ignore the base flags
 * and return false. GetXmlString emits the position relative to the page margin, the stored
 * attributes, and the revision; writeMe appends the revision after the base binary data.
 */
using System.Text;
using OZXRectangle = ComponentRect;
using OZXContainer = OZContainer;
using OZXPage = OZPage;
using OZString = JavaStringMethods;
using OZStringUtil = zyuZ;

internal class OZXMemoRectangle : OZXRectangle
    {
        /// <summary>
        /// The tag name is OZMEMORECTANGLE, which the memo loader reads back as a rectangle;
        /// GetXmlString writes that literal too.
        /// </summary>
        private const string TAG_NAME = "OZMEMORECTANGLE";

        private const string SPACE = " ";

        private const string EQUAL = "=";

        private const string QUOTE = "\"";

        public const string NOMARGINLEFT = "NOMARGINLEFT";

        public const string NOMARGINTOP = "NOMARGINTOP";

        /// <summary>
        /// Starts false and is recomputed from the report doc's options each time the revision is
        /// loaded or set.
        /// </summary>
        private bool m_bProtected;

        public OZXMemoRectangle(OZXContainer p) : base(p)
        {
            setMovable(true);
            setChangeable(true);
            setType(83);
            m_bProtected = false;
            setLastEditRevision(0);
            // Must run after setLastEditRevision(0), because it only overwrites the revision when
            // memo protection is enabled.
            UpdateLastRevision();
        }

        private void AddAttr(string name, StringBuilder sb)
        {
            sb.Append(" ");
            sb.Append(name);
            sb.Append("=");
            sb.Append("\"");
            // Each attribute is written as a space, the name, and a quoted value that has gone
            // through convertREF, for example WIDTH="…".
            sb.Append(OZXmlUtil.convertREF(OZString.toString(getAttr(name))));
            sb.Append("\"");
        }

        private void AddNoMargin(StringBuilder sb, OZXPage pPage)
        {
            sb.Append(" ");
            sb.Append("NOMARGINLEFT");
            sb.Append("=");
            sb.Append("\"");
            // Nothing clamps the result: a shape at left 10 with a left margin of 25 gets
            // NOMARGINLEFT -15.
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

        /// <summary>
        /// The element is written as OZMEMORECTANGLE, with a rectangle's attribute set: BGCOLOR,
        /// TRANSPARENT and ROUND.
        /// </summary>
        public string GetXmlString(OZXPage pPage)
        {
            // The two NOMARGIN attributes always come first, and LASTEDITREVISION always comes
            // last; the attributes in between are written in a fixed order.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("<");
            stringBuilder.Append("OZMEMORECTANGLE");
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
            AddAttr("ROUND", stringBuilder);
            AddAttr("TOOLTIPTEXT", stringBuilder);
            AddAttr("MULTISCREENINPUTTYPE", stringBuilder);
            AddAttr("NOPRINT", stringBuilder);
            AddAttr("EXPORT", stringBuilder);
            // Taken from the integer revision and not from getAttr, so it matches what writeMe
            // stores.
            stringBuilder.Append(" LASTEDITREVISION=\"");
            stringBuilder.Append(getLastEditRevision());
            stringBuilder.Append("\"");
            stringBuilder.Append(">");
            stringBuilder.Append("</OZMEMORECTANGLE>");
            return OZString.toString(stringBuilder);
        }

        public OZXMemoRectangle(OZXContainer p, common.io.CJDataInputStream ins, int version) : this(p, ins, version, null)
        {
        }

        public OZXMemoRectangle(OZXContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
        {
            if (props == null)
            {
                // A revision int exists in the stream only from version 7083 onward. Reading it
                // for an older stream would consume bytes that belong to whatever follows.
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
                // Data loaded through a property map without this key gets revision 0 rather than
                // keeping any earlier value.
                setLastEditRevision(0);
            }
            // With no report doc, this returns early and the rectangle stays unlocked.
            UpdateProtectState();
        }

        public override bool isMovable()
        {
            // The base flag is consulted only when the shape is not locked.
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
            if (OZString.equals(name, "LASTEDITREVISION"))
            {
                // The setter accepts any text through _ttoi and always reports success for this
                // name.
                setLastEditRevision(OZStringUtil._ttoi(v));
                UpdateProtectState();
                return true;
            }
            return base.setAttr(name, v);
        }

        public override void writeMe(common.io.CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            // Stored after the base data so that the stream constructor can read it back in the
            // same order.
            os.writeInt(getLastEditRevision());
        }

        public override void UpdateLastRevision()
        {
            oz.viewer.doc.OZCViewerReportDoc pDoc = m_pContainer.GetReportDoc();
            if (pDoc == null)
            {
                return;
            }
            // Stamping ignores the ignore setting, so a shape may get a revision even when the
            // lock is later ignored.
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
            m_bProtected = false;
            if (pDoc.GetOptAll().GetOptOZD().IsProtectMemo(true))
            {
                // A rejected revision locks the shape; an accepted revision leaves it free.
                m_bProtected = !m_pContainer.CheckRevision_ProtectEdits(getLastEditRevision());
            }
        }
    }
