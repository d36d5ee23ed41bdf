namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// Which funds/securities a search includes: domestic (Dom) or offshore (Ofs). The searches send
    /// domfundIncludeYn = "Y" unless Ofs is chosen and ofsfundIncludeYn = "Y" unless Dom is chosen.
    /// </summary>
    public enum DomOfsOptions
    {
        Dom,
        Ofs
    }
}
