/*
 * Provides a memo label that users can type into on a report page, built on the caption label. An
 * "occupied" flag, derived from the document's memo-protection option and the label's last edit
 * revision, turns off moving, editing and changing. The revision is read from and written to the
 * binary stream right after the base label data, so the stream constructor and writeMe must stay
 * in step. GetXmlString exports the label as a single OZMEMOLABEL element carrying its attributes,
 * its margin-relative position and its caption.
 */
global using zMmZ = oz.viewer.highextends.OZMemoLabelShape;
using System;
using System.Linq;
using System.Text;
using oz.viewer.util;
using oz.viewer.doc;
using common.io;
using oz.viewer.common;
using OZGlobal = zyuZ;
using K = zyuZ;
using OZCaptionShape = LabelComponent;
using OZShapeFactory = OZContainer;
using OZEnvironment = oz.cframework.cp.io.Environment;

namespace oz.viewer.highextends
{
    //--------------------------------------------------------------------------
    // 사용자가 입력할 수 있는 메모 라벨
    //--------------------------------------------------------------------------
    class OZMemoLabelShape : OZCaptionShape
    {
        /// <summary> 태그명 </summary>
        public const String TAG_NAME	= "OZMEMOLABEL";

        /// <summary> Tag 간격 문자열 </summary>		
        public  const String TAG_SPACE = " ";		
        /// <summary> 할당 문자열 </summary>		
        public  const String ATTR_ASSIGN = "=";		
        /// <summary> Tag 문자열 앞/뒤 문자열 </summary>		
        public  const String ATTR_APOS = "\"";

        /// <summary>
        /// 리포트 여백(MARGIN_LEFT, MARGIN_TOP)을 기준으로 한 위치를 나타내는 속성.
        /// </summary>
        public const String ATTR_NO_MARGIN_LEFT = "NOMARGINLEFT";
        public const String ATTR_NO_MARGIN_TOP = "NOMARGINTOP";

        /// <summary>
        /// True only when memo protection is on and the parent rejects this label's revision; it
        /// overrides the base movable, editable and changeable flags.
        /// </summary>
        private bool m_bOccupied;

        /// <summary>
        /// A new label starts editable, movable and changeable, with the environment's default font
        /// at size 10.
        /// </summary>
        public OZMemoLabelShape(OZShapeFactory p)
            : base(p)
        {
            setEditable(true);
            setMovable(true);
            setChangeable(true);
            setFontName(OZEnvironment.getDefaultFontName());
            setFontSize(10);
            setPType(1);
            setType(80);
            setPTypeAllowString("1#%$oz*&^2#%$oz*&^3#%$oz*&^7#%$oz*&^9#%$oz*&^10#%$oz*&^8");
            m_bOccupied = false; //기본으로 사용자 입력 가능하게

            // Revision 0 is set first so that it stays 0 when there is no report document or
            // protection is off. Otherwise UpdateLastRevision replaces it.
            setLastEditRevision(0);
            UpdateLastRevision();
        }

        //보고서 파일에서 읽어옴
        public OZMemoLabelShape(OZShapeFactory p, CJDataInputStream ins, int version)
            : this(p, ins, version, null)
        {
        }

        //Designer된 파일에서 로드
        public OZMemoLabelShape(OZShapeFactory p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
            : base(p, ins, version, props)
        {
            // A null props means the label is being read from a report stream. Streams at version
            // 7083 or later carry the revision int after the base data, the same order writeMe
            // uses.
            if (props == null)
            {
                //보고서 파일에서 로드하면 LastEditRevision를 읽어옴
                if (version >= 7083)
                {
                    setLastEditRevision(ins.readInt());
                }
                else
                {
                    setLastEditRevision(0);
                }
            }
            else if (m_SetPropHashtable.ContainKey(_PROPERTY_LASTEDITREVISION_INT) == false)//편집
            {

                // A designer load whose property set has no last-edit-revision entry defaults to
                // 0.
                setLastEditRevision(0);
            }
            // Occupied is evaluated only after the revision is known, because it checks that
            // revision.
            SetOccupied();
        }
		
        /// <summary>
        /// The result has the form &lt;OZMEMOLABEL NOMARGINLEFT="…" NOMARGINTOP="…" NAME="…" …
        /// LASTEDITREVISION="n"&gt;caption&lt;/OZMEMOLABEL&gt;, with attributes in the fixed order
        /// listed below.
        /// </summary>
        public String GetXmlString(OZPage pPage)
        {
            StringBuilder strbuf = new StringBuilder();

            //Start_Tag + 속성명
            strbuf.Append("<" + TAG_NAME);

            AddNoMargin(strbuf, pPage);

            //각 속성의 값에 대한 문자열 반환
            AddAttr("NAME", strbuf);
            AddAttr("LEFT", strbuf);
            AddAttr("TOP", strbuf);
            AddAttr("WIDTH", strbuf);
            AddAttr("HEIGHT", strbuf);
            AddAttr("MOVABLE", strbuf);
            AddAttr("EDITABLE", strbuf);
            AddAttr("CHANGEABLE", strbuf);
            AddAttr("VALIGN", strbuf);
            AddAttr("HALIGN", strbuf);
            AddAttr("AUTOSIZE", strbuf);
            AddAttr("WORDWRAP", strbuf);
            AddAttr("WORDWRAPTYPE", strbuf);
            AddAttr("WRAPSPACE", strbuf);
            AddAttr("CRLFTOLF", strbuf);
            AddAttr("FGCOLOR", strbuf);
            AddAttr("BGCOLOR", strbuf);
            AddAttr("FRAMECOLORLEFT", strbuf);
            AddAttr("FRAMECOLORRIGHT", strbuf);
            AddAttr("FRAMECOLORTOP", strbuf);
            AddAttr("FRAMECOLORBOTTOM", strbuf);
            AddAttr("DRAWTOP", strbuf);
            AddAttr("DRAWBOTTOM", strbuf);
            AddAttr("DRAWLEFT", strbuf);
            AddAttr("DRAWRIGHT", strbuf);
            AddAttr("DASHLEFT", strbuf);
            AddAttr("DASHTOP", strbuf);
            AddAttr("DASHRIGHT", strbuf);
            AddAttr("DASHBOTTOM", strbuf);
            AddAttr("TRANSPARENT", strbuf);
            AddAttr("BackgroundAlpha", strbuf);
            AddAttr("FONTSIZE", strbuf);
            AddAttr("FONTNAME", strbuf);
            AddAttr("FONTSTYLE", strbuf);
            AddAttr("CLIP", strbuf);
            AddAttr("EFFECT", strbuf);
            AddAttr("STRETCH", strbuf);
            AddAttr("HSTRETCH", strbuf);
            AddAttr("VSTRETCH", strbuf);
            AddAttr("SPACING", strbuf);
            AddAttr("USEGRADIENT", strbuf);
            AddAttr("GRADIENTCOLOR", strbuf);
            AddAttr("GRADIENTTYPE", strbuf);
            AddAttr("LEFTMARGIN", strbuf);
            AddAttr("TOPMARGIN", strbuf);
            AddAttr("RIGHTMARGIN", strbuf);
            AddAttr("BOTTOMMARGIN", strbuf);
            AddAttr("MULTISCREENINPUTTYPE", strbuf);
            AddAttr("PAINTTYPE", strbuf);
            AddAttr("IMGSTYLE", strbuf);
            AddAttr("STYLE", strbuf);
            AddAttr("DATAGAP", strbuf);
            AddAttr("DATAPOSITION", strbuf);
            AddAttr("MARGIONS", strbuf);
            AddAttr("H_ALIGNMENT", strbuf);
            AddAttr("SCALE", strbuf);
            AddAttr("APRINTSCALE", strbuf);
            AddAttr("RATIO", strbuf);
            AddAttr("BARCODE_ROTATION", strbuf);
            AddAttr("CAPTION", strbuf);
            AddAttr("TEXTGAP", strbuf);
            AddAttr("TEXTPOSITION", strbuf);
            AddAttr("BARCODE_ERROROPTION", strbuf);
            AddAttr("PDF417_ROWNUM", strbuf);
            AddAttr("PDF417_COLNUM", strbuf);
            AddAttr("PDF417_ECC", strbuf);
            AddAttr("PDF417_XSCALE", strbuf);
            AddAttr("PDF417_YSCALE", strbuf);
            AddAttr("QR_ENCODING", strbuf);
            AddAttr("QR_ECC", strbuf);
            AddAttr("QR_MARGIN", strbuf);
            AddAttr("DM_ENCODING", strbuf);
            AddAttr("DM_MARGIN", strbuf);
            AddAttr("NOPRINT", strbuf);
            AddAttr("EXPORT", strbuf);

            // The revision is appended as a raw int, not through AddAttr and getAttr, so it
            // escapes no characters.
            strbuf.Append(TAG_SPACE + "LASTEDITREVISION" + ATTR_ASSIGN + ATTR_APOS);
            strbuf.Append(GetLastEditRevision());
            strbuf.Append(ATTR_APOS);

            //캡션 속성값
            strbuf.Append(">"); 
            // The caption becomes the element text after passing through convertREF, the same
            // conversion used for attribute values.
            strbuf.Append(OZEnvironment.convertREF(getCaption()));

            //End Tag 문자열
            strbuf.Append("</" + TAG_NAME + ">");

            //XML 문자열 반환
            return strbuf.ToString();
        }

        /// <summary>
        /// Writes the label's position relative to the report margin. For example, Left 120 with a
        /// left margin of 20 gives NOMARGINLEFT with 100, formatted by OZGlobal._toString. Top is
        /// handled the same way.
        /// </summary>
        private void AddNoMargin(StringBuilder sb, OZPage pPage)
        {
            sb.Append(TAG_SPACE);
            sb.Append(ATTR_NO_MARGIN_LEFT);
            sb.Append(ATTR_ASSIGN);
            sb.Append(ATTR_APOS);

            double valueleft = this.Left - pPage.GetReportInformation().GetReportMargin().Left;

            sb.Append(OZGlobal._toString(valueleft));

            sb.Append(ATTR_APOS);
            sb.Append(TAG_SPACE);
            sb.Append(ATTR_NO_MARGIN_TOP);
            sb.Append(ATTR_ASSIGN);
            sb.Append(ATTR_APOS);

            double valuetop = this.Top - pPage.GetReportInformation().GetReportMargin().Top;

            sb.Append(OZGlobal._toString(valuetop));
            sb.Append(ATTR_APOS);
        }

        /// <summary>
        /// Appends ` name="value"`, taking the value from getAttr through
        /// JavaStringMethods.toString and convertREF.
        /// </summary>
        private void AddAttr(String name, StringBuilder sb)
        {
            sb.Append(TAG_SPACE);
            sb.Append(name);
            sb.Append(ATTR_ASSIGN);
            sb.Append(ATTR_APOS);
            sb.Append(OZEnvironment.convertREF(JavaStringMethods.toString(getAttr(name))));
            sb.Append(ATTR_APOS);
        }

        /// <summary>
        /// When occupied, movement is refused no matter what the base flag says. isEditable and
        /// isChangeable below follow the same rule.
        /// </summary>
        public override bool isMovable()
        {
            if (m_bOccupied)
            {
                return false;
            }



            return base.isMovable();
        }

        public override bool isEditable()
        {
            if (m_bOccupied)
            {
                return false;
            }
            return base.isEditable();
        }

        public override bool isChangeable()
        {
            if (m_bOccupied)
            {
                return false;
            }
            return base.isChangeable();
        }

        /// <summary>
        /// LASTEDITREVISION is handled here and never reaches the base. The value is parsed with
        /// _ttoi, occupied is re-evaluated, and true is returned.
        /// </summary>
        public override bool setAttr(String name, String v)
        {
            if (K.equals(name, "LASTEDITREVISION"))
            {
                setLastEditRevision(OZGlobal._ttoi(v));
                SetOccupied();
                return true;
            }
            return base.setAttr(name, v);
        }

        /// <summary>
        /// The revision int follows the base data, which is where the stream constructor reads it
        /// back.
        /// </summary>
        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);

            os.writeInt(GetLastEditRevision());
        }

        /// <summary>
        /// With no report document the revision is left unchanged. When IsProtectMemo(false) holds,
        /// the revision becomes the recorded input-history count plus one: three recorded revisions
        /// give 4.
        /// </summary>
        public override void UpdateLastRevision()
        {
            OZCViewerReportDoc reportDoc = m_pParent.GetViewerReportDoc();
            if (reportDoc == null)
            {
                return;
            }

            if (reportDoc.GetOptAll().GetOptOZD().IsProtectMemo(false))
            {
                int nRevision = reportDoc.m_InputHistoryRevisions.GetCount() + 1;
                setLastEditRevision(nRevision);
            }

        }

        /// <summary>
        /// With no report document the flag keeps its current value. Otherwise it is reset to false
        /// and set only when IsProtectMemo(true) holds and CheckRevision_ProtectEdits returns false
        /// for this revision.
        /// </summary>
        private void SetOccupied()
        {
            OZCViewerReportDoc reportDoc = m_pParent.GetViewerReportDoc();
            if (reportDoc == null)
            {
                return;
            }

            m_bOccupied = false;
            if (reportDoc.GetOptAll().GetOptOZD().IsProtectMemo(true))
            {
                m_bOccupied = (m_pParent.CheckRevision_ProtectEdits(this.GetLastEditRevision()) == false);
            }
        }
    }

}
