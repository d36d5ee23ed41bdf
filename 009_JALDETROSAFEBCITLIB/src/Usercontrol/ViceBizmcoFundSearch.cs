namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// Whether a fund search also finds the funds of vice management companies (viceBizmcoFundSearchYn:
    /// "Y" for Ok, "N" otherwise). Only the member the callers name is written.
    /// </summary>
    public enum ViceBizmcoFundSearch
    {
        Ok
    }
}
