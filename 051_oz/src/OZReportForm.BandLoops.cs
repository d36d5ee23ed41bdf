internal partial class OZReportForm : OZContainer
{
	/// <summary>
	/// Finishes the current page run and always returns true, leaving xaUbQ and xIObQ null. When
	/// xOTbQ is set and xULbQ is not, it only drops the current page from xIObQ. Otherwise it
	/// paints the xsUbQ band on every page of the run and the xhUbQ band at the foot of the last
	/// page. It then either discards an invalid last page or runs X7ibq over the pages and hands
	/// the list to xbUbQ.oneRowBinded.
	/// </summary>
	private bool finishLastPage()
	{
		int index;
		if (xOTbQ && !xULbQ)
		{
			// The match is by reference, and only the first hit is removed. xAUbQ is stepped back
			// only when the page was actually found.
			for (index = 0; index < xIObQ.size(); index++)
			{
				if (object.ReferenceEquals(xIObQ.get(index), xaUbQ))
				{
					xIObQ.removeAt(index);
					xAUbQ--;
					break;
				}
			}
		}
		else
		{
			OZBand band;
			if (xsUbQ != null)
			{
				// The loop points xaUbQ at each page of xIObQ in turn and steps xAUbQ once per
				// page. Both are saved here and put back afterwards, so the caller's current page
				// and page number stay as they were.
				OZPage savedPage = xaUbQ;
				double paintedHeight = 0;
				int savedPageNo = xAUbQ;
				for (index = 0; index < xIObQ.size(); index++)
				{
					xaUbQ = xIObQ.get(index);
					band = xsUbQ.XWKq();
					band.XdLq();
					if (band.isEnabled())
					{
						preparePageComp(band, null, 0);
						if (band.isVisible())
						{
							// paintedHeight keeps the value from the last page whose band was
							// visible, and it is added to the top only once after the loop. For
							// example, if the band painted 20 on the first page and 30 on the
							// second, the top moves by 30, not 50.
							paintedHeight = setPageComp(band, xvUbQ.getTop(), null, 0, null, null);
						}
					}
					xAUbQ++;
					// xETbQ is refreshed after every step of xAUbQ, so each page's band sees its
					// own page number. It is set again after the loop for the restored number.
					xETbQ.setString(getCurrentPage(), 3);
				}
				xAUbQ = savedPageNo;
				xETbQ.setString(getCurrentPage(), 3);
				// xKTbQ and the new top get the same value, the old top plus paintedHeight. xKTbQ
				// is computed before setTop, so the order of these two lines does not change the
				// result.
				xKTbQ = xvUbQ.getTop() + paintedHeight;
				xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
				xaUbQ = savedPage;
			}
			// The footer-style band goes only on the last page in xIObQ, so xIObQ must hold at
			// least one page here. It is placed so that its bottom meets the form height: with a
			// form height of 800 and a band of 40, it is set at 760. The top still advances by the
			// band height.
			if (xhUbQ != null && !xULbQ && !xhUbQ.XbLq())
			{
				OZPage savedPage = xaUbQ;
				xaUbQ = xIObQ.get(xIObQ.size() - 1);
				band = xhUbQ.XWKq();
				band.XdLq();
				if (band.isEnabled())
				{
					preparePageComp(band, null, 0);
					if (band.isVisible())
					{
						xvUbQ.setTop(xvUbQ.getTop() + xhUbQ.getHeight());
						setPageComp(band, getHeight() - xhUbQ.getHeight(), null, 0, null, null, false, true);
					}
				}
				xaUbQ = savedPage;
			}
			// In xULbQ mode the band goes on the current page at xvUbQ.Xmabq() minus its height,
			// rather than at the form height. The page is then sized from Xmabq and Xnabq.
			if (xULbQ)
			{
				if (xhUbQ != null && !xhUbQ.XbLq())
				{
					band = xhUbQ.XWKq();
					band.XdLq();
					if (band.isEnabled())
					{
						preparePageComp(band, null, 0);
						if (band.isVisible())
						{
							xvUbQ.setTop(xvUbQ.getTop() + xhUbQ.getHeight());
							setPageComp(band, xvUbQ.Xmabq() - xhUbQ.getHeight(), null, 0, null, null);
						}
					}
				}
				xaUbQ.setHeight(xvUbQ.Xmabq());
				xaUbQ.setWidth(xvUbQ.Xnabq());
				if (xLTbQ)
				{
					LabelComponent border = createPageBorder(getWidth(), getHeight());
					OZList<OZCBaseComponent> components = xaUbQ.X5Zq();
					// When xqlbQ is not empty, the border is inserted at index 1, so the component
					// already at index 0 stays first. Otherwise the border becomes the first
					// component.
					if (!zyuZ.isEmpty(xqlbQ))
					{
						components.insert(1, border);
					}
					else
					{
						components.insert(0, border);
					}
				}
			}
			// A page that fails IsValidLastPage is removed from xIObQ by reference. Unlike the
			// first branch, xAUbQ is left unchanged, and the list is never passed to xbUbQ.
			if (!IsValidLastPage())
			{
				for (index = 0; index < xIObQ.size(); index++)
				{
					if (object.ReferenceEquals(xIObQ.get(index), xaUbQ))
					{
						xIObQ.removeAt(index);
						break;
					}
				}
			}
			else
			{
				if (xIObQ.length() > 0)
				{
					OZPage savedPage = xaUbQ;
					for (index = 0; index < xIObQ.length(); index++)
					{
						xaUbQ = xIObQ.get(index);
						X7ibq();
					}
					xaUbQ = savedPage;
				}
				// xcUbQ is passed before it is incremented, so the first run uses the starting
				// value and the next call gets one more.
				xbUbQ.oneRowBinded(xIObQ, xcUbQ++, false, true);
				xNTbQ = false;
				xIObQ = null;
			}
		}
		// This runs after either branch, so finish is reached even when the page was only
		// discarded.
		if (xBUbQ && !xCUbQ)
		{
			xbUbQ.finish();
		}
		xaUbQ = null;
		xIObQ = null;
		return true;
	}

	/// <summary>
	/// Virtual hook that subclasses can override; the default defers to the current page's Xmfbq.
	/// xaUbQ must be set when this is called.
	/// </summary>
	protected virtual bool IsValidLastPage()
	{
		return xaUbQ.Xmfbq();
	}

	/// <summary>
	/// Paints one side band. A disabled band returns true without moving the cursor, although XdLq
	/// has already run on it. A false result from setExpandComp is returned at once, before
	/// firstPage and before the top moves.
	/// </summary>
	private bool paintExpandLoop(OZSideBand band)
	{
		band.XdLq();
		if (band.isEnabled())
		{
			xvUbQ.setLeft(0);
			// In xULbQ mode the right edge is left as it is; only the left edge is reset.
			if (!xULbQ) xvUbQ.setRight(this.getWidth());
			double paintedHeight = band.getHeight();
			this.newPageAutoAdd(paintedHeight);
			bool setExcondOK = this.setExpandComp(band);
			if (!setExcondOK)
			{
				return setExcondOK;
			}
			this.firstPage(false);
			// When X9Kq is set, the band ends its page. xGTbQ copies xFTbQ, xKTbQ records the new
			// top, and newPageAutoAdd is asked for one unit more than xvUbQ.Xlabq() reports. xQTbQ
			// and xRTbQ are then set. The same sequence appears in the dummy-band painters below.
			if (!xULbQ && band.X9Kq())
			{
				xGTbQ = xFTbQ;
				xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
				xKTbQ = xvUbQ.getTop();
				this.newPageAutoAdd(xvUbQ.Xlabq() + 1);
				xQTbQ = true;
				xRTbQ = true;
			}
			else
			{
				xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
			}
			return setExcondOK;
		}
		return true;
	}



	/// <summary>
	/// Paints every band in xkUbQ in order, choosing the painter by getType. The result is not a
	/// success flag: it is true only when a type 75 band's data source matches both given parent
	/// names. A painter that returns false stops the loop, and the bands after it are not painted.
	/// A null xkUbQ returns false.
	/// </summary>
	private bool paintDetailLoop(string strParentODIName, string strParentDataSetName)
	{
		OZBand band;
		bool setExcondOK = true;
		bool ret = false;
		if (xkUbQ == null)
		{
			return ret;
		}
			
		for (int i = 0; i < xkUbQ.size(); i++)
		{
			// xFTbQ is raised just before the last band when xXTbQ is set. Nothing in this loop
			// lowers it again.
			if (i == xkUbQ.size() - 1 && xXTbQ)
			{
				xFTbQ = true;
			}
			// xRTbQ is recomputed before each band from the current page's Xlgbq. With no current
			// page it is false.
			if (xaUbQ == null || !xaUbQ.Xlgbq())
			{
				xRTbQ = false;
			}
			else
			{
				xRTbQ = true;
			}

			band = xkUbQ.get(i);
			if (band.getType() == 4
				|| band.getType() == 75
				)
			{
				if (band.getType() == 75)
				{
					OZDataBand subreportMD = (OZDataBand)band;
					OZGroupedDataSet childOZDS = subreportMD.getDataSource();
					// The match requires a non-empty parent data-set name and equal ODI and
					// data-source names. It only sets the result; the band is painted whether or
					// not it matches.
					if (childOZDS != null && !zyuZ.IsEmpty(strParentDataSetName) && JavaStringMethods.equals(childOZDS.getODIName(), strParentODIName) && JavaStringMethods.equals(childOZDS.getDataSourceName(), strParentDataSetName))
					{
						ret = true;
					}
				}
				setExcondOK = paintADataBand(band, new OZList<OZBand>(), 0, 0);
				if (!setExcondOK)
				{
					return ret;
				}
			}
			else if (band.getType() == 10)
			{
				setExcondOK = paintDummyBand(band, i == xkUbQ.size() - 1);
				if (!setExcondOK)
				{
					return ret;
				}
			}
			else if(band.getType() == 78)
			{
				// A type 78 band first resizes the form to its own width and height. It also sets
				// xtSbQ and the PDF page and clears xOTbQ, then paints like a type 10 band.
				this.setWidth(band.getWidth());
				this.setHeight(band.getHeight());
				xtSbQ = GetReportInformation(((OZPDFPageBand)band).XAhbq());
				newPageAutoAdd(band.getHeight());
				SetPDFPage(((OZPDFPageBand)band).XBhbq());
				xOTbQ = false;
				setExcondOK = paintDummyBand(band, i == xkUbQ.size() - 1);
				if (!setExcondOK)
				{
					return ret;
				}
			}
			else if (band.getType() == 77)
			{
				setExcondOK = paintSubReportBand(band);
				if (!setExcondOK)
				{
					return ret;
				}
			}
			else
			{
				// Any type not handled above must be an OZSideBand, or the cast throws. x7TbQ is
				// true only for the duration of paintExpandLoop.
				x7TbQ = true;
				setExcondOK = paintExpandLoop((OZSideBand)band);
				x7TbQ = false;
				if (!setExcondOK)
				{
					return ret;
				}
			}
		}
		return ret;
	}

	/// <summary>
	/// Paints a dummy band once per repetition and always returns true. Each pass gets its band
	/// from band.XWKq() and reads the repeat count from that band, so the loop bound can change
	/// while the loop runs.
	/// </summary>
	private bool paintDummyBand(OZBand band, bool isLast)
	{
		int i;
		double paintedHeight;
		bool aGoesover = false;
		bool newpageChecker2 = false;
		int repeatNumUF;
		int repeatOrg = band.getRepeatNum();
		xQTbQ = false;
		repeatNumUF = repeatOrg;
		bool endofpage;
		OZBand tempBand = null;
		for (i = 0; i < repeatOrg; i++)
		{
			tempBand = band.XWKq();
			tempBand.XdLq();
			// For example, band reports 3 repetitions but tempBand reports 2 on the first pass:
			// the loop then runs only for i = 0 and 1. A count of 0 stops the loop at once.
			repeatOrg = tempBand.getRepeatNum();
			if (repeatOrg == 0)
			{
				break;
			}
			endofpage = tempBand.isPageEndStop();
			// bott holds the bottom edge so that any temporary lowering below can be undone.
			double bott = xvUbQ.Xkabq();

			if (isLast)
			{
				// For the last band with page-end-stop, the bottom is lowered by the heights of
				// all bands in xiUbQ to reserve room for them. With a bottom of 700 and bands of
				// 30 and 20, it becomes 650. If the top of 640 still fits, xUTbQ is set; otherwise
				// bott is restored.
				if (endofpage && xiUbQ.size() > 0)
				{
					xUTbQ = false;
					for (int j = 0; j < xiUbQ.size(); j++)
					{
						OZBand endband = xiUbQ.get(j);
						xvUbQ.setBottom(xvUbQ.Xkabq() - endband.getHeight());
					}
					if (xvUbQ.getTop() <= xvUbQ.Xkabq())
					{
						xUTbQ = true;
					}
					else
					{
						xvUbQ.setBottom(bott);
					}
				}
			}

			if (tempBand.isEnabled())
			{
				paintedHeight = 0;
				if (tempBand.isVisible())
				{
					paintedHeight = preparePageComp(tempBand, null, 0);
					newpageChecker2 = needNewPage2(paintedHeight);
					// With page-end-stop, an overflow marks aGoesover, so the band is not painted
					// and the loop stops. A new page is added only if xUTbQ was not already set.
					// Without page-end-stop, a new page is added and painting continues on it.
					if (newpageChecker2 && endofpage)
					{
						aGoesover = true;
						if (!xUTbQ)
						{
							this.newPageAutoAdd(paintedHeight, endofpage);
							xUTbQ = true;
						}
					}
					else if (newpageChecker2)
					{
						this.newPageAutoAdd(paintedHeight);
					}
					if (!aGoesover)
					{
						paintedHeight = setPageComp(tempBand, xvUbQ.getTop(), null, 0, null, null);
					}
				}
				else
				{
					preparePageComp(tempBand, null, 0);
				}
				// The break path restores the reserved bottom itself because it skips the restore
				// at the end of the loop body.
				if (aGoesover)
				{
					if (isLast && endofpage)
					{
						xvUbQ.setBottom(bott);
					}
					break;
				}
				else
				{
					xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
				}
			}

			// The reservation is undone after every repetition and worked out again on the next
			// one.
			if (isLast)
			{
				if (endofpage)
				{
					xvUbQ.setBottom(bott);
					xUTbQ = false;
				}
			}
		}

		if (tempBand != null)
		{
			// The starting repeat count is written back to the last band obtained from XWKq.
			tempBand.setRepeatNum(repeatNumUF);
			// i equals repeatOrg only when the loop ran to its end. A break from aGoesover leaves
			// i below the bound, and a break on zero fails the repeatOrg != 0 test. The top has
			// already advanced, so only the end-of-page step remains.
			if (tempBand.isEnabled() && i == repeatOrg && repeatOrg != 0 && repeatNumUF != 0 && tempBand.X9Kq() && !xULbQ)
			{
				xGTbQ = xFTbQ;
				xKTbQ = xvUbQ.getTop();
				this.newPageAutoAdd(xvUbQ.Xlabq() + 1);
				xQTbQ = true;
				xRTbQ = true;
			}
		}

		return true;
	}

	/// <summary>
	/// Moves other's top down by the height of each visible parent and by the header height
	/// including its dummies. Visibility is the only test on parents, and nothing changes in xULbQ
	/// mode.
	/// </summary>
	private void addFixedBandHeight(OZLimit other, OZBand myHBand, OZList<OZBand> parents)
	{
		OZBand tmpband;

		if (!xULbQ)
		{
			if (parents != null) {
				for (int i = 0; i < parents.size() ; i++) {
					tmpband = parents.get(i);
					if (tmpband.isVisible()) {
						other.setTop(other.getTop() + tmpband.getHeight());
					}
				}
			}
			if (myHBand != null) {
				other.setTop(other.getTop() + this.getHBandWithDummyHeight(myHBand));
			}
		}

	}


	/// <summary>
	/// Sums the header dummies found by X2Kq, the band itself if it is enabled and visible, and the
	/// footer dummies found by XZKq. The band itself counts once, without repeats. For example, a
	/// header dummy of 10 repeated twice, a band of 30 and a footer dummy of 15 give 65.
	/// </summary>
	private double getHBandWithDummyHeight(OZBand myHBand)
	{
		double howlong = 0;
		OZList<OZBand> hbandl = new OZList<OZBand>();
		OZList<OZBand> fbandl;
		
		this.getHeaderDummyListByName(myHBand.X2Kq(), hbandl);
		if(hbandl.size() > 0) {
			howlong+= getHFDBHeight(hbandl, 0) ;
		}
		if (myHBand.isEnabled() && myHBand.isVisible()) {
			howlong+= myHBand.getHeight();
		}
		fbandl = new OZList<OZBand>();
		this.getFooterDummyListByName(myHBand.XZKq(), fbandl);
		if(fbandl.size() > 0) {
			howlong+= getHFDBHeight(fbandl, 0) ;
		}
		
		return howlong;
	}

	/// <summary>
	/// The total height of dummy bands, with nested header and footer dummies, each counted height
	/// times repeat count. Each nested call starts from zero and its total is added to the running
	/// total.
	/// </summary>
	private double getHFDBHeight(OZList<OZBand> list, double h)
	{
		OZList<OZBand> list2;
		OZList<OZBand> list3;
		OZBand tempb;
		int repn;
		
		for (int i = 0; i < list.size() ; i++) {
			tempb = list.get(i);
			list2 = new OZList<OZBand>();
			this.getHeaderDummyListByName(tempb.X2Kq(), list2);
			if (list2.size() > 0) {
				h += getHFDBHeight(list2, 0);
			}
			if (tempb.isEnabled() && tempb.isVisible()) {
				repn = tempb.getRepeatNum();
				// The repeat count is read from the listed band directly, with no XWKq or XdLq
				// step. A count of 0 adds nothing, and a band of 12 repeated 3 times adds 36.
				h += (tempb.getHeight() * repn);
			}
			list3 = new OZList<OZBand>();
			this.getFooterDummyListByName(tempb.XZKq(), list3);
			if (list3.size() > 0) {
				h += getHFDBHeight(list3, 0);
			}
		}
		return h;
	}

	/// <summary>
	/// Same as the overload below with bForceFixedMaster false.
	/// </summary>
	private void paintSubBand(OZList<OZBand> list, OZGroupedDataSet ozds, int gds, OZDataBand dataBand, OZList<OZBand> parents, OZBand myHBand, OZBand myFBand, bool hasNoDetail, ref bool footerClear)
	{
		paintSubBand(list, ozds, gds, dataBand, parents, myHBand, myFBand, hasNoDetail, ref footerClear, false);
	}

	/// <summary>
	/// Every band shares the one footerClear through ref. Once a band sets it to true, it stays
	/// true for the bands after it in the list.
	/// </summary>
	private void paintSubBand(OZList<OZBand> list, OZGroupedDataSet ozds, int gds, OZDataBand dataBand, OZList<OZBand> parents, OZBand myHBand, OZBand myFBand, bool hasNoDetail, ref bool footerClear, bool bForceFixedMaster)
	{
		int len = list.size();
		OZBand band;
		for (int i = 0; i < len ; i++) {
			band = list.get(i);
			paint_SubANDGFooterBand(band, ozds, gds, dataBand, parents, myHBand, myFBand, hasNoDetail, ref footerClear, bForceFixedMaster);
		}
		return;
	}


	private void paint_SubANDGFooterBand(OZBand band, 
			OZGroupedDataSet ozds, int gds, OZDataBand dataBand, OZList<OZBand> parents, OZBand myHBand, OZBand myFBand, bool hasNoDetail)
	{
		// footerClear starts false here and its final value is discarded.
		bool footerClear = false;
		paint_SubANDGFooterBand(band, ozds, gds, dataBand, parents, myHBand, myFBand, hasNoDetail, ref footerClear, false);
	}

	private void paint_SubANDGFooterBand(OZBand band, 
			OZGroupedDataSet ozds, int gds, OZDataBand dataBand, OZList<OZBand> parents, OZBand myHBand, OZBand myFBand, bool hasNoDetail, ref bool footerClear)
	{
		paint_SubANDGFooterBand(band, ozds, gds, dataBand, parents, myHBand, myFBand, hasNoDetail, ref footerClear, false);
	}

	/// <summary>
	/// Paints one band tied to a data band's current row. When xRTbQ is set outside xULbQ mode, the
	/// master bands are painted first. The setting is passed to setMasterBands and later to
	/// setPageComp: with Xc3q or bForceFixedMaster the parents are used, and with Xb3q the header
	/// is used. xRTbQ is cleared after the master bands are painted.
	/// </summary>
	private void paint_SubANDGFooterBand(OZBand band, 
			OZGroupedDataSet ozds, int gds, OZDataBand dataBand, OZList<OZBand> parents, OZBand myHBand, OZBand myFBand, bool hasNoDetail, ref bool footerClear, bool bForceFixedMaster)
	{
		bool newpageChecker = false;
		double paintedHeight;
		OZBand tempBand2;
		bool emptyDataBand = dataBand.XXKq();

		tempBand2 = band.XWKq();
		// The empty-data-band flag is set before XdLq runs on the band.
		tempBand2.setEmptyDataBand(emptyDataBand);
		tempBand2.XdLq();
		if (tempBand2.isEnabled())
		{
			paintedHeight = 0;
			int currentRow;
			if (!xULbQ && xRTbQ)
			{
				if (dataBand.Xc3q() || bForceFixedMaster)
				{
					// The row index for gds is saved before setMasterBands and put back
					// afterwards. The band then prints against the row it had on entry.
					currentRow = ozds.getCurrentRow(gds);
					if (dataBand.Xb3q())
					{
						this.setMasterBands(parents, myHBand, ozds, gds);
					} else {
						this.setMasterBands(parents, null, ozds, gds);
					}
					ozds.setRowIndex(gds, currentRow);
				}
				else if (dataBand.Xb3q())
				{
					this.setMasterBands(null, myHBand, ozds, gds);
					// The header-only case also sets xOTbQ. finishLastPage later reads xOTbQ when
					// it decides whether to drop the page.
					xOTbQ = true;
				}
				else
				{
					this.setMasterBands(null, null, ozds, gds);
				}
				xRTbQ = false;
			}
			if (tempBand2.isVisible())
			{
				paintedHeight = this.preparePageComp(tempBand2, ozds, gds);
				// When newPageAutoAdd reports a new page, the master bands are painted again on
				// that page, using the same choice as above.
				newpageChecker = newPageAutoAdd(paintedHeight);
				if (!xULbQ){
					if (newpageChecker){
						if (dataBand.Xc3q() || bForceFixedMaster)
						{
							currentRow = ozds.getCurrentRow(gds);
							if (dataBand.Xb3q()){
								this.setMasterBands(parents, myHBand, ozds, gds);
							}else{
								this.setMasterBands(parents, null, ozds, gds);
							}
							ozds.setRowIndex(gds, currentRow);
						}
						else if (dataBand.Xb3q())
						{
							this.setMasterBands(null, myHBand, ozds, gds);
							xOTbQ = true;
						}
						else
						{
							this.setMasterBands(null, null, ozds, gds);
						}
						xRTbQ = false;
					}
				}

				if (dataBand.Xc3q() || bForceFixedMaster)
				{
					if (dataBand.Xb3q())
					{
						paintedHeight = this.setPageComp(tempBand2, xvUbQ.getTop(), ozds, gds, myHBand, parents);
					}
					else
					{
						paintedHeight = this.setPageComp(tempBand2, xvUbQ.getTop(), ozds, gds, null, parents);
					}
				}
				else if (dataBand.Xb3q())
				{
					paintedHeight = this.setPageComp(tempBand2, xvUbQ.getTop(), ozds, gds, myHBand, null);
				}
				else
				{
					paintedHeight = this.setPageComp(tempBand2, xvUbQ.getTop(), ozds, gds, null, null);
				}
			}
			else
			{
				this.preparePageComp(tempBand2, ozds, gds);
			}

			// footerClear becomes true when the footer is shorter than the space left after this
			// band. For example, with Xlabq at 100, a painted height of 60 and a footer of 30, 30
			// is less than 40, so footerClear is set. xGTbQ also needs xFTbQ, end of data at gds
			// and hasNoDetail.
			if (!xULbQ && tempBand2.X9Kq())
			{
				if (myFBand != null && myFBand.getHeight() < xvUbQ.Xlabq() - paintedHeight)
				{
					footerClear = true;
				}
				xGTbQ = xFTbQ && ozds._EOF(gds) && hasNoDetail && footerClear;
				xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
				xKTbQ = xvUbQ.getTop();
				this.newPageAutoAdd(xvUbQ.Xlabq() + 1);
				xQTbQ = true;
				xRTbQ = true;
			}else{
				xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
			}
		}
	}

	/// <summary>
	/// Paints dummy bands recursively. For each band, its header dummies come first, then its
	/// repetitions, then its footer dummies. Unlike paintDummyBand it reserves no bottom space, and
	/// newPageAutoAdd is called without the page-end flag. aGoesover is reset once per listed band,
	/// not once per repetition.
	/// </summary>
	private void paintHFDummyBand(OZList<OZBand> list)
	{
		OZList<OZBand> list2, list3;
		OZBand tempBand;
		double paintedHeight;
		bool endofpage;
		int k;
		int repeatOrg;
		int repeatNumUF;
		OZBand tempBand2 = null;
		
		for (int i = 0; i < list.size() ; i++) {
			tempBand = list.get(i);
			list2 = new OZList<OZBand>();
			this.getHeaderDummyListByName(tempBand.X2Kq(), list2);
			if(list2.size() > 0) {
				this.paintHFDummyBand(list2);
			}
			bool aGoesover = false;
			bool newpageChecker2 = false;
			repeatOrg = tempBand.getRepeatNum();
			repeatNumUF = repeatOrg;
			for (k = 0; k < repeatOrg; k++) {
				tempBand2 = tempBand.XWKq();
				tempBand2.XdLq();
				repeatOrg = tempBand2.getRepeatNum();
				if (repeatOrg == 0) {
					break;
				}
				endofpage = tempBand2.isPageEndStop();
				if (tempBand2.isEnabled()) {
					paintedHeight = 0;
					if (tempBand2.isVisible()) {
						paintedHeight = this.preparePageComp(tempBand2, null, 0);
						newpageChecker2 = this.needNewPage2(paintedHeight);
						if(newpageChecker2 && endofpage) {
							aGoesover = true;
							this.newPageAutoAdd(paintedHeight);
						} else if (newpageChecker2) {
							this.newPageAutoAdd(paintedHeight);
						}
						if (!aGoesover) {
							paintedHeight = this.setPageComp(tempBand2, xvUbQ.getTop(), null, 0, null, null);
						}
					} else {
						this.preparePageComp(tempBand2, null, 0);
					}
					if (aGoesover) {
						break;
					}
					else
					{
						xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
					}
				}
			}
			if(tempBand2 != null) {
				tempBand2.setRepeatNum(repeatNumUF);
				// The end-of-page step here leaves xGTbQ untouched, unlike paintDummyBand.
				if (tempBand2.isEnabled() && k == repeatOrg && repeatOrg != 0 && repeatNumUF != 0 && tempBand2.X9Kq() && !xULbQ)
				{
					xKTbQ = xvUbQ.getTop();
					this.newPageAutoAdd(xvUbQ.Xlabq() + 1);
					xQTbQ = true;
					xRTbQ = true;
				}
			}

			list3 = new OZList<OZBand>();
			this.getFooterDummyListByName(tempBand.XZKq(), list3);
			if(list3.size() > 0) {
				this.paintHFDummyBand(list3);
			}
		}
	}

	/// <summary>
	/// Walks the same header, repeat and footer order as paintHFDummyBand but never checks for a
	/// new page. Each visible repetition adds one entry to each of the three parallel lists, with
	/// null and -1 as its data set and index. For example, a dummy of 20 repeated twice under a
	/// nested header of 10 returns 50 and adds three entries.
	/// </summary>
	private double prepareHFDummyBand(OZList<OZBand> list, OZList<OZBand> arr_band, OZList<OZGroupedDataSet> arr_ozds, IntArray arr_gds)
	{
		double retHeight = 0;
		OZList<OZBand> list2=null;
		OZList<OZBand> list3=null;
		OZBand tempBand;
		double paintedHeight;
		int i2, repeatNumUF, repeatOrg;
		OZBand tempBand2 = null;
		
		for (int i = 0; i < list.size() ; i++) {
			tempBand = list.get(i);
			list2 = new OZList<OZBand>();
			this.getHeaderDummyListByName(tempBand.X2Kq(), list2);
			if(list2.size() > 0) {
				retHeight += this.prepareHFDummyBand(list2, arr_band, arr_ozds, arr_gds);
			}
			repeatOrg = tempBand.getRepeatNum();
			repeatNumUF = repeatOrg;
			for (i2 = 0; i2 < repeatOrg; i2++) {
				tempBand2 = tempBand.XWKq();
				tempBand2.XdLq();
				repeatOrg = tempBand2.getRepeatNum();
				if (repeatOrg == 0) {
					break;
				}
				if (tempBand2.isEnabled()) {
					paintedHeight = 0;
					if (tempBand2.isVisible()) {
						paintedHeight = this.preparePageComp(tempBand2, null, 0);
						arr_band.Add(tempBand2);
						arr_ozds.Add(null);
						arr_gds.Add(-1);
						retHeight+= paintedHeight;
					} else {
						this.preparePageComp(tempBand2, null, 0);
					}
					// The top advances for every enabled repetition, including invisible ones,
					// whose painted height stays 0.
					xvUbQ.setTop(xvUbQ.getTop() + paintedHeight);
				}
			}
			if(tempBand2 != null) {
				tempBand2.setRepeatNum(repeatNumUF);
			}
			list3 = new OZList<OZBand>();
			this.getFooterDummyListByName(tempBand.XZKq(), list3);
			if(list3.size() > 0) {
				retHeight += this.prepareHFDummyBand(list3, arr_band, arr_ozds, arr_gds);
			}
		}
		return retHeight;
	}

	/// <summary>
	/// Horizontal version of paintDummyBand: painted sizes move xvUbQ's left edge instead of its
	/// top. On overflow with page-end-stop, the left edge is reset to Xoabq and the loop stops.
	/// Without page-end-stop, the expander footer, the next page and the expander header are set up
	/// before painting continues. It always returns true.
	/// </summary>
	private bool paintDummyExpander(OZBand band, OZBand phExpander, OZBand pfExpander)
	{
		int i;
		double paintedHeight;
		bool dObj = false;
		bool aGoesover = false;
		int repeatNumUF;
		int repeatOrg = band.getRepeatNum();
		xQTbQ = false;
		repeatNumUF = repeatOrg;
		bool endofpage;
		OZBand tempBand = null;
		for (i = 0; i < repeatOrg; i++)
		{
			tempBand = band.XWKq();
			tempBand.XdLq();
			repeatOrg = tempBand.getRepeatNum();
			if (repeatOrg == 0)
			{
				break;
			}
			endofpage = tempBand.isPageEndStop();
			if (tempBand.isEnabled())
			{
				paintedHeight = 0;
				if (tempBand.isVisible())
				{
					paintedHeight = this.prepareExpComps(tempBand);
					aGoesover = needNewPage(paintedHeight);
					if (aGoesover && endofpage)
					{
						dObj = true;
						xvUbQ.setLeft(xvUbQ.Xoabq());
					}
					else if (aGoesover)
					{

						// Any change setBasicExpander2 makes to xPTbQ is undone before nextPage
						// runs. xPTbQ is then forced true once the header is set up.
						bool tempoSetBeforeop2 = xPTbQ;
						this.setBasicExpander2(pfExpander);
						xPTbQ = tempoSetBeforeop2;
						this.nextPage();
						this.setBasicExpander(phExpander, pfExpander);
						xPTbQ = true;
						xSTbQ = true;
					}
					if (!dObj)
					{
						paintedHeight = this.setExpComps(tempBand, null, 0);
					}
				}
				else
				{
					this.prepareExpComps(tempBand);
				}
				if (dObj)
				{
					break;
				}
				else
				{
					xvUbQ.setLeft(xvUbQ.getLeft() + paintedHeight);
				}
			}
		}

		if (tempBand != null)
		{
			tempBand.setRepeatNum(repeatNumUF);
			// This check reads X9Kq from band, not from the last band that XWKq returned.
			if (tempBand.isEnabled() && i == repeatOrg && repeatOrg != 0 && repeatNumUF != 0 && band.X9Kq() && !xULbQ)
			{
				xvUbQ.setLeft(xvUbQ.Xoabq());
			}
		}

		return true;
	}




	/// <summary>
	/// Generic horizontal version of paintHFDummyBand. Nested header and footer lists come from
	/// side.getComponentsByName using the X2Kq and XZKq names. Every item must be an OZBand;
	/// otherwise the as-cast yields null and the next call on it throws.
	/// </summary>
	private void paintHFDummyExpander<T>(OZList<T> list, OZBand phExpander, OZBand pfExpander, OZSideBand side) where T : OZCBaseComponent
	{
		OZList<T> list2, list3;
		OZBand tempBand;
		double paintedHeight;
		bool endofpage;
		int k;
		int repeatOrg;
		int repeatNumUF;
		OZBand tempBand2 = null;
		
		for (int i = 0; i < list.size() ; i++) {
			tempBand = list.get(i) as OZBand;
			list2 = new OZList<T>();
			side.getComponentsByName<T>(tempBand.X2Kq(), list2);
			if(list2.size() > 0) {
				this.paintHFDummyExpander<T>(list2, phExpander, pfExpander, side);
			}
			bool aGoesover = false;
			bool newpageChecker2 = false;
			repeatOrg = tempBand.getRepeatNum();
			repeatNumUF = repeatOrg;
			for (k = 0; k < repeatOrg; k++) {
				tempBand2 = tempBand.XWKq();
				tempBand2.XdLq();
				repeatOrg = tempBand2.getRepeatNum();
				if (repeatOrg == 0) {
					break;
				}
				endofpage = tempBand2.isPageEndStop();
				if (tempBand2.isEnabled()) {
					paintedHeight = 0;
					if (tempBand2.isVisible()) {
						paintedHeight = this.prepareExpComps(tempBand2);
						newpageChecker2 = this.needNewPage(paintedHeight);
						if(newpageChecker2 && endofpage) {
							aGoesover = true;
							xvUbQ.setLeft(xvUbQ.Xoabq());
						} else if (newpageChecker2) {
							bool tempoSetBeforeop2 = xPTbQ;
							this.setBasicExpander2(pfExpander);
							xPTbQ = tempoSetBeforeop2;
							this.nextPage();
							this.setBasicExpander(phExpander, pfExpander);
							xPTbQ = true;
							xSTbQ = true;
						}
						if (!aGoesover) {
							paintedHeight = this.setExpComps(tempBand2, null, 0);
						}
					} else {
						this.prepareExpComps(tempBand2);
					}
					if (aGoesover) {
						break;
					}
					else
					{
						xvUbQ.setLeft(xvUbQ.getLeft() + paintedHeight);
					}
				}
			}

			if(tempBand2 != null) {
				tempBand2.setRepeatNum(repeatNumUF);
				if (tempBand2.isEnabled() && k == repeatOrg && repeatOrg != 0 && repeatNumUF != 0 && tempBand2.X9Kq() && !xULbQ)
				{
					xvUbQ.setLeft(xvUbQ.Xoabq());
				}
			}

			list3 = new OZList<T>();
			side.getComponentsByName<T>(tempBand.XZKq(), list3);
			if(list3.size() > 0) {
				this.paintHFDummyExpander<T>(list3, phExpander, pfExpander, side);
			}
		}
	}





	/// <summary>
	/// Defaults p_GLnewpagedForDetail to false.
	/// </summary>
	private bool paintADataBand(OZBand band_rc, OZList<OZBand> parents, int dsIndex, int hcIndex)
	{
		return paintADataBand(band_rc, parents, dsIndex, hcIndex, false);
	}

	private bool paintADataBand(OZBand band_rc, OZList<OZBand> parents, int dsIndex, int hcIndex, bool p_GLnewpagedForDetail)
	{
		// The overload below receives true and a step flag that starts false, and that flag's
		// final value is discarded.
		bool step = false;
		return paintADataBand(band_rc, parents, dsIndex, hcIndex, p_GLnewpagedForDetail, true, ref step);
	}
}
