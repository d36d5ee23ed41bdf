namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// Whether a fund search also finds the funds of vice management companies (viceBizmcoFundSearchYn:
    /// "Y" for Ok, "N" otherwise).
    /// </summary>
    public enum ViceBizmcoFundSearch
    {
        Ok
    }
}
