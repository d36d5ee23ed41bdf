/*
 * Answers script queries on a chart label component held in m_pComp. Both methods read the numeric
 * code from getChartType. Each returns an empty string when no component is attached.
 */
using System;
using OZCmdMgr = zyuZ;

namespace oz.client.shape.cmd
{
  class OZCChartLabelCmd : OZCOneCmd
  {
    public OZCChartLabelCmd(object obj)
      : base(obj)
    {
    }
    public OZCChartLabelCmd()
    {
    }

    /// <summary>
    /// The key is returned only for codes 6, 8 and 10 and for any code outside 0 to 12. Every other
    /// listed title or label code yields an empty string. The ThrowJSEventExcuteAllow call with
    /// code 64 runs before the type switch, so it applies even when the result ends up empty.
    /// </summary>
    public string GetNodeName()
    {
      if (m_pComp == null)
        return "";
      ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(64);

      switch (((ChartLabelComponent)m_pComp).getChartType())
      {
        case 0: // TopTitle
        case 1: // BottomTitle
        case 2: // XAxisRightTitle
        case 3: // XAxisBottomTitle
        case 4: // YAxisTopTitle
        case 5: // YAxisLeftTitle
        case 7: // YLeftAxisLabel
        case 9: // DataLabel
        case 11: // LegendTitle
        case 12: // YRightAxisLabel
          return "";
      }

      string value = ((ChartLabelComponent)m_pComp).getKey();
      // Each occurrence of the multi-character token in the stored key becomes a comma, so a key
      // stored as A<token>B is returned as A,B.
      value = OZCmdMgr.Replace(value, "#%$oz*&^", ",");
      return value;
    }

    public string GetChartLabelType()
    {
      if (m_pComp == null)
        return "";
      // Codes 0 to 12 map to fixed names, and any other code falls through to an empty string.
      switch (((ChartLabelComponent)m_pComp).getChartType())
      {
        case 0: // TopTitle
          return "TopTitle";
        case 1: // BottomTitle
          return "BottomTitle";
        case 2: // XAxisRightTitle
          return "XAxisRightTitle";
        case 3: // XAxisBottomTitle
          return "XAxisBottomTitle";
        case 4: // YAxisTopTitle
          return "YAxisTopTitle";
        case 5: // YAxisLeftTitle
          return "YAxisLeftTitle";
        case 6: // XAxisLabel
          return "XAxisLabel";
        case 7: // YLeftAxisLabel
          return "YLeftAxisLabel";
        case 8: // Legend
          return "Legend";
        case 9: // DataLabel
          return "DataLabel";
        case 10: // ZAxisLabel
          return "ZAxisLabel";
        case 11: // LegendTitle
          return "LegendTitle";
        case 12: // YRightAxisLabel
          return "YRightAxisLabel";
      }

      return "";
    }

  }
}
