/*
 * Provides the data property accessors for an OZDataExpanderBand held in m_pComp, and inherits the
 * expander-level properties from OZCExpanderCmd. Each member returns a default or does nothing
 * when no component is attached. Past that, every member assumes m_pComp is an OZDataExpanderBand
 * and reads or writes the band's own values, with no routing by band type. String setters go
 * through CMD_Check_String, and the fixing and binding setters call ThrowJSEventExcuteAllow first.
 */
using System;
using OZCmdMgr = zyuZ;
using OZStringSplitter = StringUtil;
using OZStrUtil = JavaStringMethods;

namespace oz.client.shape.cmd
{
  class OZCDataExpanderBandCmd : OZCExpanderCmd
  {
    public OZCDataExpanderBandCmd(object obj)
      : base(obj)
    {
    }
    public OZCDataExpanderBandCmd()
    {
    }


    //
    // DataExpanderBand properties
    //
    public string GetMasterName()
    {
      if (m_pComp == null)
        return "";
      return ((OZDataExpanderBand)m_pComp).getMasterName();
    }

    public void SetMasterName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);
      ((OZDataExpanderBand)m_pComp).setMasterName(str);
    }

    public string GetODIName()
    {
      if (m_pComp == null)
        return "";
      return ((OZDataExpanderBand)m_pComp).getODIName();
    }
    public void SetODIName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);
      ((OZDataExpanderBand)m_pComp).setODIName(str);
    }
    public string GetDataSetName()
    {
      if (m_pComp == null)
        return "";

      return ((OZDataExpanderBand)m_pComp).getDataSourceName();
    }
    public void SetDataSetName(string str)
    {
      if (m_pComp == null)
        return;
      str = OZCmdMgr.CMD_Check_String(str);

      ((OZDataExpanderBand)m_pComp).setDataSourceName(str);
    }
    public bool IsFixMaster()
    {
      if (m_pComp == null)
        return false;
      return ((OZDataExpanderBand)m_pComp).Xc3q();

    }
    /// <summary>
    /// Both fixing setters pass code 24 to ThrowJSEventExcuteAllow before writing, as in the data
    /// band command.
    /// </summary>
    public void SetFixMaster(bool b)
    {
      if (m_pComp == null)
        return;

      ((OZDataExpanderBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
      ((OZDataExpanderBand)m_pComp).setFixedMaster(b);
    }
    public bool IsFixTitle()
    {
      if (m_pComp == null)
        return false;
      // The title flag is read through Xm2q here, not the Xb3q used by the data band command.
      return ((OZDataExpanderBand)m_pComp).Xm2q();

    }
    public void SetFixTitle(bool b)
    {
      if (m_pComp == null)
        return;

      ((OZDataExpanderBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
      ((OZDataExpanderBand)m_pComp).setFixedTitle(b);
    }
    public bool IsEmptyDataBand()
    {
      if (m_pComp == null)
        return false;
      return ((OZDataExpanderBand)m_pComp).XXKq();
    }

    /// <summary>
    /// A null or empty list from X62q gives an empty string; otherwise the names are joined with
    /// commas.
    /// </summary>
    public string GetBindingOrderList()
    {
      if (m_pComp != null)
      {
        OZList<string> pList = ((OZDataExpanderBand)m_pComp).X62q();
        if ((object)pList == null || pList.GetCount() == 0)
          return "";

        return OZStringSplitter.join(",", pList);
      }
      return "";
    }

    /// <summary>
    /// This uses the same filtering as the data band version. Trimmed comma-separated entries are
    /// kept only if X62q already lists them, in input order. The kept names are joined with the
    /// multi-character token and stored through setDataBandName with false, after
    /// ThrowJSEventExcuteAllow code 8.
    /// </summary>
    public void SetBindingOrderList(string str)
    {
      if (m_pComp != null)
      {
        str = OZCmdMgr.CMD_Check_String(str);

        ((OZDataExpanderBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);

        OZList<string> nameList = ((OZDataExpanderBand)m_pComp).X62q();
        string[] strVec = OZStringSplitter.split(",", str);

        OZList<string> bndlist = new OZList<string>();
        for (int i = 0; i < strVec.Length; i++)
        {
          string trimstr = OZCmdMgr.Trim(strVec[i]);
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
        string bndname = OZStringSplitter.join("#%$oz*&^", bndlist.toArray());
        ((OZDataExpanderBand)m_pComp).setDataBandName(bndname, false);
      }
    }



  }
}
