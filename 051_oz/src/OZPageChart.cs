/*
 * Implements a page chart component that holds a chart root shape, two tooltip scripts (one for
 * data points, one for labels) and several string entries kept in the property map xmKbQ. An
 * instance is built in one of three ways: copied from an OZChartComponent, cloned from another
 * OZPageChart, or read from a stream. The stream layout depends on the version number and on
 * whether a property map is supplied, and writeMe and writeMeEx write the same fields back in
 * matching order. At runtime, getTooltip and the getLinkOpt overloads hit-test the chart shape and
 * turn the hit item or data points into ChartDataPoint data. They then run a script and take
 * whatever it leaves in xombQ, which is cleared before the run and restored after it. Results for
 * single points and labels are cached on the item, so each script runs at most once per item.
 */
using System;

using common;
using common.io;

class OZPageChart:OZPageChartBase
{
	/// <summary>
	/// Delegates to the main constructor with deleteProperty set to false.
	/// </summary>
	public OZPageChart(IChartCore core_, OZChartComponent c, OZContainer p):this(core_, c, p, false)
	{
	}
	
	/// <summary>
	/// ODI tooltip스크립트 추가 </summary>
	/// 
	private string odiTooltipScript = "";
	/// <summary>
	/// Label tooltip스크립트 추가 </summary>
	/// 
	private string labelTooltipScript = "";
	
	/// <summary>
	/// Passes everything to the base first, then copies the chart component's settings, or sets
	/// empty defaults when no component is given.
	/// </summary>
	public OZPageChart(IChartCore core_, OZChartComponent c, OZContainer p, bool deleteProperty):base(core_, c, p, deleteProperty)
	{
		// Sets the fixed component type code before any property is copied.
		setType(34);
		if (c != null)
		{
			setMovable(c.isMovable());
			setChangeable(c.isChangeable());
			setEditable(c.isEditable());
			setPrintOnly(c.isPrintOnly());
			setNoPrint(c.isNoPrint());
			setOwner(c.getOwner());
			setExportProperty(c.XwYq());
			odiTooltipScript = c.XAMq();
			labelTooltipScript = c.XwMq();
            // Takes the component's link option looked up at position (0, 0) as this chart's
            // default link option in xombQ.
            xombQ = c.getLinkOpt(0d, 0d);
            setDataSourceName(c.getDataSourceName());
			setODIName(c.getODIName());
            // PutString returns the map, so each call must be assigned back to xmKbQ. Otherwise
            // the entry is lost.
            xmKbQ = xmKbQ.PutString(x2HbQ, c.XrMq());
            xmKbQ = xmKbQ.PutString(x3HbQ, c.XxMq());
            xmKbQ = xmKbQ.PutString(x8HbQ, c.XzMq());
            xmKbQ = xmKbQ.PutString(x9HbQ, c.XyMq());
            xmKbQ = xmKbQ.PutString(xbIbQ, c.XeMq());
            setTooltipText(c.XIYq());
			setAlternativeText(c.XqYq());
			setOZScriptCompName(c.XCYq());
			setMultiscreenInputType(c.XzYq());
        }
		else
		{
			// With no source component, these entries are still created as empty strings so the
			// later GetString calls and writeMe have values to read.
			setDataSourceName("");
			setODIName("");
            xmKbQ = xmKbQ.PutString(x2HbQ, "");
            xmKbQ = xmKbQ.PutString(x3HbQ, "");
            xmKbQ = xmKbQ.PutString(x8HbQ, "");
            xmKbQ = xmKbQ.PutString(x9HbQ, "");
            xmKbQ = xmKbQ.PutString(xhFbQ, "");
        }
	}

    /// <summary>
    /// Copy constructor used by Clone. The base copies the shared component state, and only the two
    /// script strings are copied here.
    /// </summary>
    public OZPageChart(OZPageChart comp, OZContainer p)
        : base((OZPageChartBase)comp, p)
    {
        odiTooltipScript = comp.odiTooltipScript;
        labelTooltipScript = comp.labelTooltipScript;
    }

    /// <summary>
    /// Reads the legacy layout, in which no property map is supplied and every field comes straight
    /// from the stream.
    /// </summary>
    public OZPageChart(OZContainer p, CJDataInputStream ins, int version)
        : this(p, ins, version, null)
    {
    }

    /// <summary>
    /// The base reads the common component data first. The chart shape and this class's fields must
    /// then be read in the same order that writeMe or writeMeEx wrote them.
    /// </summary>
    public OZPageChart(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
        : base(p, ins, version, props)
    {
		xeEbQ = new ChartRootUnitShape(xlmbQ, ins, version);
		// The shape gets the inner size: the outer size minus both border widths plus 1. For
		// example, a width of 200 with borders of 2 on each side gives 200 - 2 - 2 + 1 = 197.
		xeEbQ.setWidthNHeight(xQrQ - getBorderLeft().XGCq() - getBorderRight().XGCq() + 1d, xRrQ - getBorderTop().XGCq() - getBorderBottom().XGCq() + 1d);
		// A null property map means the full legacy stream layout, where each later field exists
		// only from a certain stream version onward.
		if (props == null)
		{
			// A flag followed by two strings that are read and discarded, which keeps the stream
			// position aligned with what follows.
			if (ins.readBoolean())
			{
				ins.readUTF2();
				ins.readUTF2();
			}
			// Streams below version 3017 carry no tooltip scripts, so both scripts are set to
			// empty.
			if (version >= 3017)
			{
				odiTooltipScript = ins.readUTF2();
				labelTooltipScript = ins.readUTF2();
			}
			else
			{
				odiTooltipScript = "";
				labelTooltipScript = "";
			}
			// From version 5025 the ODI name, data source name and x2HbQ entry follow in this
			// order, the same order writeMe uses.
			if (version >= 5025)
			{
				setODIName(ins.readUTF2());
				setDataSourceName(ins.readUTF2());
                xmKbQ = xmKbQ.PutString(x2HbQ, ins.readUTF2());
            }
			else
			{
				setODIName("");
				setDataSourceName("");
                xmKbQ = xmKbQ.PutString(x2HbQ, "");
            }
			if (version >= 5035)
			{
                xmKbQ = xmKbQ.PutString(x3HbQ, ins.readUTF2());
            }
			else
			{
                xmKbQ = xmKbQ.PutString(x3HbQ, "");
            }
			if (version >= 5049)
			{
                xmKbQ = xmKbQ.PutString(x8HbQ, ins.readUTF2());
                xmKbQ = xmKbQ.PutString(x9HbQ, ins.readUTF2());
            }
			else
			{
                xmKbQ = xmKbQ.PutString(x8HbQ, "");
                xmKbQ = xmKbQ.PutString(x9HbQ, "");
            }
		}
		else
		{
			// With a property map, the base has already filled xmKbQ. Any missing key is added as
			// an empty string so the getters and writeMe never meet an absent entry.
			if (xmKbQ.ContainKey(x2HbQ) == false)
			{
                xmKbQ = xmKbQ.PutString(x2HbQ, "");
            }
			if (xmKbQ.ContainKey(x3HbQ) == false)
			{
                xmKbQ = xmKbQ.PutString(x3HbQ, "");
            }
			if (xmKbQ.ContainKey(x8HbQ) == false)
			{
                xmKbQ = xmKbQ.PutString(x8HbQ, "");
            }
			if (xmKbQ.ContainKey(x9HbQ) == false)
			{
                xmKbQ = xmKbQ.PutString(x9HbQ, "");
            }
			if (xmKbQ.ContainKey(xkGbQ) == false)
			{
				setODIName("");
			}
            if (xmKbQ.ContainKey(xjGbQ) == false)
			{
				setDataSourceName("");
			}
            if (xmKbQ.ContainKey(xhFbQ) == false)
			{
				setOZScriptCompName("");
			}
            // In this layout both tooltip scripts are read regardless of version, matching
            // writeMeEx.
            odiTooltipScript = ins.readUTF2();
            labelTooltipScript = ins.readUTF2();
        }
    }
	
	/// <summary>
	/// Exposes the chart root shape through the IChartCore interface.
	/// </summary>
	public IChartCore XbYq()
	{
		return xeEbQ;
	}

    public override OZCBaseComponent Clone(OZContainer p)
    {
        OZPageChart compMap = new OZPageChart(this, p);
        return compMap;
    }
	
	/// <summary>
	/// Tooltip
	/// </summary>
	public override string getTooltip(double x, double y)
	{
		// The label tooltip is tried first, and only when XFSq allows it. The position is passed
		// to findCompByPos without any offset.
		if (xlmbQ.XFSq())
		{
			OZChartItem l_component = null;
			l_component = ((ChartRootUnitShape) xeEbQ).xrmbQ.findCompByPos(x, y);
			if (l_component != null)
			{
				// Items of chart type 20 never show their own label tooltip, and neither does any
				// item that is not a ChartLabelComponent. These fall through to the point tooltip.
				if (l_component.getChartType() != 20)
				{
					if (l_component is ChartLabelComponent)
					{
						ChartLabelComponent objLabel = (ChartLabelComponent) l_component;
						if (objLabel != null)
						{
							string label_tooltip = objLabel.XIYq();
							// A non-empty label tooltip wins over the data point tooltip. An empty
							// one falls through.
							if (JavaStringMethods.length(label_tooltip) != 0)
							{
								return label_tooltip;
							}
						}
					}
				}
			}
		}
		if (xlmbQ.XHSq())
		{
			// The position is shifted by the left and top border widths minus 1. For example, x =
			// 50 with a left border of 2 becomes 49.
			ChartDataPoint myTT = xeEbQ.getTooltipData(x - getBorderLeft().XGCq() + 1, y - getBorderTop().XGCq() + 1);
			
			if (myTT != null)
			{
				string data = myTT.getToolTip();
				if (JavaStringMethods.length(data) != 0)
				{
					return data;
				}
			}
		}
		// With no label or point tooltip text, the base component decides the tooltip.
		return base.getTooltip(x, y);
	}

	public override bool isLinkable()
	{
		// When the static flag xdEbQ is set and the shape is R3D, the chart is never linkable.
		// This check comes first, so it overrides every rule below.
		if (OZPageChartBase.xdEbQ && xeEbQ.IsR3D())
		{
			return false;
		}
		if (xlmbQ.X9Xq() || xlmbQ.XESq())
		{
			return true;
		}
		// A label tooltip script makes the chart linkable unless it is empty or the literal
		// "NULL".
		if (JavaStringMethods.length(labelTooltipScript) > 0 && !JavaStringMethods.equals(labelTooltipScript, "NULL"))
		{
			return true;
		}
		return base.isLinkable();
	}

	public override void paintContents(OZCDC pDC, double x, double y)
	{
		// When the shape must be rebuilt, xUzbQ is copied from xmjbQ into xlmbQ before the base
		// paints, so the repaint uses that value.
		if (xeEbQ.isRemake())
		{
			xlmbQ.xUzbQ = xmjbQ.xUzbQ;
		}
		base.paintContents(pDC, x, y);
	}
	
	/// <summary>
	/// Returns one link option for all data points inside a rectangle by running the ODI tooltip
	/// script once over all of them. The result is not cached.
	/// </summary>
	public OZLinkOption getLinkOpt(zbjZ rect)
	{
		if (JavaStringMethods.length(odiTooltipScript) < 1 || JavaStringMethods.equals(odiTooltipScript, "NULL"))
		{
			return null;
		}
		OZList<IChartToolTip> TT = new OZList<IChartToolTip>();
        // The copy is moved into chart coordinates by subtracting xCibQ from its xCibQ and xDibQ
        // fields and xEibQ from its xEibQ and xFibQ fields. For example, 100..150 with xCibQ = 20
        // becomes 80..130.
        zbjZ rt = new zbjZ(rect);
        rt.xCibQ -= xCibQ;
        rt.xDibQ -= xCibQ;
        rt.xEibQ -= xEibQ;
        rt.xFibQ -= xEibQ;
        xeEbQ.getTooltipDataInRect(rt, TT);
        if (TT.GetCount() < 1)
		{
			return null;
		}
		int j = TT.GetCount();
		OZList<ChartDataPoint> ttArray = new OZList<ChartDataPoint>();
		int i;
		// Tooltip items without data are skipped. If none have data, no script runs.
		for (i = 0; i < j; i++)
		{
			ChartDataPoint myTT = TT.GetAt(i).getData();
			if (myTT != null)
			{
				ttArray.Add(myTT);
			}
		}
		if (ttArray.GetCount() < 1)
		{
			return null;
		}
		// The component's own link option is set aside so the script's result can be detected in
		// xombQ and the original restored afterwards.
		OZLinkOption savedLinkOpt = xombQ;
		xombQ = null;
        runTooltipScripts(odiTooltipScript, ttArray);
		// If the script set no link option, the original is restored and null is returned.
		if (xombQ == null)
		{
			xombQ = savedLinkOpt;
			return null;
		}
		xombQ.XLnbq();
        OZLinkOption linkOpt = xombQ;
        // Restoring the original keeps the component's default link option unchanged for later
        // calls.
        xombQ = savedLinkOpt;
        return linkOpt;
	}

	/// <summary>
	/// Resolves a link option at a position in this order: label script, link of the component
	/// under the position (when XESq), the default when X9Xq is off, and finally a per-point script
	/// result cached on the data point.
	/// </summary>
	public override OZLinkOption getLinkOpt(double p_x, double p_y)
	{
		OZLinkOption labelLinkOpt = getLabelLinkOpt(p_x, p_y);
		if (labelLinkOpt != null)
		{
			return labelLinkOpt;
		}
		
		if (xlmbQ.XESq())
		{
			OZChartItem l_component = null;
			// Items are hit-tested in chart coordinates, so the xCibQ and xEibQ offsets are
			// subtracted first.
			l_component = ((ChartRootUnitShape) xeEbQ).xrmbQ.findCompByPos(p_x - xCibQ, p_y - xEibQ);
			if (l_component != null)
			{
				OZLinkOption l_component_LinkOpt = l_component._getLinkOpt();
				if (l_component_LinkOpt != null)
				{
					return l_component_LinkOpt;
				}
			}
		}
		// Without X9Xq, data point links are not used and the default link option is returned.
		if (!xlmbQ.X9Xq())
		{
			return xombQ;
		}
		ChartDataPoint myTT = xeEbQ.getTooltipData(p_x - xCibQ, p_y - xEibQ);
		if (myTT == null)
		{
			labelLinkOpt = getLabelLinkOpt(p_x, p_y);
			if (labelLinkOpt == null)
			{
				return xombQ;
			}
			return labelLinkOpt;
		}
		// xYqbQ marks a data point whose script has already run, so the XIOq script runs only on
		// the first lookup of each point.
		if (myTT.xYqbQ == false)
		{
			string code = xlmbQ.XIOq();
			OZLinkOption savedLinkOpt = xombQ;
			xombQ = null;
			
			if (myTT.xYqbQ == false)
			{
				runTooltipScript(code, myTT);
			}
			// A null result is cached too: xZqbQ is null and xYqbQ is true, so later lookups skip
			// the script and return the default option.
			if (xombQ == null)
			{
				myTT.xZqbQ = xombQ;
				xombQ = savedLinkOpt;
				myTT.xYqbQ = true;
				return xombQ;
			}
			xombQ.XLnbq();
			myTT.xZqbQ = xombQ;
			xombQ = savedLinkOpt;
			myTT.xYqbQ = true;
		}
		// A cached non-null result for the point takes priority over the default option.
		if (myTT.xZqbQ != null)
		{
			return myTT.xZqbQ;
		}
		return xombQ;
	}

	/// <summary>
	/// Returns the link option for a label under the position, running the label tooltip script
	/// once per label and caching its result on the label.
	/// </summary>
	private OZLinkOption getLabelLinkOpt(double p_x, double p_y)
	{
		if (JavaStringMethods.length(labelTooltipScript) < 1 || JavaStringMethods.equals(labelTooltipScript, "NULL"))
		{
			return null;
		}
		OZChartItem l_component = null;
		l_component = ((ChartRootUnitShape) xeEbQ).xrmbQ.findLabelByPos(p_x - xCibQ, p_y - xEibQ);
		if (l_component == null)
		{
			return null;
		}
		
		if (l_component != null)
		{
			// A label's own link option wins and is returned before the script is considered.
			OZLinkOption l_component_LinkOpt = l_component._getLinkOpt();
			if (l_component_LinkOpt != null)
			{
				return l_component_LinkOpt;
			}
		}
		ChartLabelComponent objLabel = null;
		
		// Only chart types 6, 8, 9 and 10 are handled as labels. Every other listed type leaves
		// objLabel null, so null is returned.
		switch (l_component.getChartType())
		{
			case 6:  
				objLabel = (ChartLabelComponent) l_component;
				break;
			
			case 8:  
			case 9:  
			case 10:  
				objLabel = (ChartLabelComponent) l_component;
				break;
			
			case 0:  
			case 1:  
			case 2:  
			case 3:  
			case 4:  
			case 5:  
			case 11:  
			case 12:  
			case 13:  
			case 14:  
			case 15:  
			case 16:  
			case 17:  
			case 18:  
			case 19:  
			case 20:  
				break;
		}
		
		if (objLabel == null)
		{
			return null;
		}
		if (objLabel.xYqbQ == false)
		{
			OZLinkOption savedLinkOpt = xombQ;
			xombQ = null;
			// isR3D is true when XiDq() lies outside 100..300 and ends in 3. For example, 13 and
			// 303 give true, while 103 gives false.
			int j = XiDq();
			bool isR3D = ((j < 100 || j > 300) && j % 10 == 3);
			
			ChartDataPoint tooltipData = null;
			ChartPosition headers = null;
			ChartPosition series = null;
			
			switch (l_component.getChartType())
			{
				
				case 6:  
					// The key is split on the separator. In R3D mode the parts become series
					// positions with no headers; otherwise they become headers with no series.
					string headerAndSeries = l_component.getKey();
					string[] strArr = StringUtil.split("#%$oz*&^", headerAndSeries);
                    int i;
                    if (isR3D)
					{
						headers = new ChartPosition(0);
						series = new ChartPosition(strArr.Length);
						for (i = 0;i < strArr.Length;i++)
						{
							series.add(strArr[i], i);
						}
						tooltipData = new ChartDataPoint(headers, series, "", null, System.Double.NaN);
					}
					else
					{
						headers = new ChartPosition(strArr.Length);
						series = new ChartPosition(0);
						for (i = 0;i < strArr.Length;i++)
						{
							headers.add(strArr[i], i);
						}
						tooltipData = new ChartDataPoint(headers, series, "", null, System.Double.NaN);
					}
					break;
				
				// Types 8 and 10 use the opposite mapping to type 6: in R3D mode the parts become
				// headers, otherwise series.
				case 8:  
				case 10:  
					string xString = l_component.getKey();
					string[] xss = StringUtil.split("#%$oz*&^", xString);
					if (isR3D)
					{
						headers = new ChartPosition(xss.Length);
						series = new ChartPosition(0);
						for (i = 0;i < xss.Length;i++)
						{
							headers.add(xss[i], i);
						}
						tooltipData = new ChartDataPoint(headers, series, "", null, System.Double.NaN);
					}
					else
					{
						headers = new ChartPosition(0);
						series = new ChartPosition(xss.Length);
						for (i = 0;i < xss.Length;i++)
						{
							series.add(xss[i], i);
						}
						tooltipData = new ChartDataPoint(headers, series, "", null, System.Double.NaN);
					}
					break;
				
				// A type 9 key needs at least five parts. Part 0 holds headers and part 1 holds
				// series (swapped in R3D mode), parts 2 and 3 are passed as strings, and part 4 is
				// parsed as the value. Fewer parts leave tooltipData null.
				case 9:  
					string key = l_component.getKey();
					string[] strOld = StringUtil.split("#%$oz2*&^", key);
					if (strOld.Length >= 5)
					{
						string[] headerss = StringUtil.split("#%$oz*&^", strOld[0]);
						if (isR3D)
						{
							series = new ChartPosition(headerss.Length);
							for (i = 0;i < headerss.Length;i++)
							{
								series.add(headerss[i], i);
							}
						}
						else
						{
							headers = new ChartPosition(headerss.Length);
							for (i = 0;i < headerss.Length;i++)
							{
								headers.add(headerss[i], i);
							}
						}
						string[] serieses = StringUtil.split("#%$oz*&^", strOld[1]);
						if (isR3D)
						{
							headers = new ChartPosition(serieses.Length);
							for (i = 0;i < serieses.Length;i++)
							{
								headers.add(serieses[i], i);
							}
						}
						else
						{
							series = new ChartPosition(serieses.Length);
							for (i = 0;i < serieses.Length;i++)
							{
								series.add(serieses[i], i);
							}
						}
						tooltipData = new ChartDataPoint(headers, series, strOld[2], strOld[3], zyuZ._ttof(strOld[4]));
                    }
					break;
				
				case 0:  
				case 1:  
				case 2:  
				case 3:  
				case 4:  
				case 5:  
				case 11:  
				case 12:  
				case 13:  
				case 14:  
				case 15:  
				case 16:  
				case 17:  
				case 18:  
				case 19:  
				case 20:  
					break;
			}
			
			// The script still runs when tooltipData is null, for example for a type 9 key with
			// fewer than five parts.
			runTooltipScript(labelTooltipScript, tooltipData);
			// A null result is cached on the label, and null is returned so the caller falls back
			// to other links.
			if (xombQ == null)
			{
				objLabel.xombQ = xombQ;
				xombQ = savedLinkOpt;
				objLabel.xYqbQ = true;
				return null;
			}
			xombQ.XLnbq();
			objLabel.xombQ = xombQ;
			xombQ = savedLinkOpt;
			objLabel.xYqbQ = true;
		}
		return objLabel.xombQ;
	}
	
	/// <summary>
	/// Runs a tooltip script against one data point. Errors are reported but never thrown, so
	/// callers learn the outcome only through xombQ.
	/// </summary>
	private void runTooltipScript(string code, ChartDataPoint tt_data)
	{
        ScriptProgram l_run = null;
        bool executable = false;
        // The script is skipped when it is empty or its first four characters compare equal to
        // "null".
        if (!(JavaStringMethods.length(code) == 0 || zyuZ._tcsncmp(code, "null", 4) == 0))
        {
            l_run = new ScriptProgram(this, code, null, 0);
            if (l_run == null)
            {
                return;
            }

            {
                try
                {
                    // The owner is cleared before the script is initialised, and this method does
                    // not set it again.
                    setOwner(null);
                    l_run.Init();
                    executable = true;
				}
                catch (OZScriptException ex)
                {
					// A failure during Init is reported with the XCYq() name as a prefix, and the
					// script is not run.
					ViewerException.printStackTrace_Debug(ex);
					string error = XCYq();
                    error = error + ex.GetErrorMessageSuper();
                    zyuZ.SEND_ERROR(error);
                    executable = false;
                }
                if (executable)
                {
                    try
                    {
                        // The data point must be attached before interpret so the script can read
                        // it while it runs.
                        l_run.setChartToolTipData(tt_data);
                        l_run.interpret(this);
					}
                    catch (OZScriptException ex)
                    {
						// A runtime error is reported as two messages: a generic notice, then the
						// detailed error text.
						ViewerException.printStackTrace_Debug(ex);
						string error = XCYq();
                        error = error + ": Script has runtime error...";
                        zyuZ.SEND_ERROR(error);
                        error = XCYq();
                        error = error + ":";
                        error = error + ex.GetErrorMessageSuper();
                        zyuZ.SEND_ERROR(error);
                    }
				}
			}
		}
	}
	/// <summary>
	/// Follows the same steps as getLinkOpt(zbjZ): shift the rectangle, collect the points, run the
	/// ODI script once and restore the default link option.
	/// </summary>
	public OZLinkOption getLinkOptByRect(zbjZ rect)
	{
		if (JavaStringMethods.length(odiTooltipScript) < 1 || JavaStringMethods.equals(odiTooltipScript, "NULL"))
		{
			return null;
		}
		OZList<IChartToolTip> TT = new OZList<IChartToolTip>();
		zbjZ rt = new zbjZ(rect);
        rt.xCibQ -= xCibQ;
        rt.xDibQ -= xCibQ;
        rt.xEibQ -= xEibQ;
        rt.xFibQ -= xEibQ;
        xeEbQ.getTooltipDataInRect(rt, TT);
        if (TT.GetCount() < 1)
		{
			return null;
		}
		int j = TT.GetCount();
		OZList<ChartDataPoint> ttArray = new OZList<ChartDataPoint>();
		int i;
		ChartDataPoint myTT;
		for (i = 0; i < j; i++)
		{
			myTT = TT.GetAt(i).getData();
			if (myTT != null)
			{
				ttArray.Add(myTT);
			}
		}
		if (ttArray.GetCount() < 1)
		{
			return null;
		}
		OZLinkOption savedLinkOpt = xombQ;
		xombQ = null;
        runTooltipScripts(odiTooltipScript, ttArray);
		if (xombQ == null)
		{
			xombQ = savedLinkOpt;
			return null;
		}
		xombQ.XLnbq();
        OZLinkOption linkOpt = xombQ;
        xombQ = savedLinkOpt;
        return linkOpt;
	}
	
	/// <summary>
	/// Same as runTooltipScript, but hands the script a list of data points, and runtime errors are
	/// not printed to the debug output.
	/// </summary>
	private void runTooltipScripts(string code, OZList<ChartDataPoint> tt_data)
	{
        ScriptProgram l_run = null;
        bool executable = false;
        if (!(JavaStringMethods.length(code) == 0 || zyuZ._tcsncmp(code, "null", 4) == 0))
        {
            l_run = new ScriptProgram(this, code, null, 0);
            if (l_run == null)
            {
                return;
            }

            {
                try
                {
                    setOwner(null);
                    l_run.Init();
                    executable = true;
				}
                catch (OZScriptException ex)
                {
					ViewerException.printStackTrace_Debug(ex);
					string error = XCYq();
                    error = error + ex.GetErrorMessageSuper();
                    zyuZ.SEND_ERROR(error);
                    executable = false;
                }
                if (executable)
                {
                    try
                    {
                        l_run.setChartToolTipDatas(tt_data);
						l_run.interpret(this);
                    }
                    catch (OZScriptException ex)
                    {
						string error = XCYq();
                        error = error + ": Script has runtime error...";
                        zyuZ.SEND_ERROR(error);
                        error = XCYq();
                        error = error + ":";
                        error = error + ex.GetErrorMessageSuper();
                        zyuZ.SEND_ERROR(error);
                    }
				}
			}
		}
	}
    public override void writeMe(CJDataOutputStream os, int version)
    {
        // The write order must match the legacy reading constructor: base, shape, flag, the two
        // scripts, ODI name, data source name, then the four map strings.
        base.writeMe(os, version);
        xeEbQ.writeMe(os, version);

        // Both branches write false, so a reader never expects the two discarded strings after
        // this flag.
        string l_script = XGYq();
        if (!(JavaStringMethods.length(l_script) == 0 || zyuZ._tcsncmp(l_script, "null", 4) == 0))
        {
            os.writeBoolean(false);
        }
        else
        {
            os.writeBoolean(false);
        }
        os.writeUTF2(odiTooltipScript);
        os.writeUTF2(labelTooltipScript);
        os.writeUTF2(getODIName());
		os.writeUTF2(getDataSourceName());
        os.writeUTF2(xmKbQ.GetString(x2HbQ));
        os.writeUTF2(xmKbQ.GetString(x3HbQ));
        os.writeUTF2(xmKbQ.GetString(x8HbQ));
        os.writeUTF2(xmKbQ.GetString(x9HbQ));
    }

    public override void writeMeEx(CJDataOutputStream os, IntMap<OZProperty> props, int version)
    {
        // Matches the property-map constructor, which reads the shape and then exactly these two
        // script strings.
        base.writeMeEx(os, props, version);
        xeEbQ.writeMe(os, version);
        os.writeUTF2(odiTooltipScript);
        os.writeUTF2(labelTooltipScript);
    }

    public void setODIName(string s)
    {
        // The ODI name lives in the property map under xkGbQ, the key the property-map constructor
        // checks.
        xmKbQ = xmKbQ.PutString(xkGbQ, s);
    }

    public string getODIName()
    {
        return xmKbQ.GetString(xkGbQ);
    }

    public void setDataSourceName(string s)
    {
        // The data source name lives in the property map under xjGbQ, the key the property-map
        // constructor checks.
        xmKbQ = xmKbQ.PutString(xjGbQ, s);
    }

    public string getDataSourceName()
    {
        return xmKbQ.GetString(xjGbQ);
    }
}
