using System;

/// <summary>
/// Static helpers of the report script: they find the data set a field name refers to, read a
/// field's value as a script value, list the data owners of a band, and turn a script value into
/// the value a script command returns.
/// </summary>
internal class OZDataSourceFinder
{
    /// <summary>
    /// Reads field_name of ods at the current row of group gds as a script value of the given SQL
    /// type: a boolean, zwxZ (integer), zfBZ (date), string or zvxZ (double). A field that cannot be
    /// read gives ScriptValueMarkers.xguQ; a value that does not parse throws OZScriptException at line and column.
    /// </summary>
    public static object getdata(OZCBaseComponent parser_comp, string parser_name, string field_name, IReportDataSource ods, int gds, int type, int line, int column)
    {
        // The data set is held for the whole read, since nextRow and first move its shared cursor.
        DataSetLock rlock = new DataSetLock(ods, gds);
        try
        {
            bool bFirstRow = false;
            // A negative index is treated as index 0.
            if (gds < 0) gds = 0;
            string sData = null;
            try
            {
                if (ods != null)
                {
                    // When no row is current yet, nextRow moves to the first row so the value can
                    // be read; first() then rewinds, which leaves the cursor where it was.
                    if (ods.getCurrentRow(gds) < 1)
                    {
                        if (ods.nextRow(gds))
                        {
                            bFirstRow = true;
                            sData = ods.getString(gds, ods.getFieldIndex(field_name));
                            ods.first(gds);
                        }
                        else
                        {
                            // An empty data set gives an empty string only when null data is
                            // ignored; otherwise the caller gets no data.
                            if (((DS)ods).getIgnoreNullData())
                                sData = "";
                            else
                                return ScriptValueMarkers.xguQ;
                        }
                    }
                    else
                    {
                        sData = ods.getString(gds, ods.getFieldIndex(field_name));
                    }
                }
            }
            catch (OZNullFieldException)
            {
                if (bFirstRow) ods.first(gds);
                return ScriptValueMarkers.xguQ;
            }
            catch (Exception)
            {
                if (bFirstRow) ods.first(gds);
                throw new OZScriptException(line, column, 3, parser_name + ": Illigal field name '" + field_name + "'.\nDataSet infomation seems to be destoryed.[2]");
            }
            try
            {
                switch (type)
                {
                    case -7:
                        // Only "TRUE" gives true.
                        return sData == "TRUE";
                    case -6:
                    case 4:
                    case 5:
                        if (JavaStringMethods.equals(sData, "")) return new zwxZ(0);
                        try
                        {
                            return new zwxZ((int)zyuZ.ToNumber(sData));
                        }
                        catch (Exception)
                        {
                            throw new OZScriptException(line, column, 3, parser_name + "Parse to INT failed for the string: " + sData);
                        }
                    case 91:
                    case 92:
                    case 93:
                        // The date is read again from the data set as a date, not parsed from sData.
                        if (JavaStringMethods.equals(sData, "")) return new zfBZ(0L);
                        return new zfBZ(((DS)ods).getDate(gds, ods.getFieldIndex(field_name)));
                    case -4:
                    case -3:
                    case -2:
                    case -1:
                    case 1:
                    case 12:
                    case 2004:
                    case 2005:
                        // Character and large-object types are returned as the raw string.
                        if (JavaStringMethods.equals(sData, "")) return "";
                        return sData;
                    case -5:
                    case 2:
                    case 3:
                    case 6:
                    case 7:
                    case 8:
                        if (JavaStringMethods.equals(sData, "")) return new zvxZ(0d);
                        try
                        {
                            return new zvxZ(zyuZ.ToNumber(sData));
                        }
                        catch (Exception)
                        {
                            throw new OZScriptException(line, column, 3, parser_name + "Parse to DOUBLE failed for the string: " + sData);
                        }
                    default:
                        throw new OZScriptException(line, column, 3, parser_name + "unsupported data type: " + field_name);
                }
            }
            catch (OZScriptException)
            {
                throw;
            }
            catch (OZNullFieldException)
            {
                return ScriptValueMarkers.xguQ;
            }
            catch (Exception)
            {
                throw new OZScriptException(line, column, 3, parser_name + ": Illigal field name '" + field_name + "'.\nDataSet infomation seems to be destoryed.[3]");
            }
        }
        finally
        {
            rlock.Xbxq();
        }
    }

    /// <summary>
    /// The data set that odi_key, dset_name and field_name refer to, seen from comp, and in gds its
    /// group index (-1 for a data set taken from the template rather than from a data owner).
    /// pSrc, the data set the caller runs in, wins when it matches the names.
    /// </summary>
    public static IReportDataSource getDataSource(OZReportTemplate pTemplate, IReportDataSource pSrc, int srcGDS, OZCBaseComponent comp, string odi_key, string dset_name, string field_name, ref int gds)
    {
        IReportDataSource src = null;
        gds = 0;
        if (odi_key == null) odi_key = "";
        if (dset_name == null) dset_name = "";
        if (field_name == null) field_name = "";
        if (pSrc != null)
        {
            // An empty data set name or an empty ODI key matches anything.
            if ((JavaStringMethods.length(dset_name) == 0 || JavaStringMethods.equals(pSrc.getDataSourceName(), dset_name))
                && (JavaStringMethods.length(odi_key) == 0 || JavaStringMethods.equals(pSrc.getODIName(), odi_key)))
            {
                gds = srcGDS;
                return pSrc;
            }
        }
        else if (JavaStringMethods.length(dset_name) == 0)
        {
            return null;
        }
        if (pTemplate == null)
        {
            return null;
        }
        // The built-in data sets are looked up only by name and always use gds 0.
        if (zyuZ.CompareNoCase(dset_name, "OZFormParam") == 0
            || zyuZ.CompareNoCase(dset_name, "OZSystem") == 0
            || zyuZ.CompareNoCase(dset_name, "OZResource") == 0)
        {
            return pTemplate.getDataSourceByName(odi_key, dset_name);
        }
        if (zyuZ.CompareNoCase(dset_name, "OZParam") == 0 || comp == null)
        {
            if (JavaStringMethods.length(odi_key) == 0 && pSrc != null)
            {
                odi_key = pSrc.getODIName();
            }
            src = pTemplate.getDataSourceByName(odi_key, dset_name);
            if (src != null)
            {
                return src;
            }
            return firstWithField(pTemplate, dset_name, field_name);
        }
        // An ODI key that names no data set ends the search, with no name-only fallback.
        if (JavaStringMethods.length(odi_key) != 0)
        {
            src = pTemplate.getDataSourceByName(odi_key, dset_name);
            if (src == null)
                return null;
        }
        OZContainer owner = comp.getOwner();
        if (owner == null)
        {
            if (src != null)
            {
                return src;
            }
            gds = -1;
            src = firstWithField(pTemplate, dset_name, field_name);
            if (src == null)
            {
                gds = 0;
            }
            return src;
        }
        return getDataSource_(pTemplate, owner.XBYq(), odi_key, dset_name, field_name, ref gds);
    }

    /// <summary>
    /// Walks the data owners from currentParent outward (a master name leads to the named data band
    /// or expander instead of the enclosing one), then searches the details of the first owner and
    /// of the last master reached, then the template.
    /// </summary>
    private static IReportDataSource getDataSource_(OZReportTemplate pTemplate, OZBandDataInfo currentParent, string odi_key, string dset_name, string field_name, ref int gds)
    {
        IReportDataSource ret = null;
        if (pTemplate.getDataSourcesByName(dset_name).size() < 1)
        {
            gds = 0;
            return null;
        }
        OZBandDataInfo base_ = currentParent;
        OZBandDataInfo upperLocal = null;
        while (currentParent != null)
        {
            ret = currentParent.getDataSource();
            // An owner matches on the data set name and, when given, on the ODI key. With no ODI
            // key but a field name, the owner must also hold the field.
            if (ret != null && JavaStringMethods.equals(ret.getDataSourceName(), dset_name))
            {
                if (JavaStringMethods.length(odi_key) == 0 || JavaStringMethods.equals(ret.getODIName(), odi_key))
                {
                    gds = currentParent.getGDSIndex();
                    if (JavaStringMethods.length(odi_key) == 0 && JavaStringMethods.length(field_name) != 0)
                    {
                        if (hasField(ret, field_name))
                            return ret;
                    }
                    else
                    {
                        return ret;
                    }
                }
            }
            string name = currentParent.getMasterName();
            if (JavaStringMethods.length(name) != 0)
            {
                if (currentParent is OZDataBand)
                {
                    if (((OZDataBand)currentParent).XPCq() != null)
                    {
                        OZBand dbLoc = ((OZDataBand)currentParent).XPCq().getDataBandByName(name);
                        if (dbLoc != null)
                        {
                            currentParent = dbLoc.XBYq();
                            upperLocal = currentParent;
                            continue;
                        }
                    }
                }
                else if (currentParent is OZDataExpanderBand && ((OZDataExpanderBand)currentParent).xaNbQ != null)
                {
                    OZBand pmLoc = ((OZDataExpanderBand)currentParent).xaNbQ.getExpanderByName(name);
                    if (pmLoc != null)
                    {
                        currentParent = pmLoc.XBYq();
                        upperLocal = currentParent;
                        continue;
                    }
                }
            }
            OZContainer db1 = ((OZCBaseComponent)currentParent).XDYq();
            currentParent = db1 != null ? db1.XBYq() : null;
        }
        currentParent = base_;
        if (currentParent != null)
        {
            OZBandDataInfo detail = currentParent.findSourceInDetail(odi_key, dset_name, field_name);
            if (detail != null)
            {
                ret = detail.getDataSource();
                if (ret != null)
                {
                    gds = detail.getGDSIndex();
                    return ret;
                }
            }
            if (upperLocal != null && upperLocal != currentParent)
            {
                detail = upperLocal.findSourceInDetail(odi_key, dset_name, field_name);
                if (detail != null)
                {
                    ret = detail.getDataSource();
                    if (ret != null)
                    {
                        gds = detail.getGDSIndex();
                        return ret;
                    }
                }
            }
        }
        // Data sets from the template are not tied to an owner's position.
        gds = -1;
        if (JavaStringMethods.length(odi_key) != 0)
        {
            ret = pTemplate.getDataSourceByName(odi_key, dset_name);
            if (ret != null)
            {
                return ret;
            }
        }
        return firstWithField(pTemplate, dset_name, field_name);
    }

    /// <summary>
    /// The first of the template's data sets named dset_name that holds field_name, else the first
    /// of that name, else null.
    /// </summary>
    private static IReportDataSource firstWithField(OZReportTemplate pTemplate, string dset_name, string field_name)
    {
        OZList<IReportDataSource> ds = pTemplate.getDataSourcesByName(dset_name);
        if (ds.size() < 1)
            return null;
        if (JavaStringMethods.length(field_name) != 0)
        {
            for (int i = 0; i < ds.size(); ++i)
            {
                if (hasField(ds.get(i), field_name))
                    return ds.get(i);
            }
        }
        return ds.get(0);
    }

    private static bool hasField(IReportDataSource ds, string field_name)
    {
        try
        {
            return ds.getFieldIndex(field_name) >= 0;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Adds to rt the components of band and of each band around it that own data: labels (types 4
    /// and 75) of data bands (42), reports (100) and tables (300), charts (type 14) of type-11 bands,
    /// and the labels of a sub-report band's (77) report. A band of another type is looked at
    /// through its owner.
    /// </summary>
    public static void getDataOwners(OZList<OZCBaseComponent> rt, OZContainer band)
    {
        OZContainer bandLoc = band;
        do
        {
            if (bandLoc == null)
                break;
            if (!addDataOwners(rt, bandLoc) && bandLoc.getOwner() != null)
            {
                addDataOwners(rt, bandLoc.getOwner());
            }
            bandLoc = bandLoc.getParentBand();
        } while (bandLoc != band);
    }

    private static bool addDataOwners(OZList<OZCBaseComponent> rt, OZContainer bandLoc)
    {
        switch (bandLoc.getType())
        {
            case 42:
            case 100:
            case 300:
                bandLoc.getComponentsByType<OZCBaseComponent>(4, rt);
                bandLoc.getComponentsByType<OZCBaseComponent>(75, rt);
                return true;
            case 11:
                bandLoc.getComponentsByType<OZCBaseComponent>(14, rt);
                return true;
            case 77:
                OZReportForm p = ((OZSubReportBand)bandLoc).XLmbq();
                if (p != null)
                {
                    p.getComponentsByType<OZCBaseComponent>(4, rt);
                    p.getComponentsByType<OZCBaseComponent>(75, rt);
                }
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Turns a script value into a command's result: no data becomes null, a date its time in
    /// milliseconds, a number a double or an int, a boolean "true" or "false", anything else a
    /// string.
    /// </summary>
    public static object OZObjectToVariant(object rst)
    {
        if (rst == ScriptValueMarkers.xguQ) return null;
        if (rst is zfBZ)
            return ((zfBZ)rst).getTime();
        else if (rst is zvxZ)
            return ((zvxZ)rst).doubleValue();
        else if (rst is zwxZ)
            return ((zwxZ)rst).intValue();
        else if (rst is bool)
            return ((bool)rst) ? "true" : "false";
        else
            return JavaStringMethods.toString(rst);
    }
}
