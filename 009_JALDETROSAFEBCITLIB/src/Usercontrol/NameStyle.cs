namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// What the name column of BCICurrencyCodeService shows: the bare code (Code), or the merged code and
    /// name (Name, Complex).
    /// </summary>
    public enum NameStyle
    {
        Complex,
        Code,
        Name
    }
}
