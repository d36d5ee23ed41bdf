using OZUtil = zyuZ;
using OZStringUtil = zyuZ;
using OZInteger = OZWPFViewer_Lib.OZInteger;

/// <summary>
/// The cross-tab's attributes: the form's settings by name (setAttr, getAttr), the value pivots'
/// layout and title switch (setVAttr), the pivot lists a form's pivots go into
/// (initNativePivots), and the data set its script reads (getJScriptDataSource).
/// </summary>
partial class zdmZ : zbmZ
{
	public override zXhZ getJScriptDataSource(ref int gds)
	{
		gds = x6ubQ;
		return xkjbQ;
	}

	// attribute
	public override bool setAttr(string name, string v) 
	{
		if (base.setAttr(name, v))
		{
			return true;
		}
		if (OZUtil.CompareNoCase(name, "DATASET") == 0)
		{
			x8KbQ = v;
		}
		else if (OZStringUtil.equals(name, "ODINAME"))
		{
			setODIName(v);
		}
		else if (OZUtil.CompareNoCase(name, "FIXEDTITLE") == 0)
		{
			xeLbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "AUTOSIZE") == 0)
		{
			xUrQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "ROWCNT") == 0)
		{
			setRowNum(OZUtil._ttoi(v));
		}
		else if (OZUtil.CompareNoCase(name, "COLCNT") == 0)
		{
			setColNum(OZUtil._ttoi(v));
		}
		else if (OZUtil.CompareNoCase(name, "VALUECNT") == 0)
		{
			// A new value count discards any value attributes already added.
			xsLbQ = OZUtil._ttoi(v);
			xpLbQ = new zQuZ<zZmZ>();
		}
		else if (OZUtil.CompareNoCase(name, "ROWCELLCNT") == 0)
		{
			xALbQ = OZUtil._ttoi(v);
		}
		else if (OZUtil.CompareNoCase(name, "COLCELLCNT") == 0)
		{
			xBLbQ = OZUtil._ttoi(v);
		}
		else if (OZUtil.CompareNoCase(name, "LEFTBASIS") == 0)
		{
			xRLbQ = OZUtil._ttof(v);
		}
		else if (OZUtil.CompareNoCase(name, "TOPBASIS") == 0)
		{
			xSLbQ = OZUtil._ttof(v);
		}
		else if (OZUtil.CompareNoCase(name, "ISLIST") == 0)
		{
			x7LbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "DUMMYCHK") == 0)
		{
			x8LbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "FIXEDPOSITION") == 0)
		{
			xTLbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "MERGECELL") == 0)
		{
			xaMbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "CONVERTED") == 0)
		{
			xbMbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "TitleType") == 0)
		{
			xdMbQ = OZUtil._ttoi(v);
		}
		else if (OZUtil.CompareNoCase(name, "OUTER_LINE_TYPE") == 0)
		{
			xeMbQ = OZUtil._ttoi(v);
		}
		else if (OZUtil.CompareNoCase(name, "ROWPIVOTHEXTEND") == 0)
		{
			xcMbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
		else if (OZUtil.CompareNoCase(name, "FITTORIGHTMARGIN") == 0)
		{
			xfMbQ = OZUtil._ttoi(v);
		}
		else
		{
			return false;
		}
		return true;
	}

	public override object getAttr(string name)
	{
		object v = base.getAttr(name);
		if (v != OZUtil.NOT_FOUND)
			return v;

		if (OZUtil.CompareNoCase(name, "DATASET") == 0)
		{
			return x8KbQ;
		}
		else if (OZStringUtil.equals(name, "ODINAME"))
		{
			return getODIName();
		}
		else if (OZUtil.CompareNoCase(name, "FIXEDTITLE") == 0)
		{
			return xeLbQ;
		}
		else if (OZUtil.CompareNoCase(name, "AUTOSIZE") == 0)
		{
			return xUrQ;
		}
		else if (OZUtil.CompareNoCase(name, "ROWCNT") == 0)
		{
			return new OZInteger(xqLbQ);
		}
		else if (OZUtil.CompareNoCase(name, "COLCNT") == 0)
		{
			return new OZInteger(xrLbQ);
		}
		else if (OZUtil.CompareNoCase(name, "VALUECNT") == 0)
		{
			return new OZInteger(xsLbQ);
		}
		else if (OZUtil.CompareNoCase(name, "ROWCELLCNT") == 0)
		{
			return new OZInteger(xALbQ);
		}
		else if (OZUtil.CompareNoCase(name, "COLCELLCNT") == 0)
		{
			return new OZInteger(xBLbQ);
		}
		else if (OZUtil.CompareNoCase(name, "LEFTBASIS") == 0)
		{
			return new zvxZ(xRLbQ);
		}
		else if (OZUtil.CompareNoCase(name, "TOPBASIS") == 0)
		{
			return new zvxZ(xSLbQ);
		}
		else if (OZUtil.CompareNoCase(name, "ISLIST") == 0)
		{
			return x7LbQ;
		}
		else if (OZUtil.CompareNoCase(name, "DUMMYCHK") == 0)
		{
			return x8LbQ;
		}
		else if (OZUtil.CompareNoCase(name, "FIXEDPOSITION") == 0)
		{
			return xTLbQ;
		}
		else if (OZUtil.CompareNoCase(name, "MERGECELL") == 0)
		{
			return xaMbQ;
		}
		else if (OZUtil.CompareNoCase(name, "ROWPIVOTHEXTEND") == 0)
		{
			return xcMbQ;
		}
		else if (OZUtil.CompareNoCase(name, "FITTORIGHTMARGIN") == 0)
		{
			return new OZInteger(xfMbQ);
		}
		else 
		{
			return OZUtil.NOT_FOUND;
		}
	}

	public void initNativePivots()
	{
		xnLbQ = new zQuZ<zZmZ>();
		xoLbQ = new zQuZ<zZmZ>();
	}

	public void setVAttr(string name, string v)
	{
		// The cell grid is sized from ROWCELLCNT, COLCELLCNT and VALUECNT on the first call,
		// so those attributes must be set before any V attribute.
		if (!xzLbQ)
		{
			xyLbQ = new zQuZ<zQuZ<zQuZ<zenZ>>>(xALbQ);
			for (int row = 0; row < xyLbQ.size(); row++)
			{
				zQuZ<zQuZ<zenZ>> col = new zQuZ<zQuZ<zenZ>>(xBLbQ);
				xyLbQ.set(row, col);

				col = xyLbQ.get(row);

				for (int cl = 0; cl < col.size(); cl++)
				{
					zQuZ<zenZ> s = new zQuZ<zenZ>(xsLbQ);
					col.set(cl, s);
				}
			}
			xzLbQ = true;
		}

		if (OZUtil.CompareNoCase(name, "LAYOUT") == 0)
		{
			// Layout "2" keeps one summary row for each column cell. Layout "1" keeps one for
			// each row cell. Any other value leaves the layout unchanged.
			if (OZStringUtil.equals(v, "2"))
			{
				x4KbQ = true;
				xxLbQ = new zQuZ<zQuZ<zdnZ>>(xBLbQ);
				for (int cl = 0; cl < xxLbQ.size(); cl++)
				{
					zQuZ<zdnZ> s = new zQuZ<zdnZ>(xsLbQ);
					xxLbQ.set(cl, s);
				}
			}
			else if (OZStringUtil.equals(v, "1")) 
			{
				x4KbQ = false;
				xxLbQ = new zQuZ<zQuZ<zdnZ>>(xALbQ);
				for (int cl = 0; cl < xxLbQ.size(); cl++)
				{
					zQuZ<zdnZ> s = new zQuZ<zdnZ>(xsLbQ);
					xxLbQ.set(cl, s);
				}
			}
		}
		else if (OZUtil.CompareNoCase(name, "SHOWTITLE") == 0) 
		{
			xNLbQ = OZUtil.CompareNoCase(v, "true") == 0;
		}
	}
}
