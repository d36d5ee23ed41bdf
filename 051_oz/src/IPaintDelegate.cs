
internal interface IPaintDelegate
{
    /// <summary>
    /// Paints a component to a device context, optionally without its frame, given its page index.
    /// </summary>
    void paintDelegate(OZCDC pDC, OZCBaseComponent comp, bool bNoFrame, int nIndexInPage);
}
