/// <summary>
/// Band of type 78 that holds one embedded PDF page. Its position and size come only from its own
/// attributes.
/// </summary>
class OZPDFPageBand : OZBand
{
    /// <summary>
    /// Stays -1 until SetPageInReportIndex stores a value; XAhbq returns it as is.
    /// </summary>
    private int pageInReportIndex = - 1;
    /// <summary>
    /// -1 until a PAGEIDX attribute sets it.
    /// </summary>
    private int pdfPageIndex = - 1;

    public OZPDFPageBand(OZContainer p)
        : base(p)
    {
        setType(78);
        xEtbQ = true;
    }

    public OZPDFPageBand(OZPDFPageBand comp, OZContainer p)
        : base((OZBand)comp, p)
    {
        // The base constructor copies the band itself, and these two lines carry over the page
        // indexes, so a Clone keeps both the PDF page and the report position.
        pageInReportIndex = comp.pageInReportIndex;
        pdfPageIndex = comp.pdfPageIndex;
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        OZPDFPageBand copy = new OZPDFPageBand(this, p);
        return (OZCBaseComponent)copy;
    }

    public int XBhbq()
    {
        // Returns -1 when no PAGEIDX attribute was seen.
        return pdfPageIndex;
    }

    public int XAhbq()
    {
        return pageInReportIndex;
    }

    public void SetPageInReportIndex(int i)
    {
        pageInReportIndex = i;
    }

    public override int getRepeatNum()
    {
        return 1;
    }

    public override bool isPageEndStop()
    {
        return false;
    }

    public override bool isAutoSize()
    {
        return false;
    }

    /// <summary>
    /// Position and size setters are ignored so layout cannot move or resize this band; setAttr
    /// sets them through the base.
    /// </summary>
    public override void setLeft(double i)
    {
    }

    public override void setTop(double i)
    {
    }

    public override void setWidth(double i)
    {
    }

    public override void setHeight(double i)
    {
    }

    /// <summary>
    /// The flag is dropped, so whatever force-new-page state the base already holds stays
    /// unchanged.
    /// </summary>
    public override void setForceNewPage(bool p)
    {
        // nothing
    }

    public override bool setAttr(string name, string v)
    {
        // Geometry names are checked before the base so the base never handles them.
        if (JavaStringMethods.equals(name, "LEFT") == true)
        {
            // Calling the base setter avoids the empty override above. For example, LEFT with
            // "12.5" stores 12.5 and then falls through to return true.
            base.setLeft(zyuZ._ttof(v));
        }
        else if (JavaStringMethods.equals(name, "TOP") == true)
        {
            base.setTop(zyuZ._ttof(v));
        }
        else if (JavaStringMethods.equals(name, "WIDTH") == true)
        {
            base.setWidth(zyuZ._ttof(v));
        }
        else if (JavaStringMethods.equals(name, "HEIGHT") == true)
        {
            base.setHeight(zyuZ._ttof(v));
        }
        else if (base.setAttr(name, v) == true)
        {
            return true;
        }
        else if (((JavaStringMethods.equals(name, "PAGEIDX"))) == true)
        {
            pdfPageIndex = zyuZ._ttoi(v);
        }
        else
        {
            // Only names that neither the base nor this band knows return false.
            return false;
        }

        return true;
    }

    /// <summary>
    /// Searches only type-42 children and returns the first match, or null.
    /// </summary>
    public OZBandDataInfo findSourceInDetail(string odi_key, string dset_name,
        string field_name)
    {
        OZCBaseComponent comp;
        int n = xvKbQ.size();
        int i;

        for (i = 0; i < n; i++)
        {
            comp = xvKbQ.get(i);

            if (comp.getType() == 42)
            {
                // Type 42 children are cast to OZReportForm and asked in list order, so the
                // earliest child with a match wins.
                OZBandDataInfo d_source = ((OZReportForm)comp).findSourceInDetail(odi_key,
                    dset_name, field_name);

                if (d_source != null)
                {
                    return d_source;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Unlike the searches, this runs on every type-42 child without stopping and passes "" as the
    /// last argument.
    /// </summary>
    public void detailGPSet(string odi_key, string dset_name,
        int master_index, int master_hcIndex,
        int index, int hcIndex)
    {
        OZCBaseComponent comp;
        int n = xvKbQ.size();
        int i;

        for (i = 0; i < n; i++)
        {
            comp = xvKbQ.get(i);

            if (comp.getType() == 42)
            {
                ((OZReportForm)comp).detailGPSet(odi_key,
                    dset_name, master_index, master_hcIndex,
                    index, hcIndex, "");
            }
        }
    }

    public bool find_detailGPSet(string odi_key, string dset_name)
    {
        OZCBaseComponent comp;
        int n = xvKbQ.size();
        int i;

        for (i = 0; i < n; i++)
        {
            comp = xvKbQ.get(i);

            // The && short-circuits, so the cast happens only for type-42 children. The loop stops
            // at the first child that reports true.
            if ((comp.getType() == 42)
                && ((OZReportForm)comp).find_detailGPSet(odi_key, dset_name, ""))
            {
                return true;
            }
        }

        return false;
    }
}
