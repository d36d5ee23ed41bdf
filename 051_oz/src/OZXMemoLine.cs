/*
 * Line-shaped memo component with the same revision-based lock as the circle and rectangle memos.
 * It is stamped from the input history when created, reads its revision when loaded, and writes it
 * after the base data or as the last XML attribute. Each revision change is followed by
 * UpdateProtectState, whose result m_bProtected makes the three permission overrides return false.
 */
using System.Text;
using OZXLine = OZON.LineComp;
using OZXContainer = OZContainer;
using OZXPage = OZPage;
using OZString = JavaStringMethods;
using OZStringUtil = zyuZ;

internal class OZXMemoLine : OZXLine
{
	private const string TAG_NAME = "OZMEMOLINE";

	private const string SPACE = " ";

	private const string EQUAL = "=";

	private const string QUOTE = "\"";

	public const string NOMARGINLEFT = "NOMARGINLEFT";

	public const string NOMARGINTOP = "NOMARGINTOP";

	/// <summary>
	/// Set only by UpdateProtectState; while it is true, isMovable, isEditable and isChangeable
	/// return false.
	/// </summary>
	private bool m_bProtected;

	public OZXMemoLine(OZXContainer p)
		: base(p)
	{
		setMovable(true);
		setChangeable(true);
		setType(85);
		m_bProtected = false;
		setLastEditRevision(0);
		// A new line starts at revision 0 and is restamped with the input history count plus one
		// only when memo protection is enabled in the report doc's options.
		UpdateLastRevision();
	}

	private void AddAttr(string name, StringBuilder sb)
	{
		sb.Append(" ");
		sb.Append(name);
		sb.Append("=");
		sb.Append("\"");
		sb.Append(OZXmlUtil.convertREF(OZString.toString(getAttr(name))));
		sb.Append("\"");
	}

	private void AddNoMargin(StringBuilder sb, OZXPage pPage)
	{
		sb.Append(" ");
		sb.Append("NOMARGINLEFT");
		sb.Append("=");
		sb.Append("\"");
		double num = m_dLeft - pPage.GetReportInformation().GetReportMargin().m_dLeft;
		sb.Append(OZStringUtil._toString(num));
		sb.Append("\"");
		sb.Append(" ");
		sb.Append("NOMARGINTOP");
		sb.Append("=");
		sb.Append("\"");
		// Example: with m_dTop 50 and a top margin of 20, NOMARGINTOP is 30.
		num = m_dTop - pPage.GetReportInformation().GetReportMargin().m_dTop;
		sb.Append(OZStringUtil._toString(num));
		sb.Append("\"");
	}

	public string GetXmlString(OZXPage pPage)
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append("<");
		stringBuilder.Append("OZMEMOLINE");
		AddNoMargin(stringBuilder, pPage);
		AddAttr("NAME", stringBuilder);
		AddAttr("LEFT", stringBuilder);
		AddAttr("TOP", stringBuilder);
		AddAttr("WIDTH", stringBuilder);
		AddAttr("HEIGHT", stringBuilder);
		AddAttr("MOVABLE", stringBuilder);
		AddAttr("EDITABLE", stringBuilder);
		AddAttr("CHANGEABLE", stringBuilder);
		// Unlike the circle and rectangle memos, the line writes DASH, GAP and LINETYPE and writes
		// no BGCOLOR or TRANSPARENT.
		AddAttr("DASH", stringBuilder);
		AddAttr("GAP", stringBuilder);
		AddAttr("THICKNESS", stringBuilder);
		AddAttr("LINETYPE", stringBuilder);
		AddAttr("FRAMECOLOR", stringBuilder);
		AddAttr("TOOLTIPTEXT", stringBuilder);
		AddAttr("MULTISCREENINPUTTYPE", stringBuilder);
		AddAttr("NOPRINT", stringBuilder);
		AddAttr("EXPORT", stringBuilder);
		// Read through getLastEditRevision, so it reflects the latest load, stamp or setAttr.
		stringBuilder.Append(" LASTEDITREVISION=\"");
		stringBuilder.Append(getLastEditRevision());
		stringBuilder.Append("\"");
		stringBuilder.Append(">");
		stringBuilder.Append("</OZMEMOLINE>");
		return OZString.toString(stringBuilder);
	}

	public OZXMemoLine(OZXContainer p, common.io.CJDataInputStream ins, int version)
		: this(p, ins, version, null)
	{
	}

	public OZXMemoLine(OZXContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props)
		: base(p, ins, version, props)
	{
		if (props == null)
		{
			// Streams at version 7083 or later carry the revision int directly after the base
			// data; older streams get 0.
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
		// Comes after the revision is settled, because the lock check depends on it.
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
		if (OZString.equals(name, "LASTEDITREVISION"))
		{
			// The parsed revision takes effect immediately, because protection is recomputed
			// before returning.
			setLastEditRevision(OZStringUtil._ttoi(v));
			UpdateProtectState();
			return true;
		}
		return base.setAttr(name, v);
	}

	public override void writeMe(common.io.CJDataOutputStream os, int version)
	{
		base.writeMe(os, version);
		// Must follow base.writeMe, because the stream constructor reads the revision only after
		// the base class has read its data.
		os.writeInt(getLastEditRevision());
	}

	public override void UpdateLastRevision()
	{
		oz.viewer.doc.OZCViewerReportDoc pDoc = m_pContainer.GetReportDoc();
		if (pDoc == null)
		{
			return;
		}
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
			// Locked only when memo protection is on, is not ignored, and the container rejects
			// the revision.
			m_bProtected = !m_pContainer.CheckRevision_ProtectEdits(getLastEditRevision());
		}
	}
}
