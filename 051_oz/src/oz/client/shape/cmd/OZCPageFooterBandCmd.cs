/*
 * Gives scripts read and write access to a page footer band's last-page skip flag. The flag is
 * read through XbLq and written through setLastPageSkip after ThrowJSEventExcuteAllow code 24.
 */
namespace oz.client.shape.cmd
{
  class OZCPageFooterBandCmd : OZCBandCmd
  {
    public OZCPageFooterBandCmd(object obj)
      : base(obj)
    {
    }
    public OZCPageFooterBandCmd()
    {
    }


    public bool IsLastPageSkip(int ozcid)
    {
      if (m_pComp == null)
        return false;

      return ((OZBand)m_pComp).XbLq();
    }
    public void SetLastPageSkip(int ozcid, bool b)
    {
      if (m_pComp == null)
        return;

      ((OZBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);

      ((OZBand)m_pComp).setLastPageSkip(b);
    }
  }
}
