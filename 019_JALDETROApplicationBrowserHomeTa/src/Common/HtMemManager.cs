namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    /// <summary>
    /// The home tab's release helper, after Delphi's FreeAndNil: a caller hands over its reference
    /// to an object it is done with. The reference comes by value, so the caller's variable and the
    /// object itself stay as they are; callers pass lists and items they still return or keep
    /// (NoticeData.GetItem frees the cache it reads, TodayTaskData.GetList the page it returns), so
    /// nothing is cleared or disposed here. The object goes to the garbage collector once nothing
    /// else holds it.
    /// </summary>
    public static class HtMemManager
    {
        public static void FreeAndNil<T>(T obj)
        {
            obj = default(T);
        }
    }
}
