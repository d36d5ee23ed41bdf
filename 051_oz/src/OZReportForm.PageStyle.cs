/*
 * Holds a report form's page styling and band registry, and runs the binding pass that lays its
 * bands onto OZPage objects. Background image, style code and page-border settings are kept in
 * fields and in the xmKbQ property map, and are applied each time paintBasicPage starts a page.
 * addComponent sorts bands by type code into lists or single slots, which the lookup helpers and
 * the painting methods read. bind or bindAll set the flags, bind_ resets the page counters and the
 * two layout limits (xvUbQ for the page being filled, xwUbQ for the pages after it), and
 * startBinding paints the first page, runs the detail loop and then places the xiUbQ bands.
 * nextPage and newPageAutoAdd move to another page: xaUbQ is the current page, xIObQ holds the
 * pages of the current horizontal row, and xAUbQ is the page number, written to slot 3 of the
 * system data source.
 */
using System;

using System.Runtime.CompilerServices;

internal partial class OZReportForm : OZContainer
{
    public  OZList<String>    getNameList()
    {
        return xsMbQ;
    }

    /// <summary>
    /// paintBasicPage adds a full-page background image label to every page only while this URL is
    /// non-empty.
    /// </summary>
    public  void setBGImage(String url)
    {
        xqlbQ=url;
    }

    public  String getBGImage()
    {
        return xqlbQ;
    }

    public  void setBGStyle(int style)
    {
        xHTbQ=style;
    }

    /// <summary>
    /// The returned name is set as the IMGSTYLE attribute of the background image label. Code 4 and
    /// any code not listed fall back to "Normal", the same as 0. For example, style 15 gives
    /// "FitByWidth_Center" and style 4 gives "Normal".
    /// </summary>
    public  string getBGStyleName()
    {
        switch( xHTbQ)
        {
        case 0:
            return "Normal";
        case 1:
            return "Center";
        case 2:
            return "Fit";
        case 3:
            return "Tile";
        case 5:
            return "FitByWidth";
        case 6:
            return "FitByHeight";
        case 7:
            return "Isotropic";
        case 15:
            return "FitByWidth_Center";
        case 16:
            return "FitByHeight_Center";
        case 17:
            return "Isotropic_Center";
        case 8:
            return "TopCenter";
        case 9:
            return "TopRight";
        case 10:
            return "MiddleLeft";
        case 11:
            return "MiddleRight";
        case 12:
            return "BottomLeft";
        case 13:
            return "BottomCenter";
        case 14:
            return "BottomRight";
        default:
            return "Normal";
        }
    }

    /// <summary>
    /// paintBasicPage sets the background image label's NoPrint to the negation of this flag, so
    /// false keeps the image from printing.
    /// </summary>
    public  void setImgChangeable(bool b)
    {
        xTTbQ=b;
    }

    /// <summary>
    /// The border label from createPageBorder is only added when this flag is set and the form is
    /// not in large-bundle mode (xULbQ).
    /// </summary>
    public  void setPageBorder(bool border)
    {
        xLTbQ=border;
    }

    public  bool    isPageBorder()
    {
        return xLTbQ;
    }

    /// <summary>
    /// Each border setter writes the value returned by PutObject back into xmKbQ, so the map that
    /// call returns is the one the getters read. New setters must keep that assignment. The four
    /// sides use separate keys (xpFbQ, xoFbQ, xrFbQ, xqFbQ).
    /// </summary>
    public  void setBorderTop(OZBorderThick i)
    {
        xmKbQ=xmKbQ.PutObject(xpFbQ,i);
    }

    public  OZBorderThick getBorderTop()
    {
        Object value;
        // If a value of another type was stored under this key, the cast below throws.
        value=xmKbQ.GetObject(xpFbQ);
        return (OZBorderThick)value;
    }

    public  void setBorderLeft(OZBorderThick i)
    {
        xmKbQ=xmKbQ.PutObject(xoFbQ,i);
    }

    public  OZBorderThick getBorderLeft()
    {
        Object value;
        value=xmKbQ.GetObject(xoFbQ);
        return (OZBorderThick)value;
    }

    public  void setBorderBottom(OZBorderThick i)
    {
        xmKbQ=xmKbQ.PutObject(xrFbQ,i);
    }

    public  OZBorderThick getBorderBottom()
    {
        Object value;
        value=xmKbQ.GetObject(xrFbQ);
        return (OZBorderThick)value;
    }

    public  void setBorderRight(OZBorderThick i)
    {
        xmKbQ=xmKbQ.PutObject(xqFbQ,i);
    }

    public  OZBorderThick getBorderRight()
    {
        Object value;
        value=xmKbQ.GetObject(xqFbQ);
        return (OZBorderThick)value;
    }

    public  void setBorderDashTop(OZStrokeDash i)
    {
        xmKbQ=xmKbQ.PutObject(xEFbQ,i);
    }

    public  OZStrokeDash    getBorderDashTop()
    {
        Object value;
        value=xmKbQ.GetObject(xEFbQ);
        return (OZStrokeDash)value;
    }

    public  void setBorderDashLeft(OZStrokeDash i)
    {
        xmKbQ=xmKbQ.PutObject(xDFbQ,i);
    }

    public  OZStrokeDash    getBorderDashLeft()
    {
        Object value;
        value=xmKbQ.GetObject(xDFbQ);
        return (OZStrokeDash)value;
    }

    public   void setBorderDashBottom(OZStrokeDash i)
    {
        xmKbQ=xmKbQ.PutObject(xGFbQ,i);
    }

    public   OZStrokeDash    getBorderDashBottom()
    {
        Object value;
        value=xmKbQ.GetObject(xGFbQ);
        return (OZStrokeDash)value;
    }

    public   void setBorderDashRight(OZStrokeDash i)
    {
        xmKbQ=xmKbQ.PutObject(xFFbQ,i);
    }

    public   OZStrokeDash    getBorderDashRight()
    {
        Object value;
        value=xmKbQ.GetObject(xFFbQ);
        return (OZStrokeDash)value;
    }

    /// <summary>
    /// Dash offsets are stored with PutFloat and read with GetFloat, separately from the
    /// object-valued border settings, under one key per side.
    /// </summary>
    public   void setBorderDashOffsetTop(double i)
    {
        xmKbQ=xmKbQ.PutFloat(xIFbQ,i);
    }

    public   double getBorderDashOffsetTop()
    {
        return xmKbQ.GetFloat(xIFbQ);
    }

    public   void setBorderDashOffsetLeft(double i)
    {
        xmKbQ=xmKbQ.PutFloat(xHFbQ,i);
    }

    public   double getBorderDashOffsetLeft()
    {
        return xmKbQ.GetFloat(xHFbQ);
    }

    public   void setBorderDashOffsetBottom(double i)
    {
        xmKbQ=xmKbQ.PutFloat(xKFbQ,i);
    }

    public   double getBorderDashOffsetBottom()
    {
        return xmKbQ.GetFloat(xKFbQ);
    }

    public   void setBorderDashOffsetRight(double i)
    {
        xmKbQ=xmKbQ.PutFloat(xJFbQ,i);
    }

    public   double getBorderDashOffsetRight()
    {
        return xmKbQ.GetFloat(xJFbQ);
    }

    /// <summary>
    /// The four corners use the keys xJJbQ, xKJbQ, xLJbQ and xMJbQ. createPageBorder copies all
    /// four onto the page border label.
    /// </summary>
    public   OZBorderRadius   getBorderRadiusTopLeft()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xJJbQ);
    }

    public   void setBorderRadiusTopLeft(OZBorderRadius i)
    {
        xmKbQ=xmKbQ.PutObject(xJJbQ,i);
    }

    public   OZBorderRadius   getBorderRadiusTopRight()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xKJbQ);
    }

    public   void setBorderRadiusTopRight(OZBorderRadius i)
    {
        xmKbQ=xmKbQ.PutObject(xKJbQ,i);
    }

    public   OZBorderRadius   getBorderRadiusBottomRight()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xLJbQ);
    }

    public   void setBorderRadiusBottomRight(OZBorderRadius i)
    {
        xmKbQ=xmKbQ.PutObject(xLJbQ,i);
    }

    public   OZBorderRadius   getBorderRadiusBottomLeft()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xMJbQ);
    }

    public   void setBorderRadiusBottomLeft(OZBorderRadius i)
    {
        xmKbQ=xmKbQ.PutObject(xMJbQ,i);
    }

    /// <summary>
    /// startBinding checks this flag after XdLq. When it is false, no page is painted and
    /// startBinding returns false.
    /// </summary>
    public   void setEnabled(bool e)
    {
        xJtbQ=e;
    }

    public   bool   isEnabled()
    {
        return xJtbQ;
    }

    /// <summary>
    /// When xCUbQ is set, the page number and slot 3 are left unchanged. Otherwise numbering
    /// restarts at 1 and the text "1" is written to slot 3 of xETbQ, so xETbQ must already be
    /// assigned.
    /// </summary>
    virtual  protected   void resetPageNumber()
    {
        if(!xCUbQ)
        {
            xAUbQ=1;
            xETbQ.setString("" + xAUbQ,3);
        }
    }

    /// <summary>
    /// The label's name is the key in xxUbQ, and its ItemDrawState carries the name together with
    /// the label's Xlcbq value.
    /// </summary>
    public   void addGroupLabel(LabelComponent groupLabel)
    {
        ItemDrawState linfo;
        linfo=new ItemDrawState();
        linfo.xqQ=groupLabel.getName();
        linfo.xO1bQ=groupLabel.Xlcbq();
        xxUbQ.put(linfo.xqQ,linfo);
    }

    /// <summary>
    /// The base class adds the component first, and the cast that follows makes any component that
    /// is not an OZBand throw. The type code then decides which list or slot the band also goes
    /// into.
    /// </summary>
    public override void addComponent(OZCBaseComponent o)
    {
        base.addComponent(o);
        OZBand ua;
        ua=(OZBand)o;
        switch(ua.getType())
        {
        // Codes 4, 75, 10, 11, 77 and 78 all go to xjUbQ, which is the list that getDataBandByName
        // and getDataBandListByName search.
        case 4:
            xjUbQ.add(ua);
            break;
        case 75:
            xjUbQ.add(ua);
            break;
        case 5:
            xmUbQ.add(ua);
            break;
        case 7:
            xnUbQ.add(ua);
            break;
        case 76:
            xoUbQ.add(ua);
            break;
        case 8:
            xiUbQ.add(ua);
            break;
        // Codes 1, 9, 2 and 6 fill single slots, so a later band with the same code replaces the
        // earlier one.
        case 1:
            xfUbQ=ua;
            break;
        case 9:
            xhUbQ=ua;
            break;
        case 2:
            xgUbQ=ua;
            break;
        case 11:
            xjUbQ.add(ua);
            break;
        case 10:
            xjUbQ.add(ua);
            break;
        case 78:
            xjUbQ.add(ua);
            break;
        case 6:
            xsUbQ=ua;
            break;
        case 19:
            xpUbQ.add(ua);
            break;
        case 20:
            xqUbQ.add(ua);
            break;
        // Bands of code 101 are rotated by paintBasicPage, one per page.
        case 101:
            xtUbQ.add(ua);
            break;
        case 103:
            xuUbQ.add(ua);
            break;
        case 21:
            xrUbQ.add(ua);
            break;
        case 77:
            xjUbQ.add(ua);
            break;
        default:
            // An unknown code is only logged. The band was already added by base.addComponent, so
            // it stays a child of the form but takes part in none of the band lists.
            String message="OZCReport: addBand:  Unknown band type: ";
            message+=ua.getType();
            zyuZ.SEND_DEBUG(message);
            break;
        }
    }

    /// <summary>
    /// Returns the first data-header band in xmUbQ whose parent name matches, or null when none
    /// does.
    /// </summary>
    private  OZBand   getDataHeaderBandByParent(string parentName)
    {
        {
            OZBand band;
            int i = 0;
            for(; i < xmUbQ.size(); i++)
            {
                band = xmUbQ.get( i);
                if( JavaStringMethods.equals( band.getParentName() , parentName))
                {
                    return band;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Scans xoUbQ from the end, so when several footers share a parent it returns the last one,
    /// while getGroupFooterBandByHeader returns the first.
    /// </summary>
    private  OZBand   getGroupFooterBandByParentAt(string parentName)
    {
        {
            OZBand band;
            int i=(int)(xoUbQ.size()-1);
            for(; i >= 0; i--)
            {
                band=xoUbQ.get(i);
                if(JavaStringMethods.equals(band.getParentName(),parentName))
                {
                    return band;
                }
            }
            return null;
        }
    }

    public   OZBand   getGroupFooterBandByHeader(string parentName)
    {
        {
            OZBand band;
            int i = 0;
            for(; i < xoUbQ.size(); i++)
            {
                band = xoUbQ.get( i);
                if( JavaStringMethods.equals( band.getParentName() , parentName))
                {
                    return band;
                }
            }
            return null;
        }
    }

    private  OZBand   getDataFooterBandByParent(string parentName)
    {
        {
            OZBand band;
            int i = 0;
            for(; i < xnUbQ.size(); i++)
            {
                band = xnUbQ.get( i);
                if( JavaStringMethods.equals( band.getParentName() , parentName))
                {
                    return band;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// For each name, in list order, appends every band in xpUbQ with that name, so bands sharing a
    /// name are all added. A null list leaves tmpList unchanged.
    /// </summary>
    private  void   getHeaderDummyListByName(OZList<string> list, OZList<OZBand> tmpList)
    {
        if(list == null)
        {
            return;
        }
        {
            OZBand ua;
            String bandName;
            int i = list.GetCount();
            for(int j = 0; j < i; j++)
            {
                bandName=list.GetAt(j);
                for(int k=0;k<xpUbQ.size();k++)
                {
                    ua=xpUbQ.get(k);
                    if(JavaStringMethods.equals(ua.getName(),bandName))
                    {
                        tmpList.add(ua);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same matching as getHeaderDummyListByName, but over the xqUbQ pool.
    /// </summary>
    private  void   getFooterDummyListByName(OZList<string> list, OZList<OZBand> tmpList)
    {
        if(list == null)
        {
            return;
        }
        {
            OZBand ua;
            String bandName;
            int i = list.GetCount();
            for(int j = 0; j < i; j++)
            {
                bandName=list.GetAt(j);
                for(int k=0;k<xqUbQ.size();k++)
                {
                    ua=xqUbQ.get(k);
                    if(JavaStringMethods.equals(ua.getName(),bandName))
                    {
                        tmpList.add(ua);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same matching as the dummy-list helpers, over the xrUbQ pool, with every band of a given
    /// name appended.
    /// </summary>
    public   void   getSubBandListByName(OZList<string> list, OZList<OZBand> tmpList)
    {
        if(list == null)
        {
            return;
        }
        {
            OZBand ua;
            String bandName;
            for(int i = 0; i < list.GetCount(); i++)
            {
                bandName = list.GetAt( i);
                for(int j=0;j<xrUbQ.size();j++)
                {
                    ua=xrUbQ.get(j);
                    if(JavaStringMethods.equals(ua.getName(),bandName))
                    {
                        tmpList.add(ua);
                    }
                }
            }
        }
    }

    /// <summary>
    /// An empty name returns null before any search. Otherwise the first footer in xoUbQ with that
    /// exact name is returned.
    /// </summary>
    public   OZBand   getGroupFooterByName(string name)
    {
        String footerName;
        footerName=name;
        if(JavaStringMethods.length(footerName) == 0)
        {
            return null;
        }
        {
            OZBand ua;
            int i = 0;
            for(; i < xoUbQ.size(); i++)
            {
                ua = xoUbQ.get( i);
                if( JavaStringMethods.equals( ua.getName() , footerName))
                {
                    return ua;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Returns the first band in xjUbQ with the given name, or null for an empty name or no match.
    /// </summary>
    public   OZBand   getDataBandByName(string name)
    {
        if(JavaStringMethods.length(name) == 0)
        {
            return null;
        }
        {
            OZBand ua;
            int i = 0;
            for(; i < xjUbQ.size(); i++)
            {
                ua = xjUbQ.get( i);
                if( JavaStringMethods.equals( ua.getName() , name))
                {
                    return ua;
                }
            }
            return null;
        }
    }

    public   void   getDataBandListByName(OZList<string> list, OZList<OZBand> tmpList)
    {
        if(list == null)
        {
            return;
        }
        {
            OZBand ua;
            String bandName;
            int i = list.GetCount();
            for(int j = 0; j < i; j++)
            {
                bandName=list.GetAt(j);
                for(int k=0;k<xjUbQ.size();k++)
                {
                    ua=xjUbQ.get(k);
                    if(JavaStringMethods.equals(ua.getName(),bandName))
                    {
                        tmpList.add(ua);
                        // Stopping at the first match adds at most one band per list entry. A name
                        // that appears twice in the list still adds its band twice.
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses a fresh NativeModuleRender as the target, starts numbering at page 1 and marks the
    /// document as the last one. It returns whatever the collector's XTqq yields after the pass.
    /// </summary>
    public   OZList<OZList<OZPage>>  bindAll(bool bImmediatelyPage, OZCDC pDC, OZSystemDataSource sysSource, bool largeBundle)
    {
        NativeModuleRender collector;
        collector=new NativeModuleRender();
        bind(bImmediatelyPage,pDC,sysSource,1,largeBundle,true,collector);
        OZList<OZList<OZPage>> pages;
        pages = collector.XTqq();
        return pages;
    }

    /// <summary>
    /// Stores the large-bundle and last-document flags, gives the drawing context to xmjbQ, and
    /// starts at horizontal page index 0 of a one-page row with no parent names.
    /// </summary>
    virtual  public void bind(bool bImmediatelyPage, OZCDC pDC, OZSystemDataSource sysSource, int _pageCounter, bool largeBundle, bool bLastDoc, IBookTarget l)
    {
        xULbQ=largeBundle;
        xBUbQ=bLastDoc;
        xmjbQ.Set_DC(pDC);
        bind_(bImmediatelyPage,sysSource,_pageCounter,0,1,l,"","");
    }

    /// <summary>
    /// A counter of 1 goes through resetPageNumber. Any other counter is written to slot 3
    /// directly. xAUbQ is then set to _pageCounter in either case.
    /// </summary>
    virtual  protected   bool bind_(bool bImmediatelyPage, OZSystemDataSource sysSource, int _pageCounter, int _pageIndex, int _pageNum, IBookTarget l, string strParentODIName, string strParentDataSetName)
    {
        xbUbQ=l;
        xETbQ=sysSource;
        if(_pageCounter == 1)
        {
            resetPageNumber();
        }
        else
        {
            xETbQ.setString("" + _pageCounter,3);
        }
        // xMTbQ lets paintBasicPage paint the xgUbQ band and its dummy bands on this first page
        // only. xMTbQ and xNTbQ together select how the xfUbQ band is handled. xFTbQ and xGTbQ
        // start cleared for newPageAutoAdd.
        xMTbQ=true;
        xNTbQ=true;
        xFTbQ=false;
        xGTbQ=false;
        // Each run gets a new current page, a new row list and fresh limits. xvUbQ bounds the page
        // being filled and xwUbQ bounds the pages that follow.
        xaUbQ=new OZPage(xDcQ,xmjbQ,xtSbQ,bImmediatelyPage);
        xIObQ=new OZList<OZPage>();
        xAUbQ=_pageCounter;
        xJTbQ=_pageIndex;
        xITbQ=_pageNum;
        xvUbQ=new OZLimit();
        xwUbQ=new OZLimit();
        return startBinding(strParentODIName,strParentDataSetName,bImmediatelyPage);
    }

    /// <summary>
    /// Continues binding onto an existing page. Numbering carries on from that page's XOfbq value
    /// plus one, and the row is reset to index 0 of 1.
    /// </summary>
    internal    void bind_(OZPage page, OZCDC pDC, IBookTarget l)
    {
        xmjbQ.Set_DC(pDC);
        xbUbQ=l;
        resetPageNumber();
        xMTbQ=true;
        xNTbQ=true;
        xFTbQ=false;
        xGTbQ=false;
        xaUbQ=page;
        xIObQ=new OZList<OZPage>();
        xAUbQ=(int)(page.XOfbq()+1);
        xJTbQ=0;
        xITbQ=1;
        xvUbQ=new OZLimit();
        xwUbQ=new OZLimit();
        // Clearing xgUbQ keeps paintBasicPage from painting that band on this run, even though
        // xMTbQ is true.
        xgUbQ=null;
        startBinding("","",false);
    }

    /// <summary>
    /// In large-bundle mode there is no page bottom, so -1 is returned in place of a height.
    /// </summary>
    public   double getRemainingHeight()
    {
        if(xULbQ)
        {
            return -1.0;
        }
        return xvUbQ.Xlabq();
    }

    /// <summary>
    /// Returns true only when h exceeds the remaining height plus the tolerance xDTbQ. For example,
    /// with 100 remaining and xDTbQ 0.5, h 100.5 gives false and h 101 gives true. It is always
    /// false in large-bundle mode.
    /// </summary>
    public   bool   needNewPage2(double h)
    {
        if(xULbQ)
        {
            return false;
        }
        if(xvUbQ.Xlabq()+ xDTbQ >= h)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same test as needNewPage2, but compares w with the width of xvUbQ.
    /// </summary>
    public   bool   needNewPage(double w)
    {
        {
            double width;
            if(xULbQ)
            {
                return false;
            }
            width=xvUbQ.getWidth();
            if(width+ xDTbQ>=w)
            {
                return false;
            }
            return true;
        }
    }

    virtual  public String getCurrentPage()
    {
        return "" + xAUbQ;
    }

    private  bool   firstPage()
    {
        return firstPage(true);
    }

    /// <summary>
    /// Rewinds to the first page of the row. The page number drops by the current index, so page 7
    /// at index 2 becomes page 5 on xIObQ[0].
    /// </summary>
    private    bool    firstPage(bool bSetPageNumber)
    {
        {
            if(xULbQ)
            {
                return true;
            }
            xAUbQ-=xJTbQ;
            xJTbQ=0;
            xaUbQ=(OZPage)(xIObQ.get(xJTbQ));
            if(bSetPageNumber)
            {
                xETbQ.setString(getCurrentPage(),3);
            }
            return true;
        }
    }

    private  bool   nextPage()
    {
        return nextPage(0.0);
    }

    // The names the other pieces of this class use for the next and the first horizontal page.
    private bool XYibq() { return nextPage(); }
    private bool Xjibq() { return firstPage(); }

    /// <summary>
    /// xJTbQ is the index within the row and xITbQ is the row's page count. While the index stays
    /// inside the row, the existing page is reused. Otherwise a new page is appended.
    /// </summary>
    private    bool    nextPage(double fixedLeftPos)
    {
        {
            if(xULbQ)
            {
                return true;
            }
            xJTbQ++;
            if(xJTbQ<xITbQ)
            {
                // With xPTbQ set, the index is stepped back, so the page at the old index is
                // selected again while the page number still rises by one.
                if(xPTbQ)
                {
                    xJTbQ--;
                }
                xaUbQ=(OZPage)(xIObQ.get(xJTbQ));
                xvUbQ.setLeft(fixedLeftPos);
                xAUbQ++;
                xETbQ.setString(getCurrentPage(),3);
            }
            else
            {
                double top;
                int i;
                // With xPTbQ set, the current page is taken out of the row and the row's page
                // count and page number both drop before a replacement is created.
                if(xPTbQ)
                {
                    for(i=0;i<xIObQ.size();i++)
                    {
                        if((OZPage)(xIObQ.get(i)) == xaUbQ)
                        {
                            xIObQ.removeAt(i);
                            break;
                        }
                    }
                    xITbQ--;
                    xAUbQ--;
                }
                // The top is saved before the new page's paintBasicPage resets it, and restored
                // afterwards, so content continues at the same vertical position on the new page.
                top = xvUbQ.getTop();
                if(xhUbQ != null)
                {
                    // The xhUbQ band is painted on the page being left, before the current page
                    // changes.
                    OZBand ua;
                    ua = (OZBand)(xhUbQ.XWKq());
                    ua.XdLq();
                    if(ua.isEnabled())
                    {
                        preparePageComp( ua , null , 0);
                        if(ua.isVisible())
                        {
                            if(xULbQ)
                            {
                                xvUbQ.setTop(xvUbQ.getTop() + xhUbQ.getHeight());
                                setPageComp(ua,xvUbQ.Xmabq()-xhUbQ.getHeight(),null,0,null,null);
                            }
                            else
                            {
                                setPageComp(ua,getHeight()-xhUbQ.getHeight(),null,0,null,null);
                            }
                        }
                    }
                }
                xaUbQ=new OZPage(xDcQ,xmjbQ,xtSbQ,xLSbQ);
                xAUbQ++;
                xETbQ.setString(getCurrentPage(),3);
                // Creates and numbers the new page, appends it to xIObQ and resets both limits.
                paintNextBasicPage();
                xvUbQ.setTop(top);
                xvUbQ.setLeft(fixedLeftPos);
                xITbQ++;
            }
            xYTbQ=true;
            return true;
        }
    }

    /// <summary>
    /// Disabled forms call finish on the target only for the last document when xCUbQ is clear. The
    /// first xiUbQ band's XaLq value is stored in xXTbQ before any page is painted.
    /// </summary>
    private    bool    startBinding(string strParentODIName, string strParentDataSetName, bool bImmediatelyPage)
    {
        {
            double height;
            xLSbQ=bImmediatelyPage;
            XdLq();
            if(!isEnabled())
            {
                if(xBUbQ && !xCUbQ)
                {
                    xbUbQ.finish();
                }
                return false;
            }
            OZBand ua;
            height=0.0;
            if(xiUbQ.size() > 0)
            {
                ua=xiUbQ.get(0);
                xXTbQ=ua.XaLq();
            }
            paintBasicPage(true);
            int i;
            bool bAgain;
            // The detail loop's result is what startBinding returns after the closing bands are
            // placed.
            bAgain=paintDetailLoop(strParentODIName,strParentDataSetName);
            if(xiUbQ.size() > 0)
            {
                // xiUbQ bands are placed from the last registered to the first. Each is placed
                // using the band returned by its XWKq.
                for(i = xiUbQ.size() - 1; i > -1; i--)
                {
                    ua = xiUbQ.get( i);
                    OZBand tmpPageComp=ua.XWKq();
                    tmpPageComp.XdLq();
                    if(tmpPageComp.isEnabled())
                    {
                        height=preparePageComp(tmpPageComp,null,0);
                        // If the band's XaLq holds and the header break in paintBasicPage set
                        // xQTbQ (and xVTbQ is clear), the top rewinds to xKTbQ, the position saved
                        // just below the xgUbQ band.
                        if(!xULbQ && tmpPageComp.XaLq() && xQTbQ && !xVTbQ)
                        {
                            xvUbQ.setTop(xKTbQ);
                            xQTbQ=false;
                            xOTbQ=false;
                        }
                        if(tmpPageComp.isVisible())
                        {
                            // Unless xUTbQ is set, a new page is started first when the prepared
                            // height does not fit.
                            if(!xUTbQ)
                            {
                                newPageAutoAdd(height);
                            }
                            // In large-bundle mode, or when XcLq holds, the band flows at the
                            // current top. Otherwise it is anchored to the bottom limit: with a
                            // bottom of 800 and a band height of 50, it is placed at 750 and the
                            // top moves to 800.
                            if(xULbQ || tmpPageComp.XcLq())
                            {
                                height=setPageComp(tmpPageComp,xvUbQ.getTop(),null,0,null,null);
                                xvUbQ.setTop(xvUbQ.getTop() + height);
                            }
                            else
                            {
                                double bandHeight = xiUbQ.get( i).getHeight();
                                height = setPageComp(tmpPageComp,xvUbQ.Xkabq()-bandHeight,null,0,null,null);
                                xvUbQ.setTop(xvUbQ.Xkabq());
                            }
                        }
                    }
                }
            }
            finishLastPage();
            return bAgain;
        }
    }

    private  bool   paintNextBasicPage()
    {
        return paintBasicPage(false);
    }

    /// <summary>
    /// Builds a transparent label covering the whole page at 0,0. It is excluded from Xls, Txt and
    /// Csv export and takes every border setting of the form.
    /// </summary>
    private LabelComponent createPageBorder(double width, double height)
    {
        {
            LabelComponent border;
            border = new LabelComponent( (OZContainer)xaUbQ , false );
            border.setTop( (double)0 );
            border.setLeft( (double)0 );
            border.setHeight( height );
            border.setWidth( width );
            border.setTransparent(true);
            border.setExportProperty_Xls(false);
            border.setExportProperty_Txt(false);
            border.setExportProperty_Csv(false);
            //允许用户自定义页面的边框
            border.setBorderTop(getBorderTop());
            border.setBorderLeft(getBorderLeft());
            border.setBorderBottom(getBorderBottom());
            border.setBorderRight(getBorderRight());
            //虚线边框
            border.setBorderDashTop(getBorderDashTop());
            border.setBorderDashLeft(getBorderDashLeft());
            border.setBorderDashBottom(getBorderDashBottom());
            border.setBorderDashRight(getBorderDashRight());
            //虚线边框开始位置
            border.setBorderDashOffsetTop(getBorderDashOffsetTop());
            border.setBorderDashOffsetLeft(getBorderDashOffsetLeft());
            border.setBorderDashOffsetBottom(getBorderDashOffsetBottom());
            border.setBorderDashOffsetRight(getBorderDashOffsetRight());
            //圆角边框角度
            border.setBorderRadiusTopLeft(getBorderRadiusTopLeft());
            border.setBorderRadiusTopRight(getBorderRadiusTopRight());
            border.setBorderRadiusBottomRight(getBorderRadiusBottomRight());
            border.setBorderRadiusBottomLeft(getBorderRadiusBottomLeft());
            return border;
        }
    }

    /// <summary>
    /// The current page joins xIObQ before anything is painted, so every band below lands on a page
    /// that is already in the row.
    /// </summary>
    private    bool    paintBasicPage(bool bFirst)
    {
        xIObQ.add(xaUbQ);
        xvUbQ.setTop( (double)0 );
        // Large-bundle pages get bounds of 2147483647 in both directions and a maximum width equal
        // to the form width. Other pages are bounded by the first-page height.
        if(xULbQ)
        {
            xvUbQ.setLeft( (double)0 );
            xvUbQ.setBottom( (double)(2.147483647E9) );
            xvUbQ.setRight( (double)(2.147483647E9) );
            xvUbQ.setMaxWidth(getWidth());
        }
        else
        {
            xvUbQ.setBottom(getHeight_first());
            xvUbQ.setRight(getWidth());
        }
        xwUbQ.setTop(xvUbQ.getTop());
        xwUbQ.setBottom(getHeight_other());
        xwUbQ.setRight(getWidth());
        // For a T_Component with bind type 7, the height follows the first-page height, and the
        // first call replaces that height with the other-page height. With first 500 and other
        // 400, the first page uses 500 and later pages use 400.
        if(this is T_Component && ((T_Component)this).getBindType()==7)
        {
            setHeight(getHeight_first());
            if(bFirst)
            {
                setHeight_first(getHeight_other());
            }
        }
        // The xsUbQ band's height is reserved at the bottom of both limits.
        if(xsUbQ != null)
        {
            xvUbQ.setBottom(xvUbQ.Xkabq()-xsUbQ.getHeight());
            xwUbQ.setBottom(xwUbQ.Xkabq()-xsUbQ.getHeight());
        }
        xaUbQ.setTop( (double)0 );
        xaUbQ.setLeft( (double)0 );

        if(!xULbQ)
        {
            xaUbQ.setHeight( getHeight() );
            xaUbQ.setWidth( getWidth() );
        }

        if(!zyuZ.isEmpty(xqlbQ))
        {
            LabelComponent image=new LabelComponent( xaUbQ );
            image.setTransparent(true);
            image.setDType(1);
            image.setAttr("PAINTTYPE",""+2);
            image.setBorderTop(OZBorderThick.XFCq());
            image.setBorderLeft(OZBorderThick.XFCq());
            image.setBorderBottom(OZBorderThick.XFCq());
            image.setBorderRight(OZBorderThick.XFCq());
            image.setTop( (double)0 );
            image.setLeft( (double)0 );
            image.setHeight( getHeight() );
            image.setWidth( getWidth() );
            image.setCaption_internal(xqlbQ);
            image.setNoPrint(!xTTbQ);
            image.setExportProperty_Xls(false);
            image.setAttr("IMGSTYLE",getBGStyleName());
            image.setClip(true);
            xaUbQ.addComponent(image);
        }
        if(!xULbQ && xLTbQ)
        {
            LabelComponent border;
            border=createPageBorder( getWidth() , getHeight() );
            xaUbQ.addComponent(border);
        }
        OZBand ua;
        ua=null;
        int i;
        int j;
        // Bands of code 101 rotate per page as xdUbQ modulo their count. With 3 bands and xdUbQ at
        // 4, band 1 is used. This is skipped when xmjbQ.xFWbQ is set.
        i=(int)xtUbQ.size();
        if(i != 0 && !xmjbQ.xFWbQ)
        {
            j=xdUbQ % i;
            ua=xtUbQ.get(j);
            xdUbQ++;
        }
        if(ua != null)
        {
            // The limits are saved and reset to the full page, the band is painted at 0,0, and the
            // limits are restored, so the band takes no space from the flow.
            double oldTop;
            double oldBottom;
            double oldLeft;
            double oldRight;
            oldTop=xvUbQ.getTop();
            oldBottom=xvUbQ.Xkabq();
            oldLeft=xvUbQ.getLeft();
            oldRight=xvUbQ.Xoabq();
            xvUbQ.setTop( (double)0 );
            xvUbQ.setLeft( (double)0 );
            if(xULbQ)
            {
                xvUbQ.setBottom( (double)(2.147483647E9) );
                xvUbQ.setRight( (double)(2.147483647E9) );
                xvUbQ.setMaxWidth(getWidth());
            }
            else
            {
                xvUbQ.setBottom(getHeight_first());
                xvUbQ.setRight(getWidth());
            }
            {
                OZBand tempPageComp;
                tempPageComp = (OZBand)(ua.XWKq());
                tempPageComp.XdLq();
                if(tempPageComp.isEnabled())
                {
                    preparePageComp(tempPageComp,null,0);
                    if(tempPageComp.isVisible())
                    {
                        setPageComp(tempPageComp,xvUbQ.getTop(),null,0,null,null);
                    }
                }
            }
            xvUbQ.setTop(oldTop);
            xvUbQ.setBottom(oldBottom);
            xvUbQ.setLeft(oldLeft);
            xvUbQ.setRight(oldRight);
        }
        xaUbQ.XFgbq();
        if(xfUbQ != null)
        {
            double bandHeight;
            // When X8Kq holds on a page where xMTbQ or xNTbQ is set, the band is only prepared.
            // Its height becomes the top of xwUbQ for later pages, and this page's content starts
            // at 0.
            if(xfUbQ.X8Kq() && (xMTbQ || xNTbQ) )
            {
                {
                    OZBand tempPageComp;
                    tempPageComp = (OZBand)(xfUbQ.XWKq());
                    tempPageComp.XdLq();
                    bandHeight = preparePageComp(tempPageComp,null,0);
                    xwUbQ.setTop(bandHeight);
                    xvUbQ.setTop( (double)0 );
                }
            }
            else
            {
                OZBand tempPageComp;
                tempPageComp = (OZBand)(xfUbQ.XWKq());
                tempPageComp.XdLq();
                if(tempPageComp.isEnabled())
                {
                    preparePageComp(tempPageComp,null,0);
                    if(tempPageComp.isVisible())
                    {
                        // Otherwise the band is painted at 0 and both tops move down by its
                        // height.
                        bandHeight = setPageComp(tempPageComp,0.0,null,0,null,null,false,true);
                        xvUbQ.setTop(bandHeight + 0.0);
                        xwUbQ.setTop(bandHeight + xwUbQ.getTop());
                    }
                }
            }
        }
        else
        {
            xvUbQ.setTop( (double)0 );
        }
        // The xhUbQ band's height is reserved at the bottom of both limits, using the enabled and
        // visible state of the registered band.
        if(xhUbQ != null && !xULbQ && !xULbQ
           && xhUbQ.isEnabled() && xhUbQ.isVisible())
        {
            double footerHeight;
            footerHeight=xhUbQ.getHeight();
            xvUbQ.setBottom(xvUbQ.Xkabq()-footerHeight);
            xwUbQ.setBottom(xwUbQ.Xkabq()-footerHeight);
        }
        if(xMTbQ)
        {
            // Clearing xMTbQ here limits the xgUbQ band and its dummy bands to the first page of a
            // bind. The header dummy bands are painted before the band, and the footer dummy bands
            // after it.
            xMTbQ=false;
            if(xgUbQ != null)
            {
                OZList<OZBand> columnHeaderDummyList = new  OZList<OZBand>();
                getHeaderDummyListByName(xgUbQ.X2Kq(),columnHeaderDummyList);
                if( columnHeaderDummyList.size() > 0)
                {
                    paintHFDummyBand( columnHeaderDummyList);
                }
                {
                    double  headerHeight;
                    OZBand tempPageComp;
                    tempPageComp = (OZBand)( xgUbQ.XWKq() );
                    tempPageComp.XdLq();
                    if( tempPageComp.isEnabled() )
                    {
                        preparePageComp( tempPageComp, null, 0 );
                        if( tempPageComp.isVisible() )
                        {
                            headerHeight = setPageComp( tempPageComp, xvUbQ.getTop(), null, 0, null, null);
                            xvUbQ.setTop( xvUbQ.getTop() + headerHeight);
                        }
                    }
                    // When X9Kq holds, the top below the band is saved in xKTbQ. A height one unit
                    // above the remaining height is then requested, which breaks the page whenever
                    // xDTbQ is below 1.
                    if( !xULbQ && xgUbQ.X9Kq() )
                    {
                        xKTbQ = xvUbQ.getTop();
                        newPageAutoAdd( xvUbQ.Xlabq() + 1);
                        // xQTbQ is set after the call, because newPageAutoAdd always clears it on
                        // entry.
                        xQTbQ = true;
                    }
                }
                OZList<OZBand> columnFooterDummyList = new  OZList<OZBand>();
                getFooterDummyListByName( xgUbQ.XZKq() , columnFooterDummyList);
                if( columnFooterDummyList.size() > 0)
                {
                    paintHFDummyBand(columnFooterDummyList);
                }
            }
            if(xhUbQ != null && xhUbQ.X5Zq().size() > 0)
            {
                xOTbQ=false;
            }
        }
        return true;
    }

    private  bool  newPageAutoAdd(double h)
    {
        return newPageAutoAdd(h,false);
    }

    /// <summary>
    /// Large-bundle mode never breaks. A break happens when h exceeds the remaining height plus
    /// xDTbQ: with 30 remaining and xDTbQ at 0, h of 40 breaks and h of 30 does not.
    /// </summary>
    private    bool    newPageAutoAdd(double h, bool eopStop)
    {
        xQTbQ=false;
        if(xULbQ)
        {
            return false;
        }
        if(h > xvUbQ.Xlabq()+ xDTbQ)
        {
            xWTbQ=true;
            // With xOTbQ set and xFTbQ clear, the current page is dropped from the row. The page
            // number goes back by the row size and the rotation counter xdUbQ steps back, so the
            // same code 101 band is used on the replacement page.
            if(xOTbQ && !xFTbQ)
            {
                int i;
                for(i=0;i<xIObQ.size();i++)
                {
                    if((OZPage)(xIObQ.get(i)) == xaUbQ)
                    {
                        xIObQ.removeAt(i);
                        break;
                    }
                }
                xAUbQ-=xITbQ;
                xdUbQ--;
            }
            else
            {
                // xGTbQ skips the whole row flush and the new page. It is cleared on the way out,
                // so it only affects one break.
                if(!xGTbQ)
                {
                    OZBand tempPageComp;
                    if(xsUbQ != null)
                    {
                        OZPage currentOnePageResult;
                        currentOnePageResult=xaUbQ;
                        double footerHeight;
                        int nCurPageNo;
                        footerHeight = 0;
                        nCurPageNo = xAUbQ;
                        // The xsUbQ band is painted on every page of the row, with the page number
                        // advanced per page so each copy sees its own number. The original number
                        // is restored afterwards.
                        for(int j = 0; j < xIObQ.size(); j++)
                        {
                            xaUbQ = (OZPage)(xIObQ.get(j));
                            tempPageComp = (OZBand)(xsUbQ.XWKq());
                            tempPageComp.XdLq();
                            if(tempPageComp.isEnabled())
                            {
                                preparePageComp(tempPageComp,null,0);
                                if(tempPageComp.isVisible())
                                {
                                    footerHeight = setPageComp(tempPageComp,xvUbQ.getTop(),null,0,null,null);
                                }
                            }
                            xAUbQ++;
                            xETbQ.setString(getCurrentPage(),3);
                        }
                        xAUbQ = nCurPageNo;
                        xETbQ.setString(getCurrentPage(),3);
                        xKTbQ = xvUbQ.getTop() + footerHeight;
                        xaUbQ = currentOnePageResult;
                    }
                    if(xhUbQ != null)
                    {
                        OZPage savedPage;
                        // The xhUbQ band goes only on the last page of the row, anchored to the
                        // form's bottom, and is skipped when eopStop is set and its XbLq holds.
                        if(!eopStop || !xhUbQ.XbLq())
                        {
                            savedPage=xaUbQ;
                            xaUbQ=(OZPage)(xIObQ.get(xIObQ.size()-1));

                            tempPageComp = (OZBand)(xhUbQ.XWKq());
                            tempPageComp.XdLq();
                            if(tempPageComp.isEnabled())
                            {
                                preparePageComp(tempPageComp,null,0);
                                if(tempPageComp.isVisible())
                                {
                                    setPageComp(tempPageComp,getHeight()-xhUbQ.getHeight(),null,0,null,null,false,true);
                                }
                            }
                            xaUbQ=savedPage;
                        }
                    }
                    if(xIObQ.length() > 0)
                    {
                        OZPage savedPage;
                        savedPage=xaUbQ;
                        for(int j = 0; j < xIObQ.length(); j++)
                        {
                            xaUbQ = (OZPage)(xIObQ.get(j));
                            X7ibq();
                        }
                        xaUbQ=savedPage;
                    }
                    // The finished row is handed to the target with a running row counter. xNTbQ
                    // is then cleared, so later pages no longer treat the xfUbQ band as a
                    // first-page case.
                    xbUbQ.oneRowBinded(xIObQ, xcUbQ++, false, false);
                    xNTbQ=false;
                }
                if(!xGTbQ)
                {
                    xIObQ=new OZList<OZPage>();
                }
            }
            if(!xGTbQ)
            {
                // The new page's number moves on by xITbQ, the count of pages in the row just
                // handled. The row then restarts at index 0 of 1.
                xaUbQ=new OZPage(xDcQ,xmjbQ,xtSbQ,xLSbQ);
                xAUbQ+=xITbQ;
                xETbQ.setString(getCurrentPage(),3);
                paintNextBasicPage();
                xOTbQ=true;
                xRTbQ=true;
                xJTbQ=0;
                xITbQ=1;
            }
            else
            {
                xJTbQ=0;
                xITbQ=1;
                xGTbQ=false;
            }
            xYTbQ=true;
            return true;
        }
        return false;
    }
}
