/*
 * Specialises component commands for a cross-tab shape so that script lookups are answered in the
 * shape's own context. Component lookup first searches the shape's child nodes by name, then
 * defers to the base class. The data set value, null test and row index calls parse a dotted key
 * and resolve the referenced data source through OZDataSourceFinder. When that source is the same
 * object as the component's own data set, they answer with the shape's row from Xfnbq. In all
 * other cases they fall back to the static helpers on OZCCompCmd.
 */
using OZCmdMgr = zyuZ;
using OZStrUtil = JavaStringMethods;
using OZComponent = OZCBaseComponent;
using OZShapeComp = OZCrossTabShape;
using OZDataSource = IReportDataSource;
using OZDataSetComp = OZGroupedDataSet;
namespace oz.client.shape.cmd
{
  class OZCTShapeCmd : OZCOneCmd
  {
    public OZCTShapeCmd(object obj)
      : base(obj)
    {
    }
    public OZCTShapeCmd()
    {
    }


    /// <summary>
    /// Walks the children of x4YbQ and returns the dispatch object of the first child whose XTabq
    /// shape name equals compname exactly. A null node, a null child list or no match falls through
    /// to the base lookup.
    /// </summary>
    public override object GetComponentByName(string compname)
    {
      if (m_pComp == null)
        return null;
      compname = OZCmdMgr.CMD_Check_String(compname);

      ((OZShapeComp)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

      OZXCrossNode node = ((OZShapeComp)m_pComp).x4YbQ;
      OZList<OZXCrossNode> children = node == null ? null : node.XOabq();
      for (int i = 0; children != null && i < children.size(); i++)
      {
        OZShapeComp pComp = children.get(i).XTabq();
        if (pComp != null && OZStrUtil.equals(pComp.getName(), compname))
        {
          return pComp.GetIDispatchImpl(true);
        }
      }
      return base.GetComponentByName(compname);
    }

    /// <summary>
    /// The shorter overloads default the row index to -1 and ignoreGrouping to false.
    /// </summary>
    public override object GetDataSetValue(string key)
    {
      return GetDataSetValue(key, -1);
    }

    public override object GetDataSetValue(string key, object index)
    {
      return GetDataSetValue(key, index, false);
    }

    public override object GetDataSetValue(string key, object index, object ignoreGrouping)
    {
      // null check
      if (key == null)
        key = "";
      // index to int
      int irow = OZCmdMgr.ChangeType_I4(null, index, -1);
      // ignoreGrouping to bool
      bool bIgnoreGrouping = OZCmdMgr.ChangeType_Bool(null, ignoreGrouping, false);

      // Only when grouping is honoured outside e-form mode does the shape's own data row
      // take part; otherwise the generic lookup runs with row -1.
      if (!bIgnoreGrouping && ((OZComponent)m_pComp).xmjbQ.Xrlbq() == false)
      {

        // ds ref find!

        OZDataSource ds = null;
        int db_type = 0;

        string realkey = key;
        string key_name = "";
        string key_table = "";
        // Two DOTSPLIT passes spread the key over realkey, key_name and key_table. When the first
        // pass leaves key_name empty, the whole key becomes the name and realkey becomes empty.
        OZCmdMgr.DOTSPLIT(ref realkey, ref key_name);
        OZCmdMgr.DOTSPLIT(ref key_name, ref key_table);
        if (key_name == "")
        {
          key_name = realkey;
          realkey = "";
        }

        // Keys naming OZFormParam, OZSystem, OZResource, OZEFormData or OZInputJson with no
        // prefix, and any key named OZParam, skip the data source search and reach the generic
        // call at the end.
        if (((OZComponent)m_pComp).xmjbQ != null)
        {
          // 特殊变数名称
          if (OZStrUtil.length(realkey) == 0 &&
            (OZCmdMgr.CompareNoCase(key_name, "OZFormParam") == 0 ||
             OZCmdMgr.CompareNoCase(key_name, "OZSystem") == 0 ||
             OZCmdMgr.CompareNoCase(key_name, "OZResource") == 0 ||
             OZCmdMgr.CompareNoCase(key_name, "OZEFormData") == 0 ||
             OZCmdMgr.CompareNoCase(key_name, "OZInputJson") == 0))
          {
            //  skip
          }
          else
          {
            // are you direct OZParam?
            if (OZCmdMgr.CompareNoCase(key_name, "OZParam") == 0)
            {
              // skip
            }
            else
            {
              // find ref DataSource!
              ((OZComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(18);
              int dr_type = 0;
              // getJScriptDataSource returns the component's own data set and fills dr_type. The
              // finder then resolves the source the parsed key refers to and fills db_type.
              OZDataSetComp comp_type = ((OZComponent)m_pComp).getJScriptDataSource(ref dr_type);
              ds = OZDataSourceFinder.getDataSource(((OZComponent)m_pComp).xmjbQ, comp_type, dr_type, (OZComponent)m_pComp, realkey, key_name, key_table, ref db_type);

              if (ds != null)
              {
                // Only a reference-identity match with the component's own data set switches to
                // the shape's row from Xfnbq. A different source, or none, ends at the generic
                // call.
                if ((object)comp_type == (object)ds)
                {
                  // is same ref DataSetComp
                  return OZCCompCmd.GetDataSetValue_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).xmjbQ, irow, bIgnoreGrouping, ((OZShapeComp)m_pComp).Xfnbq());

                }
              }
            }
          }
        }
      }

      // The generic path passes -1 in place of the shape's row, alongside irow and the grouping
      // flag.
      return OZCCompCmd.GetDataSetValue_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).xmjbQ, irow, bIgnoreGrouping, -1);
    }

    public override bool IsDataSetValueNull(string key)
    {
      return IsDataSetValueNull(key, false);
    }

    /// <summary>
    /// Parses and resolves the key the same way as GetDataSetValue, with two differences. A missing
    /// component returns false. Only OZFormParam, OZSystem and OZResource skip the search, so
    /// OZEFormData and OZInputJson keys do go through the finder here.
    /// </summary>
    public override bool IsDataSetValueNull(string key, object ignoreGrouping)
    {
      if (m_pComp == null)
        return false;

      // null check
      key = OZCmdMgr.CMD_Check_String(key);
      // ignoreGrouping to bool
      bool bIgnoreGrouping = OZCmdMgr.ChangeType_Bool(null, ignoreGrouping, false);

      if (!bIgnoreGrouping && ((OZComponent)m_pComp).xmjbQ.Xrlbq() == false)
      {

        // ds ref find!

        OZDataSource ds = null;
        int db_type = 0;

        string realkey = key;
        string key_name = "";
        string key_table = "";
        OZCmdMgr.DOTSPLIT(ref realkey, ref key_name);
        OZCmdMgr.DOTSPLIT(ref key_name, ref key_table);
        if (key_name == "")
        {
          key_name = realkey;
          realkey = "";
        }

        if (((OZComponent)m_pComp).xmjbQ != null)
        {
          // 特殊变数名称
          if (OZStrUtil.length(realkey) == 0 &&
            (OZCmdMgr.CompareNoCase(key_name, "OZFormParam") == 0 ||
             OZCmdMgr.CompareNoCase(key_name, "OZSystem") == 0 ||
             OZCmdMgr.CompareNoCase(key_name, "OZResource") == 0))
          {
            //  skip
          }
          else
          {
            // are you direct OZParam?
            if (OZCmdMgr.CompareNoCase(key_name, "OZParam") == 0)
            {
              // skip
            }
            else
            {
              // find ref DataSource!
              ((OZComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(18);
              int dr_type = 0;
              OZDataSetComp comp_type = ((OZComponent)m_pComp).getJScriptDataSource(ref dr_type);
              ds = OZDataSourceFinder.getDataSource(((OZComponent)m_pComp).xmjbQ, comp_type, dr_type, (OZComponent)m_pComp, realkey, key_name, key_table, ref db_type);

              if (ds != null)
              {
                if ((object)comp_type == (object)ds)
                {
                  // is same ref DataSetComp
                  return OZCCompCmd.IsDataSetValueNull_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).xmjbQ, bIgnoreGrouping, ((OZShapeComp)m_pComp).Xfnbq());

                }
              }
            }
          }
        }
      }

      return OZCCompCmd.IsDataSetValueNull_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).xmjbQ, bIgnoreGrouping, -1);
    }

    /// <summary>
    /// The key is converted to a string and split once by DOTSPLIT, and the finder receives both
    /// parts with an empty table name. It runs only when xmjbQ exists and Xrlbq returns false. A
    /// match with the component's own data set returns Xfnbq directly; otherwise the static helper
    /// computes the index from the original key.
    /// </summary>
    public override int GetDataSetRowIndex(object key)
    {

      OZDataSource ds = null;
      int db_type = 0;

      // Find Ref DataSet!
      string tableName = OZCmdMgr.ChangeType_Bstr(null, key, "");  // can use full path 'oz.zz.zzz'
      string keyName = "";
      OZCmdMgr.DOTSPLIT(ref tableName, ref keyName);

      if (((OZComponent)m_pComp).xmjbQ != null && ((OZComponent)m_pComp).xmjbQ.Xrlbq() == false)
      {
        ((OZComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(18);
        int dr_type = 0;
        OZDataSetComp comp_type = ((OZComponent)m_pComp).getJScriptDataSource(ref dr_type);
        ds = OZDataSourceFinder.getDataSource(((OZComponent)m_pComp).xmjbQ, comp_type, dr_type, (OZComponent)m_pComp, tableName, keyName, "", ref db_type);

        if (ds != null)
        {
          if ((object)comp_type == (object)ds)
          {
            // is same ref DataSetComp
            return ((OZShapeComp)m_pComp).Xfnbq();

          }
        }
      }

      return OZCCompCmd.GetDataSetRowIndex_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).xmjbQ);
    }
  }
}
