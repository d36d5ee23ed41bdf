/*
 * Maps script calls for expander bands onto an OZBand held in m_pComp. It covers dummy header and
 * footer counts, forced new page, repeat number, enabled, visibility, auto size and
 * stop-at-page-end, plus two page-space queries. Each member returns 0 or false, or does nothing,
 * when no component is attached. The space queries convert between script units and pixels through
 * xmjbQ and ask XPCq about the current page.
 */
using OZExpanderBand = OZBand;
namespace oz.client.shape.cmd
{
  class OZCExpanderCmd : OZCCompCmd
  {
    public OZCExpanderCmd(object obj)
      : base(obj)
    {
    }
    public OZCExpanderCmd()
    {
    }

    /// <summary>
    /// The dummy header count is the size of the list from X2Kq, and setting it resizes that list.
    /// The footer pair works the same way through XZKq.
    /// </summary>
    public int GetDummyHeaderCount()
    {
      if (m_pComp == null)
        return 0;
      return ((OZExpanderBand)m_pComp).X2Kq().GetCount();
    }
    public void SetDummyHeaderCount(int i)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).X2Kq().SetCount(i);
    }
    public int GetDummyFooterCount()
    {
      if (m_pComp == null)
        return 0;
      return ((OZExpanderBand)m_pComp).XZKq().GetCount();
    }
    public void SetDummyFooterCount(int i)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).XZKq().SetCount(i);
    }
    public bool IsForceNewPage()
    {
      if (m_pComp == null)
        return false;
      return ((OZExpanderBand)m_pComp).X9Kq();
    }
    public void SetForceNewPage(bool b)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).setForceNewPage(b);
    }
    public int GetRepeatNumber()
    {
      if (m_pComp == null)
        return 0;
      return ((OZExpanderBand)m_pComp).getRepeatNum();
    }

    public void SetRepeatNumber(int i)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).setRepeatNum(i);
    }

    public bool IsEnable()
    {
      if (m_pComp == null)
        return false;
      return ((OZExpanderBand)m_pComp).isEnabled();
    }
    public void SetEnable(bool b)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).setEnabled(b);
    }

    /// <summary>
    /// Invisibility is stored as the inverse of the visible flag, so SetInvisible(true) calls
    /// setVisible(false).
    /// </summary>
    public bool IsInvisible()
    {
      if (m_pComp == null)
        return false;
      return !((OZExpanderBand)m_pComp).isVisible();
    }
    public void SetInvisible(bool b)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).setVisible(!b);
    }

    public bool IsAutoSize()
    {
      if (m_pComp == null)
        return false;
      return ((OZExpanderBand)m_pComp).isAutoSize();
    }
    public void SetAutoSize(bool b)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).setAutoSize(b);
    }

    public bool IsStopAtPageEnd()
    {
      if (m_pComp == null)
        return false;
      return ((OZExpanderBand)m_pComp).isPageEndStop();
    }
    public void SetStopAtPageEnd(bool b)
    {
      if (m_pComp == null)
        return;
      ((OZExpanderBand)m_pComp).setPageEndStop(b);
    }

    /// <summary>
    /// Converts v from script units to pixels and negates needNewPage2, so true means the space
    /// still fits. When the converted value is 0 or negative, the band's own height is tested
    /// instead, so IsSpaceRemained(0) asks whether the whole band fits.
    /// </summary>
    public bool IsSpaceRemained(double v)
    {
      if (m_pComp == null)
        return false;
      ((OZExpanderBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
      v = ((OZExpanderBand)m_pComp).xmjbQ.ConvertUnitToPixel(v);
      bool ret;
      if (v > 0)
        ret = !((OZExpanderBand)m_pComp).XPCq().needNewPage2(v);
      else
        ret = !((OZExpanderBand)m_pComp).XPCq().needNewPage2(((OZExpanderBand)m_pComp).getHeight());
      return ret;
    }

    /// <summary>
    /// Returns XPCq's remaining height converted from pixels back to script units, after the same
    /// code 2 call.
    /// </summary>
    public double GetEmptySpace()
    {
      if (m_pComp == null)
        return 0;
      ((OZExpanderBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
      return ((OZExpanderBand)m_pComp).xmjbQ.ConvertPixelToUnit(((OZExpanderBand)m_pComp).XPCq().getRemainingHeight());
    }

  }
}
