/*
 * Gives scripts get and set access to data-band properties of the band in m_pComp: master, ODI and
 * data set names, sub-band count, grouping field settings, fixing flags and binding order. Each
 * member returns a default (empty string, 0 or false) or does nothing when no component is
 * attached. The ODI and data set getters route by getType, reading from a parent band found by
 * name for some codes and from the band itself otherwise. The grouping accessors act on the parent
 * group band for type 76 and on the band itself for type 75. Setters pass strings through
 * CMD_Check_String, and many call ThrowJSEventExcuteAllow with a numeric code before changing
 * state.
 */
using System;
using OZCmdMgr = zyuZ;
using OZStringSplitter = StringUtil;
using OZStrUtil = JavaStringMethods;

namespace oz.client.shape.cmd
{
  class OZCDataBandCmd : OZCBandCmd
  {
    public OZCDataBandCmd(object obj)
      : base(obj)
    {
    }
    public OZCDataBandCmd()
    {
    }


    //
    // DataBand properties
    //
    public string GetMasterName()
    {
      if (m_pComp == null)
        return "";

      // Components that are not an OZDataBand report no master name rather than failing a cast.
      if (!(m_pComp is OZDataBand))
        return "";
      return ((OZDataBand)m_pComp).getMasterName();
    }

    public void SetMasterName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      if (!(m_pComp is OZDataBand))
        return;

      ((OZDataBand)m_pComp).setMasterName_(str);
    }

    public int GetSubBandCount()
    {
      if (m_pComp == null)
        return 0;

      if (!(m_pComp is OZDataBand))
        return 0;
      // The count is the size of the list from X3Kq, and a null list counts as 0.
      OZList<string> r = ((OZDataBand)m_pComp).X3Kq();
      if ((object)r != null)
        return r.GetCount();
      return 0;

    }
    /// <summary>
    /// The setter resizes that same list through SetCount.
    /// </summary>
    public void SetSubBandCount(int i)
    {
      if (m_pComp == null)
        return;

      if (!(m_pComp is OZDataBand))
        return;
      ((OZDataBand)m_pComp).X3Kq().SetCount(i);
    }
    /// <summary>
    /// The cast to OZDataBand comes before any type test, so these branches are reached only for an
    /// OZDataBand.
    /// </summary>
    public string GetODIName()
    {
      if (m_pComp == null)
        return "";

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCDataBand::GetODIName()
      if (nType == 7 || nType == 5 || nType == 76)
      {
        OZBand m_pParent = ((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        OZBandDataInfo data = (m_pParent as OZBandDataInfo);

        return data.getODIName();

      }

      // for OZCDataFooterBand::GetODIName()
      if (nType == 21)
      {
        OZBandDataInfo pGrpFtr = null;

        string parentName = ((OZBand)m_pComp).getParentName();
        // An OZReportException from either lookup is swallowed, which leaves pGrpFtr null so the
        // method returns an empty string.
        try
        {
          // find databand
          OZBand pParent = ((OZDataBand)m_pComp).XPCq().getDataBandByName(parentName);
          if (pParent == null)
          {
            // find groupband
            pParent = ((OZDataBand)m_pComp).XPCq().getGroupFooterByName(parentName);
          }
          // The as cast also yields null when the band found is not an OZBandDataInfo, and that
          // leads to the same empty result.
          pGrpFtr = (pParent as OZBandDataInfo);
        }
        catch (OZReportException)
        {
        }

        if (pGrpFtr != null)
          return pGrpFtr.getODIName();
        return "";
      }


      // for other
      if (m_pComp is OZDataBand)
        return ((OZDataBand)m_pComp).getODIName();
      return "";

    }
    public void SetODIName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      if (!(m_pComp is OZDataBand))
        return;
      ((OZDataBand)m_pComp).setODIName(str);
    }
    /// <summary>
    /// This getter mirrors GetODIName's routing but returns getDataSourceName. The type is read
    /// through an OZBand cast, while the type-21 branch still casts to OZDataBand for its lookups.
    /// </summary>
    public string GetDataSetName()
    {
      if (m_pComp == null)
        return "";

      int nType = ((OZBand)m_pComp).getType();

      // for OZCDataBand::GetDataSource()
      if (nType == 7 || nType == 5 || nType == 76)
      {
        OZBand parent = ((OZBand)m_pComp).XPCq().getDataBandByName(((OZBand)m_pComp).getParentName());
        OZBandDataInfo data = (parent as OZBandDataInfo);

        return data.getDataSourceName();

      }
      // for OZCDataFooterBand::GetDataSource()
      if (nType == 21)
      {
        OZBandDataInfo grpftr = null;

        string parentName = ((OZBand)m_pComp).getParentName();
        try
        {
          // find databand
          OZBand parent = ((OZDataBand)m_pComp).XPCq().getDataBandByName(parentName);
          if (parent == null)
          {
            // find groupband
            parent = ((OZDataBand)m_pComp).XPCq().getGroupFooterByName(parentName);
          }
          grpftr = (parent as OZBandDataInfo);
        }
        catch (OZReportException)
        {
        }

        if (grpftr != null)
          return grpftr.getDataSourceName();
        return "";
      }

      // for other
      if (m_pComp is OZDataBand)
        return ((OZDataBand)m_pComp).getDataSourceName();
      return "";

    }
    public void SetDataSetName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      if (!(m_pComp is OZDataBand))
        return;
      ((OZDataBand)m_pComp).setDataSourceName(str);
    }
    /// <summary>
    /// Type 76 reads the grouping field through X15q on the parent band, cast to OZGroupBand. Type
    /// 75 reads it from the component itself, and every other type gets an empty string.
    /// </summary>
    public string GetGroupingFieldName()
    {
      if (m_pComp == null)
        return "";

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCGroupHeaderBand::GetGroupingFieldName()
      if (nType == 76)
      {
        OZGroupBand parent = (OZGroupBand)(object)((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        return parent.X15q();

      }
      // for OZCGroupBand::GetGroupingFieldName()
      if (nType == 75)
        return ((OZGroupBand)m_pComp).X15q();
      return "";
    }

    /// <summary>
    /// ThrowJSEventExcuteAllow with code 8 runs before the type test. Type 76 writes to the parent
    /// group band and type 75 to the band itself; other types change nothing.
    /// </summary>
    public void SetGroupingFieldName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCGroupHeaderBand::SetGroupingFieldName()
      if (nType == 76)
      {
        OZGroupBand parent = (OZGroupBand)(object)((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        parent.setGroupingFieldName(str);
        return;
      }
      // for OZCGroupBand::SetGroupingFieldName()
      if (nType == 75)
        ((OZGroupBand)m_pComp).setGroupingFieldName(str);
      return;
    }

    /// <summary>
    /// This uses the same routing as the grouping field name but reads X35q.
    /// </summary>
    public string GetGroupingFieldSortOrder()
    {
      if (m_pComp == null)
        return "";

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCGroupHeaderBand::GetGroupingFieldSortOrder()
      if (nType == 76)
      {
        OZGroupBand parent = (OZGroupBand)(object)((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        return parent.X35q();

      }
      // for OZCGroupBand::GetGroupingFieldSortOrder()
      if (nType == 75)
        return ((OZGroupBand)m_pComp).X35q();
      return "";
    }
    /// <summary>
    /// The value is stored through setGroupingFieldSortState on the parent (type 76) or on the band
    /// (type 75).
    /// </summary>
    public void SetGroupingFieldSortOrder(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCGroupHeaderBand::SetGroupingFieldsSortState()
      if (nType == 76)
      {
        OZGroupBand parent = (OZGroupBand)(object)((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        parent.setGroupingFieldSortState(str);
        return;
      }
      // for OZCGroupBand::SetGroupingFieldSortState()
      if (nType == 75)
        ((OZGroupBand)m_pComp).setGroupingFieldSortState(str);
      return;
    }
    /// <summary>
    /// This uses the same routing again but reads X55q.
    /// </summary>
    public string GetGroupingFieldSortOption()
    {
      if (m_pComp == null)
        return "";

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCGroupHeaderBand::GetGroupingFieldSortOption()
      if (nType == 76)
      {
        OZGroupBand parent = (OZGroupBand)(object)((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        return parent.X55q();

      }
      // for OZCGroupBand::GetGroupingFieldSortOption()
      if (nType == 75)
        return ((OZGroupBand)m_pComp).X55q();
      return "";
    }
    /// <summary>
    /// The value is stored through setGroupingFieldSortType with the same routing and the same code
    /// 8 call first.
    /// </summary>
    public void SetGroupingFieldSortOption(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);

      int nType = ((OZDataBand)m_pComp).getType();

      // for OZCGroupHeaderBand::SetGroupingFieldSortType()
      if (nType == 76)
      {
        OZGroupBand parent = (OZGroupBand)(object)((OZDataBand)m_pComp).XPCq().getDataBandByName(((OZDataBand)m_pComp).getParentName());
        parent.setGroupingFieldSortType(str);
        return;
      }
      // for OZCGroupBand::SetGroupingFieldSortType()
      if (nType == 75)
        ((OZGroupBand)m_pComp).setGroupingFieldSortType(str);
      return;
    }
    public bool IsFixPriorGroupHeader()
    {
      if (m_pComp == null)
        return false;

      if (!(m_pComp is OZDataBand))
        return false;

      return ((OZDataBand)m_pComp).Xa3q();

    }
    /// <summary>
    /// This setter passes code 8 to ThrowJSEventExcuteAllow, while the master and title setters
    /// below pass 24.
    /// </summary>
    public void SetFixPriorGroupHeader(bool b)
    {
      if (m_pComp == null)
        return;

      if (!(m_pComp is OZDataBand))
        return;

      ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);
      ((OZDataBand)m_pComp).setFixedGroupHeaer(b);
    }
    public bool IsFixMaster()
    {
      if (m_pComp == null)
        return false;

      if (!(m_pComp is OZDataBand))
        return false;

      return ((OZDataBand)m_pComp).Xc3q();

    }
    public void SetFixMaster(bool b)
    {
      if (m_pComp == null)
        return;

      if (!(m_pComp is OZDataBand))
        return;

      ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
      ((OZDataBand)m_pComp).setFixedMaster_(b);
    }
    public bool IsFixTitle()
    {
      if (m_pComp == null)
        return false;

      if (!(m_pComp is OZDataBand))
        return false;

      return ((OZDataBand)m_pComp).Xb3q();

    }
    public void SetFixTitle(bool b)
    {
      if (m_pComp == null)
        return;

      if (!(m_pComp is OZDataBand))
        return;

      ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
      ((OZDataBand)m_pComp).setFixedHeader(b);
    }
    /// <summary>
    /// The cast has no OZDataBand test, so m_pComp must be an OZDataBand here.
    /// </summary>
    public bool IsEmptyDataBand()
    {
      if (m_pComp == null)
        return false;
      return ((OZDataBand)m_pComp).XXKq();
    }
    /// <summary>
    /// The names from X62q are joined with commas, so [A, B] becomes "A,B". A null or empty list
    /// gives an empty string.
    /// </summary>
    public string GetBindingOrderList()
    {
      if (m_pComp != null && m_pComp is OZDataBand)
      {
        OZList<string> pList = ((OZDataBand)m_pComp).X62q();
        if ((object)pList == null || pList.GetCount() == 0)
          return "";

        return OZStringSplitter.join(",", pList);
      }
      return "";
    }

    /// <summary>
    /// The input is a comma-separated list. Each entry is trimmed and kept only if it exactly
    /// equals a name already in X62q, and entries are kept in input order. Unknown names are
    /// dropped and repeated entries stay repeated. Example: with known names A and B, the input "
    /// B, X ,A" keeps B and A and stores B&lt;token&gt;A.
    /// </summary>
    public void SetBindingOrderList(string str)
    {
      if (m_pComp != null && m_pComp is OZDataBand)
      {
        str = OZCmdMgr.CMD_Check_String(str);

        ((OZDataBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);

        OZList<string> nameList = ((OZDataBand)m_pComp).X62q();
        string[] strVec = OZStringSplitter.split(",", str);

        OZList<string> bndlist = new OZList<string>();
        for (int i = 0; i < strVec.Length; i++)
        {
          string trimstr = OZCmdMgr.Trim(strVec[i]);
          // When X62q returns null, nothing matches and an empty joined name is stored.
          if ((object)nameList != null)
          {
            for (int j = 0; j < nameList.GetCount(); j++)
            {
              if (OZStrUtil.equals(nameList.GetAt(j), trimstr))
              {
                bndlist.Add(trimstr);
                break;
              }
            }
          }
        }
        // The kept names are joined with the same multi-character token that the chart label key
        // decoding turns into commas, then passed to setDataBandName with false.
        string bndname = OZStringSplitter.join("#%$oz*&^", bndlist.toArray());
        ((OZDataBand)m_pComp).setDataBandName(bndname, false);
      }
    }


  }
}
