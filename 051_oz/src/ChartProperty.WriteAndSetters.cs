/*
 * Writes a chart's settings to a CJDataOutputStream, where the version argument decides which
 * fields go out and whether some of them are written as floats or as truncated ints. It also keeps
 * list-valued settings as OZList<string> values: setters split one delimited string into a list,
 * and the matching getters either return the list or join it back with the same separator token.
 * writeMe calls several of those join methods, so the lists it serializes are the ones the setters
 * last stored. The value-field alias list is built lazily from the value-field list and is
 * discarded whenever the value fields are replaced. Most remaining members are plain accessors
 * over fields that writeMe also serializes.
 */
using System;
using common.io;
using oz.client.util;
using OZWPFViewer_Lib;

internal partial class ChartProperty
{
	/// <summary>
	/// The order of writes is the stream layout. Each block gated by a higher version threshold
	/// comes after the lower ones, so a stream for version N holds exactly the blocks whose
	/// threshold is at most N. For example, at version 5033 the 5033 block is written but the 5041
	/// block and later ones are not. Inserting or reordering a write shifts every field after it.
	/// </summary>
	public void writeMe(CJDataOutputStream os, int version)
	{
		os.writeInt(xXzbQ);//m_nStyle
		os.writeInt(xYzbQ);//m_nNumXTicks
		os.writeInt(xZzbQ);//m_nNumYTicks
		os.writeInt(x1zbQ);//m_nNumYTicks2
		os.writeInt(x2zbQ);
		os.writeInt(x3zbQ);
		os.writeInt(x4zbQ);
		os.writeInt(x5zbQ);
		os.writeInt(x6zbQ);
		os.writeInt(x7zbQ);
		// From version 5077 on, this group is 27 floats. Below 5077 it becomes 14 ints: five
		// method results followed by nine truncated fields. So the two layouts differ in field
		// count, not just in type.
		if (version >= 5077)
		{
			// Each double is narrowed to float before zyuZ.writeFloat_CPP writes it, so precision
			// beyond float is lost in the stream.
			zyuZ.writeFloat_CPP(os, (float)xsBbQ);
			zyuZ.writeFloat_CPP(os, (float)xtBbQ);
			zyuZ.writeFloat_CPP(os, (float)xuBbQ);
			zyuZ.writeFloat_CPP(os, (float)xvBbQ);
			zyuZ.writeFloat_CPP(os, (float)xwBbQ);
			zyuZ.writeFloat_CPP(os, (float)xxBbQ);
			zyuZ.writeFloat_CPP(os, (float)xyBbQ);
			zyuZ.writeFloat_CPP(os, (float)xzBbQ);
			zyuZ.writeFloat_CPP(os, (float)xABbQ);
			zyuZ.writeFloat_CPP(os, (float)xBBbQ);
			zyuZ.writeFloat_CPP(os, (float)xCBbQ);
			zyuZ.writeFloat_CPP(os, (float)xDBbQ);
			zyuZ.writeFloat_CPP(os, (float)xEBbQ);
			zyuZ.writeFloat_CPP(os, (float)xFBbQ);
			zyuZ.writeFloat_CPP(os, (float)xGBbQ);
			zyuZ.writeFloat_CPP(os, (float)xHBbQ);
			zyuZ.writeFloat_CPP(os, (float)xIBbQ);
			zyuZ.writeFloat_CPP(os, (float)xJBbQ);
			zyuZ.writeFloat_CPP(os, (float)xKBbQ);
			zyuZ.writeFloat_CPP(os, (float)xLBbQ);
			zyuZ.writeFloat_CPP(os, (float)xMBbQ);
			zyuZ.writeFloat_CPP(os, (float)xNBbQ);
			zyuZ.writeFloat_CPP(os, (float)xPBbQ);
			zyuZ.writeFloat_CPP(os, (float)xRBbQ);
			zyuZ.writeFloat_CPP(os, (float)xOBbQ);
			zyuZ.writeFloat_CPP(os, (float)xQBbQ);
			zyuZ.writeFloat_CPP(os, (float)xSBbQ);
		}
		else
		{
			os.writeInt(this.XhQq());
			os.writeInt(this.XUQq());
			os.writeInt(this.XnRq());
			os.writeInt(this.XxPq());
			os.writeInt(this.XHPq());
			// The (int) casts truncate toward zero: 2.7 is written as 2 and -2.7 as -2. Fractional
			// parts are dropped for pre-5077 streams.
			os.writeInt((int)xKBbQ);
			os.writeInt((int)xLBbQ);
			os.writeInt((int)xMBbQ);
			os.writeInt((int)xNBbQ);
			os.writeInt((int)xPBbQ);
			os.writeInt((int)xRBbQ);
			os.writeInt((int)xOBbQ);
			os.writeInt((int)xQBbQ);
			os.writeInt((int)xSBbQ);
		}
		os.writeInt(x3BbQ);
		os.writeInt(xcCbQ);//m_nXValueType 
		os.writeInt(xbDbQ);
		os.writeInt(xcDbQ);
		os.writeInt(xqDbQ);
		os.writeInt(xsDbQ);
		os.writeInt(xrDbQ);
		os.writeInt(xtDbQ);
		os.writeInt(xuDbQ);
		os.writeInt(xvDbQ);
		os.writeInt(xQAbQ);//int m_chartSeriesMax;
		os.writeInt(xnobQ);//int m_chartRowsMax;
		os.writeInt(xRAbQ);
		os.writeInt(xXAbQ);
		os.writeInt(xYAbQ);
		os.writeInt(xZAbQ);
		os.writeInt(x1AbQ);
		os.writeInt(x2AbQ);
		os.writeInt(x3AbQ);
		os.writeInt(xcBbQ);
		os.writeInt(xfBbQ);
		os.writeInt(xgBbQ);
		os.writeInt(xhBbQ);
		os.writeInt(xpBbQ);
		os.writeBoolean(xeAbQ);//boolean m_bShowXAxis;
		os.writeBoolean(xfAbQ);//boolean m_bShowYAxis;
		os.writeBoolean(xgAbQ);//boolean m_bShowZAxis;
		os.writeBoolean(xiAbQ);//boolean m_bXMainTickVisible;
		os.writeBoolean(xjAbQ);//boolean m_bXSubTickVisible;
		os.writeBoolean(xkAbQ);
		os.writeBoolean(xlAbQ);
		os.writeBoolean(xmAbQ);//boolean m_bZMainTickVisible;
		os.writeBoolean(xnAbQ);//boolean m_bZSubTickVisible;
		os.writeBoolean(xoAbQ);
		os.writeBoolean(xpAbQ);
		os.writeBoolean(xqAbQ);
		os.writeBoolean(xzAbQ);//boolean m_bChartTitleVisible;
		os.writeBoolean(xAAbQ);//boolean m_bBottomTitleVisible;
		os.writeBoolean(xBAbQ);//boolean m_bLegendTitleVisible;
		os.writeBoolean(xCAbQ);//boolean m_bXAxisTitleVisible;
		os.writeBoolean(xDAbQ);//boolean m_bXAxisTitleVisible2;
		os.writeBoolean(xEAbQ);//boolean m_bYAxisTitleVisible;
		os.writeBoolean(xFAbQ);//boolean m_bYAxisTitleVisible2;
		os.writeBoolean(xGAbQ);//boolean m_bXLabelVisible;
		os.writeBoolean(xHAbQ);
		os.writeBoolean(xIAbQ);
		os.writeBoolean(xJAbQ);//boolean m_bZLabelVisible;
		os.writeBoolean(xKAbQ);//boolean m_bLegendVisible;
		os.writeBoolean(xLAbQ);
		os.writeBoolean(xdCbQ);
		os.writeBoolean(xeCbQ);
		os.writeBoolean(xfCbQ);//boolean m_bXBindType1;
		os.writeBoolean(xgCbQ);//boolean m_bXBindType2;
		os.writeBoolean(xhCbQ);
		os.writeBoolean(xiCbQ);
		os.writeBoolean(x9CbQ);
		os.writeBoolean(xaDbQ);
		os.writeBoolean(xdDbQ);
		os.writeBoolean(xeDbQ);
		os.writeBoolean(xfDbQ);
		os.writeBoolean(xwDbQ);
		os.writeBoolean(xxDbQ);
		os.writeBoolean(xrAbQ);
		os.writeBoolean(xsAbQ);
		zyuZ.writeFloat_CPP(os, (float)xSAbQ);
		zyuZ.writeFloat_CPP(os, (float)xTAbQ);
		zyuZ.writeFloat_CPP(os, (float)xUAbQ);
		zyuZ.writeFloat_CPP(os, (float)xVAbQ);
		zyuZ.writeFloat_CPP(os, (float)xWAbQ);
		zyuZ.writeFloat_CPP(os, (float)xdBbQ);
		zyuZ.writeFloat_CPP(os, (float)xeBbQ);
		zyuZ.writeFloat_CPP(os, (float)xZobQ);
		zyuZ.writeFloat_CPP(os, (float)xlBbQ);
		zyuZ.writeFloat_CPP(os, (float)xmBbQ);
		zyuZ.writeFloat_CPP(os, (float)xnBbQ);
		zyuZ.writeFloat_CPP(os, (float)xqBbQ);
		zyuZ.writeFloat_CPP(os, (float)xgDbQ);
		zyuZ.writeFloat_CPP(os, (float)xhDbQ);
		os.writeDouble(x8zbQ); //double m_dXAxisMin
		os.writeDouble(x9zbQ); //double m_dXAxisMax
		os.writeDouble(xaAbQ); //double m_dYAxisMin
		os.writeDouble(xbAbQ); //double m_dYAxisMax
		os.writeDouble(xcAbQ); //double m_dYAxisMin2
		os.writeDouble(xdAbQ); //double m_dYAxisMax2
		os.writeDouble(x4AbQ);
		os.writeDouble(x5AbQ);
		os.writeDouble(x6AbQ);
		os.writeDouble(x7AbQ);
		os.writeDouble(x8AbQ);
		os.writeDouble(x9AbQ);
		// Color fields are converted by zyuZ.RGBtoi only at write time. The setters below store
		// the int they are given without conversion.
		os.writeInt(zyuZ.RGBtoi(xlCbQ));
		os.writeInt(zyuZ.RGBtoi(xmCbQ));//m_nXAxisColor
		os.writeInt(zyuZ.RGBtoi(xqCbQ));//m_nXMainTickColor
		os.writeInt(zyuZ.RGBtoi(xrCbQ));//m_nXSubTickColor
		os.writeInt(zyuZ.RGBtoi(xsCbQ));
		os.writeInt(zyuZ.RGBtoi(xuCbQ));
		os.writeInt(zyuZ.RGBtoi(xyCbQ));
		os.writeInt(zyuZ.RGBtoi(xzCbQ));
		os.writeInt(zyuZ.RGBtoi(xACbQ));
		os.writeInt(zyuZ.RGBtoi(xBelneLorQ));
		os.writeInt(zyuZ.RGBtoi(xECbQ));
		os.writeInt(zyuZ.RGBtoi(xFCbQ));
		os.writeInt(zyuZ.RGBtoi(xGCbQ));
		os.writeInt(zyuZ.RGBtoi(xiDbQ));
		os.writeInt(zyuZ.RGBtoi(xjDbQ));
		os.writeUTF2(xWobQ);
		os.writeUTF2(xYCbQ);
		os.writeUTF2(xZCbQ);
		os.writeUTF2(x1CbQ);
		os.writeUTF2(x2CbQ);
		os.writeUTF2(x3CbQ);
		os.writeUTF2(x4CbQ);
		os.writeUTF2(x5CbQ);
		os.writeUTF2(x6CbQ);
		os.writeUTF2(x7CbQ);
		zyuZ.writeFloat_CPP(os, (float)xGmbQ.xCibQ);
		zyuZ.writeFloat_CPP(os, (float)xGmbQ.xDibQ);
		zyuZ.writeFloat_CPP(os, (float)xGmbQ.xEibQ);
		zyuZ.writeFloat_CPP(os, (float)xGmbQ.xFibQ);
		// These three strings come from joining the custom-style, unused-data and unused-legend
		// lists with the separator token, so their content depends on the last split or set call
		// for each list.
		os.writeUTF2(XRNq());//m_strCustomStyle
		os.writeUTF2(this.XNPq());//m_strDataNotUsed
		os.writeUTF2(this.XQPq());//m_strLegendNotUsed
		os.writeUTF2(xdpbQ.XTFq());
		os.writeUTF2(xIlbQ.XTFq());
		os.writeUTF2(xHpbQ.XTFq());
		os.writeUTF2(xFpbQ.XTFq());
		os.writeInt(xaBbQ);
		zyuZ.writeFloat_CPP(os, (float)this.xbBbQ);
		os.writeBoolean(xuAbQ);
		os.writeInt(xvAbQ);
		os.writeInt(xwAbQ);
		os.writeInt(xtAbQ);
		os.writeUTF2(xQDbQ.XTFq());
		os.writeInt(xyAbQ);
		os.writeInt(xzDbQ);
		zyuZ.writeFloat_CPP(os, (float)xADbQ);
		os.writeInt(xBDbQ);
		// From here on, every field is appended only when the version reaches its threshold, in
		// ascending order of threshold.
		if (version >= 3014)
		{
			os.writeInt(xyDbQ);
			os.writeInt(xoBbQ);
		}
		if (version >= 3016)
		{
			os.writeBoolean(xRDbQ);
			os.writeBoolean(xSDbQ);
		}	
		if (version >= 3022)
		{
			os.writeInt(xiBbQ);
			os.writeInt(xjBbQ);
			os.writeInt(xkBbQ);
		}
		// This block mixes layouts. The three doubles are always written when the version is at
		// least 3023, but the later values in the block switch between float and truncated int at
		// 5077.
		if (version >= 3023)
		{
			os.writeDouble(xOnbQ);
			os.writeDouble(xKnbQ);
			os.writeDouble(xLnbQ);
			if (version >= 5077)
			{
				zyuZ.writeFloat_CPP(os, (float)xTBbQ);
				zyuZ.writeFloat_CPP(os, (float)xUBbQ);
				zyuZ.writeFloat_CPP(os, (float)xVBbQ);
			}
			else
			{
				os.writeInt((int)xTBbQ);
				os.writeInt((int)xUBbQ);
				os.writeInt((int)xVBbQ);
			}
			os.writeInt(zyuZ.RGBtoi(xtCbQ));
			os.writeInt(zyuZ.RGBtoi(xCCbQ));
			os.writeInt(zyuZ.RGBtoi(xDCbQ));
			if (version >= 5077)
			{
				zyuZ.writeFloat_CPP(os, (float)xWBbQ);
				zyuZ.writeFloat_CPP(os, (float)xXBbQ);
				zyuZ.writeFloat_CPP(os, (float)xYBbQ);
				zyuZ.writeFloat_CPP(os, (float)xZBbQ);
				zyuZ.writeFloat_CPP(os, (float)x1BbQ);
				zyuZ.writeFloat_CPP(os, (float)x2BbQ);
			}
			else
			{
				os.writeInt((int)xWBbQ);
				os.writeInt((int)xXBbQ);
				os.writeInt((int)xYBbQ);
				os.writeInt((int)xZBbQ);
				os.writeInt((int)x1BbQ);
				os.writeInt((int)x2BbQ);
			}
		}
		if (version >= 3027)
		{
			os.writeInt(zyuZ.RGBtoi(xHCbQ));
		}
		if (version >= 3028)
		{
			os.writeInt(xTDbQ);
		}
		if (version >= 5005)
		{
			os.writeBoolean(xUDbQ);
		}
		if (version >= 5007)
		{
			os.writeBoolean(xnDbQ);
			zyuZ.writeFloat_CPP(os, (float)xoDbQ);
		}
		if (version >= 5011)
		{
			os.writeBoolean(xpDbQ);
		}
		if (version >= 5013)
		{
			os.writeBoolean(xhAbQ);
			os.writeBoolean(x8obQ);
		}
		if (version >= 5015)
		{
			os.writeBoolean(xXnbQ);
			os.writeBoolean(xYnbQ);
			os.writeBoolean(xsnbQ);
		}
		if (version >= 5021)
		{
			os.writeBoolean(x2DbQ);
			os.writeInt(x3DbQ);
			if (version >= 5077)
			{
				zyuZ.writeFloat_CPP(os, (float)x4DbQ);
				zyuZ.writeFloat_CPP(os, (float)x5DbQ);
				zyuZ.writeFloat_CPP(os, (float)x6DbQ);
			}
			else
			{
				os.writeInt((int)x4DbQ);
				os.writeInt((int)x5DbQ);
				os.writeInt((int)x6DbQ);
			}
		}
		if (version >= 5023)
		{
			zyuZ.writeFloat_CPP(os, (float)xVDbQ);
			zyuZ.writeFloat_CPP(os, (float)xWDbQ);
			zyuZ.writeFloat_CPP(os, (float)xXDbQ);
			zyuZ.writeFloat_CPP(os, (float)xYDbQ);
			zyuZ.writeFloat_CPP(os, (float)xZDbQ);
			zyuZ.writeFloat_CPP(os, (float)x1DbQ);
		}
		// The largest gated block covers axis line and 3D axis settings. Its dash and gap values
		// again switch from int to float at 5077, while the other numeric values in it are always
		// floats.
		if (version >= 5033)
		{
			zyuZ.writeFloat_CPP(os, (float)x4BbQ);
			os.writeInt(x5BbQ);
			zyuZ.writeFloat_CPP(os, (float)x6BbQ);
			zyuZ.writeFloat_CPP(os, (float)x7BbQ);
			os.writeInt(zyuZ.RGBtoi(xkDbQ));
			zyuZ.writeFloat_CPP(os, (float)xlDbQ);
			zyuZ.writeFloat_CPP(os, (float)xmDbQ);	
			zyuZ.writeFloat_CPP(os, (float)xpCbQ);
			if (version >= 5077)
			{
				zyuZ.writeFloat_CPP(os, (float)xnCbQ);
				zyuZ.writeFloat_CPP(os, (float)xoCbQ);
			}
			else
			{
				os.writeInt((int)xnCbQ);
				os.writeInt((int)xoCbQ);
			}
			zyuZ.writeFloat_CPP(os, (float)xxCbQ);
			if (version >= 5077)
			{
				zyuZ.writeFloat_CPP(os, (float)xvCbQ);
				zyuZ.writeFloat_CPP(os, (float)xwCbQ);
			}
			else
			{
				os.writeInt((int)xvCbQ);
				os.writeInt((int)xwCbQ);
			}
			os.writeInt(zyuZ.RGBtoi(xICbQ));
			zyuZ.writeFloat_CPP(os, (float)xJCbQ);
			os.writeBoolean(xKCbQ);
			os.writeInt(zyuZ.RGBtoi(xLCbQ));
			os.writeInt(zyuZ.RGBtoi(xMCbQ));
			zyuZ.writeFloat_CPP(os, (float)xNCbQ);
			os.writeBoolean(xOCbQ);
			os.writeInt(zyuZ.RGBtoi(xPCbQ));
			os.writeInt(zyuZ.RGBtoi(xQCbQ));
			zyuZ.writeFloat_CPP(os, (float)xRCbQ);
			os.writeBoolean(xSCbQ);
			os.writeInt(zyuZ.RGBtoi(xTCbQ));
			os.writeInt(zyuZ.RGBtoi(xUCbQ));
			zyuZ.writeFloat_CPP(os, (float)xVCbQ);
			os.writeBoolean(xWCbQ);
			os.writeInt(zyuZ.RGBtoi(xXCbQ));
		}
		if (version >= 5041)
		{
			os.writeBoolean(xMAbQ);	//add m_bXLabelInclined
			os.writeBoolean(xNAbQ);	//add m_bYLeftLabelInclined
			os.writeBoolean(xOAbQ);	//add m_bYRightLabelInclined
			os.writeBoolean(xPAbQ);	//add m_bZLabelInclined
		}
		if (version >= 5047)
		{
			os.writeInt(x8DbQ);
		}
		if (version >= 5065)
		{
			os.writeBoolean(xkCbQ);
		}
		if (version >= 5071)
		{
			os.writeInt(x9BbQ);
			// writeUTF is used here and in later blocks, while the earlier strings use writeUTF2.
			// The two calls are not interchangeable within this layout.
			os.writeUTF(xaCbQ);
			os.writeBoolean(xXqbQ);
		}
		if (version >= 5081)
		{
			os.writeUTF(xbCbQ);
		}
		if (version >= 6007)
		{
			zyuZ.writeFloat_CPP(os, (float)x8BbQ);
		}
		if (version >= 6031)
		{
			os.writeByte(xxAbQ);
		}
		if (version >= 6037)
		{
			os.writeBoolean(xrBbQ);
		}
		if (version >= 6063)
		{
			os.writeInt(x9DbQ);
		}
		if (version >= 7021)
		{
			os.writeInt(xaEbQ);
		}
		if (version >= 7023)
		{
			// At version 7023 and above, the xBmbQ table is serialized through its XTFq string.
			os.writeUTF(xBmbQ.XTFq());
		}
		if (version >= 7085)
		{
			zyuZ.writeFloat_CPP(os, (float)this.x7DbQ);
		}

	}
	/// <summary>
	/// Input with length below 1 gives an empty list instead of calling StringUtil.split. Otherwise
	/// the string is cut at each occurrence of the separator token that the join methods below also
	/// use, so splitting a joined list reproduces its entries.
	/// </summary>
	private OZList<string> split(string s)
	{
		if (JavaStringMethods.length(s) < 1) return new OZList<string>();
		return new OZList<string>(StringUtil.split("#%$oz*&^", s));
	}
	/// <summary>
	/// Shorthand for the non-percentage form.
	/// </summary>
	public string truncDataStr(double number)
	{
		return truncDataStr(number, false);
	}

	/// <summary>
	/// A percentage value is formatted with the xbCbQ pattern; any other value uses the pattern of
	/// the entry at index 9 of xTzbQ. A null, empty, "STRING" or "@" pattern skips formatting and
	/// returns zyuZ.valueOf(number). If OZFormat throws, the exception is printed for debugging and
	/// the number is returned after the "Pattern error!" prefix.
	/// </summary>
	public string truncDataStr(double number, bool bPercentage)
	{
		string pattern;
		if (bPercentage)
			pattern = xbCbQ;
		else
			pattern = xTzbQ.get(9).getPattern();

		if (pattern == null || JavaStringMethods.equals(pattern, "") || JavaStringMethods.equals(pattern, "STRING") || JavaStringMethods.equals(pattern, "@"))
			return zyuZ.valueOf((object)number);

		try
		{
			return OZFormat.getFormatText(pattern, number, xUzbQ);
		}
		catch (Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			return "Pattern error!" + number;
		}
	}
	public string X2Pq()
	{
		return StringUtil.join("#%$oz*&^", xGDbQ);
	}
	public string getValueOption_W_1(int i)
	{
		return xGDbQ.get(i);
	}
	public string XZPq()
	{
		return StringUtil.join("#%$oz*&^", xFDbQ);
	}
	public string getValueOption_1(int i)
	{
		return xFDbQ.get(i);
	}
	/// <summary>
	/// Returns 0 for a null list. This count is the only member here that null-checks the
	/// unused-data list.
	/// </summary>
	public int XMPq()
	{
		if (xDDbQ == null) return 0;
		return xDDbQ.length();
	}
	/// <summary>
	/// Each entry is parsed with zyuZ._ttoi and compared to the series number. The result is false
	/// as soon as one matches, and true if none does. With the list [1, 3], series 3 gives false
	/// and series 2 gives true; an empty list gives true for every series.
	/// </summary>
	public bool isUseDataString(int series)
	{
		for (int i = 0; i < xDDbQ.length(); i++)
		{
			if (zyuZ._ttoi(xDDbQ.get(i)) == series)
				return false;
		}
		return true;
	}
	public int XPPq()
	{
		if (xEDbQ == null) return 0;
		return xEDbQ.length();
	}
	/// <summary>
	/// Works the same way as isUseDataString, but over the unused-legend list.
	/// </summary>
	public bool isUseLegendString(int series)
	{
		for (int i = 0; i < xEDbQ.length(); i++)
		{
			if (zyuZ._ttoi(xEDbQ.get(i)) == series)
				return false;
		}
		return true;
	}
	public void setXItemField(string s)
	{
		xHDbQ = split(s);
	}
	public void setYSeriesField(string s)
	{
		xIDbQ = split(s);
	}
	/// <summary>
	/// Clearing xKDbQ discards any aliases, so the next alias access rebuilds them from the new
	/// field names instead of pairing stale aliases with new fields.
	/// </summary>
	public void setValueField(string s)
	{
		xJDbQ = split(s);
		xKDbQ = null;
	}
	public void setValueField_R(string s)
	{
		xLDbQ = split(s);
	}
	public void setCaptionField(string s)
	{
		xMDbQ = split(s);
	}
	public void setYUpperErrorField(string s)
	{
		xODbQ = split(s);
	}
	public void setYLowerErrorField(string s)
	{
		xPDbQ = split(s);
	}
	public void setValueField_W(string s)
	{
		xNDbQ = split(s);
	}
	public void setValueOption(string s)
	{
		xFDbQ = split(s);
	}
	public void setValueOption_W(string s)
	{
		xGDbQ = split(s);
	}
	public void setCustomStyle(string s)
	{
		xCDbQ = split(s);
	}
	public void setUnUseDataString(string s)
	{
		xDDbQ = split(s);
	}
	public void setUnUseData(OZList<string> ar)
	{
		xDDbQ = new OZList<string>(ar);
	}
	public OZList<string> XLPq()
	{
		return xDDbQ;
	}
	public string XNPq()
	{
		return StringUtil.join("#%$oz*&^", xDDbQ);
	}
	public void setUnUseLegendString(string s)
	{
		xEDbQ = split(s);
	}
	public void setUnUseLegend(OZList<string> ar)
	{
		xEDbQ = new OZList<string>(ar);
	}
	public OZList<string> XOPq()
	{
		return xEDbQ;
	}
	public string XQPq()
	{
		return StringUtil.join("#%$oz*&^", xEDbQ);
	}
	public string XRNq()
	{
		return StringUtil.join("#%$oz*&^", xCDbQ);
	}
	public OZList<string> XUNq()
	{
		return xCDbQ;
	}
	public OZList<string> X4Pq()
	{
		return xFDbQ;
	}
	public OZList<string> X5Pq()
	{
		return xGDbQ;
	}
	public OZList<string> XjQq()
	{
		return xHDbQ;
	}
	public OZList<string> XaRq()
	{
		return xIDbQ;
	}
	public OZList<string> XWPq()
	{
		return xJDbQ;
	}
	/// <summary>
	/// On first use after the value fields are set, the alias list is filled with one copy of each
	/// value-field name. Later calls return that same list, including any aliases changed since.
	/// </summary>
	public OZList<string> XVPq()
	{
		if (xKDbQ == null)
		{
			xKDbQ = new OZList<string>();
			for (int i = 0; i < xJDbQ.GetCount(); i++)
			{
				xKDbQ.Add(xJDbQ.GetAt(i));
			}
		}
		return xKDbQ;
	}
	/// <summary>
	/// Before any alias exists, the value-field name itself is returned. An index at or past the
	/// end of the relevant list gives "".
	/// </summary>
	public string getValueFieldAlias(int i)
	{
		if (xKDbQ == null)
		{
			if (xJDbQ != null && xJDbQ.GetCount() > i)
				return xJDbQ.GetAt(i);
		}
		else if (xKDbQ.GetCount() > i)
			return xKDbQ.GetAt(i);
		return "";
	}
	/// <summary>
	/// Returns false without changes when the index is at or past the end of the list, or when no
	/// value fields are set. Otherwise it first builds the alias list from the field names, then
	/// replaces one entry. Example: fields [A, B] with a call for index 1 and "Sales" give aliases
	/// [A, Sales] and return true, while the field list stays [A, B]; index 2 returns false.
	/// </summary>
	public bool setValueFieldAlias(int i, string s)
	{
		if (xKDbQ == null)
		{
			if (xJDbQ == null || xJDbQ.GetCount() <= i)
				return false;
			xKDbQ = new OZList<string>();
			for (int j = 0; j < xJDbQ.GetCount(); j++)
			{
				xKDbQ.Add(xJDbQ.GetAt(j));
			}
		}
		if (xKDbQ.GetCount() <= i)
			return false;
		xKDbQ.SetAt(i, s);
		return true;
	}
	public OZList<string> XXPq()
	{
		return xLDbQ;
	}
	public OZList<string> XYPq()
	{
		return xNDbQ;
	}
	public OZList<string> XCNq()
	{
		return xMDbQ;
	}
	public OZList<string> XlRq()
	{
		return xODbQ;
	}
	public OZList<string> XWQq()
	{
		return xPDbQ;
	}
	public string XBNq()
	{
		return StringUtil.join("#%$oz*&^", xMDbQ);
	}
	public string XkRq()
	{
		return StringUtil.join("#%$oz*&^", xODbQ);
	}
	public string XVQq()
	{
		return StringUtil.join("#%$oz*&^", xPDbQ);
	}
	public string XRPq()
	{
		return StringUtil.join("#%$oz*&^", xJDbQ);
	}
	public string XSPq()
	{
		return StringUtil.join("#%$oz*&^", xLDbQ);
	}
	public string XTPq()
	{
		return StringUtil.join("#%$oz*&^", xNDbQ);
	}
	public string XiQq()
	{
		return StringUtil.join("#%$oz*&^", xHDbQ);
	}
	public string X9Qq()
	{
		return StringUtil.join("#%$oz*&^", xIDbQ);
	}
	/// <summary>
	/// An absent grid-line color table is reported as "" rather than passed to the formatter.
	/// </summary>
	public string XnOq()
	{
		if (xQDbQ.xdpbQ == null) return "";
		return OZCDC.RGBNullableArrayToString(xQDbQ.xdpbQ);
	}
	/// <summary>
	/// Parses the string into an IntArray and replaces xQDbQ's table with it, whatever the parse
	/// returns.
	/// </summary>
	public void setGridLineColorTableString(string s)
	{
		IntArray p = OZCDC.RGBNullableArrayFromString(s);
		if (xQDbQ.xdpbQ != null) xQDbQ.xdpbQ = null;
		xQDbQ.xdpbQ = p;
	}
	public string XJNq()
	{
		if (xdpbQ.xdpbQ == null) return "";
		return OZCDC.RGBNullableArrayToString(xdpbQ.xdpbQ);

	}
	/// <summary>
	/// Unlike the grid-line setter, this one clears the table first. An empty string, or a string
	/// that parses to zero entries, leaves the table null, which XJNq then reports as "".
	/// </summary>
	public void setColorTableString(string s)
	{
		if (xdpbQ.xdpbQ != null) xdpbQ.xdpbQ = null;
		if (!zyuZ.isEmpty(s))
		{
			IntArray colorTable = OZCDC.RGBNullableArrayFromString(s);
			if (colorTable.length() == 0) colorTable = null;
			xdpbQ.xdpbQ = colorTable;
		}
	}
	public ChartColorArray XINq()
	{
		return xdpbQ;
	}
	public ChartColorArray XmOq()
	{
		return xQDbQ;
	}
	public ChartPatternTable X8Mq()
	{
		return xIlbQ;
	}
	public ChartMarkTable XJOq()
	{
		return xHpbQ;
	}
	public ChartLineTable XHOq()
	{
		return xFpbQ;
	}
	public ChartBaseValueTable XtNq()
	{
		return xBmbQ;
	}
	/// <summary>
	/// A stored type of 1 is always returned as 1. Any other stored type is returned only when
	/// isNonXItemType accepts the current style; otherwise the result falls back to 1. For example,
	/// a stored value of 2 with a style that isNonXItemType rejects yields 1.
	/// </summary>
	public int XAQq()
	{
		if (xcCbQ == 1) return 1;
		if (this.isNonXItemType(this.XiDq())) return xcCbQ;
		return 1;
	}
	/// <summary>
	/// Returns the stored value type without the style check that XAQq applies.
	/// </summary>
	public int XzQq()
	{
		return xcCbQ;
	}
	public void setXValueType(int t)
	{
		xcCbQ = t;
	}
	public int XiDq()
	{
		return xXzbQ;
	}
	public void setStyle(int style)
	{
		xXzbQ = style;
	}
	public void setShowXAxis(bool show)
	{
		xeAbQ = show;
	}
	public bool XkSq()
	{
		return xeAbQ;
	}
	/// <summary>
	/// This flag reaches the stream only from version 5013, alongside x8obQ.
	/// </summary>
	public void setShowOppositeXAxis(bool show)
	{
		xhAbQ = show;
	}
	public bool XhSq()
	{
		return xhAbQ;
	}
	public void setShowZAxis(bool show)
	{
		xgAbQ = show;
	}
	public bool XxSq()
	{
		return xgAbQ;
	}
	public void setShowYAxis(bool show)
	{
		xfAbQ = show;
	}
	public bool XqSq()
	{
		return xfAbQ;
	}
	public void setShowOppositeYAxis(bool show)
	{
		x8obQ = show;
	}
	public bool XiSq()
	{
		return x8obQ;
	}
	public void setShowXAxisTitle(bool show)
	{
		xCAbQ = show;
	}
	public bool XlSq()
	{
		return xCAbQ;
	}
	public void setShowXAxisTitle2(bool show)
	{
		xDAbQ = show;
	}
	public bool XmSq()
	{
		return xDAbQ;
	}
	public void setShowYAxisTitle(bool show)
	{
		xEAbQ = show;
	}
	public bool XrSq()
	{
		return xEAbQ;
	}
	public void setShowYAxisTitle2(bool show)
	{
		xFAbQ = show;
	}
	public bool XsSq()
	{
		return xFAbQ;
	}
	public void setShowLegend(bool b)
	{
		xKAbQ = b;
	}
	public bool XfSq()
	{
		return xKAbQ;
	}
	/// <summary>
	/// Returns a new zbjZ constructed from the stored border rather than the stored instance. The
	/// setter likewise stores a newly constructed zbjZ built from its argument.
	/// </summary>
	public zbjZ XlOq()
	{
		return new zbjZ(xGmbQ);
	}
	public void setGraphBorder(zbjZ i)
	{
		xGmbQ = new zbjZ(i);
	}
	public int XSOq()
	{
		return xYzbQ;
	}
	public void setNumXTicks(int ticks)
	{
		xYzbQ = ticks;
	}
	public int XTOq()
	{
		return xZzbQ;
	}
	public void setNumYTicks(int ticks)
	{
		xZzbQ = ticks;
	}
	public int XUOq()
	{
		return x1zbQ;
	}
	public void setNumYTicks2(int ticks)
	{
		x1zbQ = ticks;
	}
	public double XbQq()
	{
		return x8zbQ;
	}
	public void setXAxisMin(double min)
	{
		x8zbQ = min;
	}
	public double XaQq()
	{
		return x9zbQ;
	}
	public void setXAxisMax(double max)
	{
		x9zbQ = max;
	}
	public double XHQq()
	{
		return xaAbQ;
	}
	public void setYAxisMin(double min)
	{
		xaAbQ = min;
	}
	public double XFQq()
	{
		return xbAbQ;
	}
	public void setYAxisMax(double max)
	{
		xbAbQ = max;
	}
	public double XIQq()
	{
		return xcAbQ;
	}
	public void setYAxisMin2(double min)
	{
		xcAbQ = min;
	}
	public double XGQq()
	{
		return xdAbQ;
	}
	public void setYAxisMax2(double max)
	{
		xdAbQ = max;
	}
	/// <summary>
	/// Stored as is, with no range check. writeMe writes it as an int right after the value-type
	/// field group.
	/// </summary>
	public void setMaxSeriesNum(int num)
	{
		xQAbQ = num;
	}
	public int XOOq()
	{
		return xQAbQ;
	}
	public void setMaxRowsNum(int num)
	{
		xnobQ = num;
	}
	public int XNOq()
	{
		return xnobQ;
	}
	public void setShowChartTitle(bool show)
	{
		xzAbQ = show;
	}
	public bool XdSq()
	{
		return xzAbQ;
	}
	public void setShowBottomTitle(bool show)
	{
		xAAbQ = show;
	}
	public bool XcSq()
	{
		return xAAbQ;
	}
	public void setShowLegendTitle(bool show)
	{
		xBAbQ = show;
	}
	public bool XgSq()
	{
		return xBAbQ;
	}
	public void setShowXMainTick(bool show)
	{
		xiAbQ = show;
	}
	public bool XoSq()
	{
		return xiAbQ;
	}
	public void setShowXSubTick(bool show)
	{
		xjAbQ = show;
	}
	public bool XpSq()
	{
		return xjAbQ;
	}
	public void setShowZMainTick(bool show)
	{
		xmAbQ = show;
	}
	public bool XzSq()
	{
		return xmAbQ;
	}
	public void setShowZSubTick(bool show)
	{
		xnAbQ = show;
	}
	public bool XASq()
	{
		return xnAbQ;
	}
	public void setShowXLabel(bool show)
	{
		xGAbQ = show;
	}
	public bool XnSq()
	{
		return xGAbQ;
	}
	public void setShowZLabel(bool show)
	{
		xJAbQ = show;
	}
	public bool XySq()
	{
		return xJAbQ;
	}
	/// <summary>
	/// The four label-inclination flags set here and below are written only for version 5041 and
	/// above.
	/// </summary>
	public void setXLabelInclined(bool b)
	{
		xMAbQ = b;
	}
	public bool XRSq()
	{
		return xMAbQ;
	}
	public void setYLeftLabelInclined(bool b)
	{
		xNAbQ = b;
	}
	public bool XWSq()
	{
		return xNAbQ;
	}
	public void setYRightLabelInclined(bool b)
	{
		xOAbQ = b;
	}
	public bool XXSq()
	{
		return xOAbQ;
	}
	public void setZLabelInclined(bool b)
	{
		xPAbQ = b;
	}
	public bool X2Sq()
	{
		return xPAbQ;
	}
	/// <summary>
	/// Written unconditionally among the boolean group of writeMe.
	/// </summary>
	public void setXBindType1(bool b)
	{
		xfCbQ = b;
	}
	public bool XNSq()
	{
		return xfCbQ;
	}
	public void setXBindType2(bool b)
	{
		xgCbQ = b;
	}
	public bool XOSq()
	{
		return xgCbQ;
	}
	public void setVBindType(bool b)
	{
		xhCbQ = b;
	}
	public bool XKSq()
	{
		return xhCbQ;
	}
	public int X6Pq()
	{
		return xmCbQ;
	}
	/// <summary>
	/// The raw int is kept here; writeMe converts it with zyuZ.RGBtoi when writing.
	/// </summary>
	public void setXAxisColor(int color)
	{
		xmCbQ = color;
	}
	/// <summary>
	/// Stored as a double, but below version 5077 writeMe truncates it to an int, so a dash of 2.5
	/// is written as 2. The gap setter below is handled the same way.
	/// </summary>
	public void setXAxisLineDash(double n)
	{
		xnCbQ = n;
	}
	public double X7Pq()
	{
		return xnCbQ;
	}
	public void setXAxisLineGap(double n)
	{
		xoCbQ = n;
	}
	public double X8Pq()
	{
		return xoCbQ;
	}
	/// <summary>
	/// Always written as a float, and only from version 5033.
	/// </summary>
	public void setXAxisLineThick(double n)
	{
		xpCbQ = n;
	}
	public double X9Pq()
	{
		return xpCbQ;
	}
	public void setBottom3DAxisLineColor(int color)
	{
		xQCbQ = color;
	}
	public int XxNq()
	{
		return xQCbQ;
	}
	/// <summary>
	/// Written as a float within the 5033 block, after the bottom 3D axis line color.
	/// </summary>
	public void setBottom3DAxisLineThick(double n)
	{
		xRCbQ = n;
	}
	public double XyNq()
	{
		return xRCbQ;
	}
	/// <summary>
	/// Written as a boolean in the 5033 block, between the thickness and the face color.
	/// </summary>
	public void setBottom3DAxisTransparent(bool b)
	{
		xSCbQ = b;
	}
	public bool XERq()
	{
		return xSCbQ;
	}
	public void setBottom3DAxisFaceColor(int color)
	{
		xTCbQ = color;
	}
	public int XwNq()
	{
		return xTCbQ;
	}
	public int XoQq()
	{
		return this.xqCbQ;
	}
	public void setXMainTickColor(int color)
	{
		xqCbQ = color;
	}
	public int XwQq()
	{
		return xrCbQ;
	}
	public void setXSubTickColor(int color)
	{
		xrCbQ = color;
	}
	public int XmRq()
	{
		return xECbQ;
	}
	public void setZAxisColor(int color)
	{
		xECbQ = color;
	}
	/// <summary>
	/// This color is written only from version 5033, within the 3D axis group.
	/// </summary>
	public void setBack3DAxisLineColor(int color)
	{
		xUCbQ = color;
	}
	public int XmNq()
	{
		return xUCbQ;
	}
}
