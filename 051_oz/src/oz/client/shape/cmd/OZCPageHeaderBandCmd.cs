/*
 * Gives scripts read and write access to a page header band's first-page skip flag. The flag is
 * read through X8Kq and written after ThrowJSEventExcuteAllow code 24.
 */
namespace oz.client.shape.cmd
{
  class OZCPageHeaderBandCmd : OZCBandCmd
  {
    public OZCPageHeaderBandCmd(object obj)
      : base(obj)
    {
    }
    public OZCPageHeaderBandCmd()
    {
    }


    public bool IsFirstPageSkip()
    {
      if (m_pComp == null)
        return false;
      return ((OZBand)m_pComp).X8Kq();
    }
    public void SetFirstPageSkip(bool b)
    {
      if (m_pComp == null)
        return;

      ((OZBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
      ((OZBand)m_pComp).setFirstPageSkip(b);
    }
  }
}
