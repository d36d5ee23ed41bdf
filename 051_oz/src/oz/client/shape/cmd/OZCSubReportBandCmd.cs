/*
 * Gives scripts read-only access to a subreport band's master name and its subreport name, read
 * through XMmbq. Both return an empty string when no component is attached.
 */
namespace oz.client.shape.cmd
{
  class OZCSubReportBandCmd : OZCBandCmd
  {
    public OZCSubReportBandCmd(object obj)
      : base(obj)
    {
    }
    public OZCSubReportBandCmd()
    {
    }

    //
    // SubReportBand properties
    //
    public string GetMasterName()
    {
      if (m_pComp == null)
        return "";
      return ((OZSubReportBand)m_pComp).getMasterName();
    }

    public string GetSubReportName()
    {
      if (m_pComp == null)
        return "";
      return ((OZSubReportBand)m_pComp).XMmbq();
    }


  }
}
