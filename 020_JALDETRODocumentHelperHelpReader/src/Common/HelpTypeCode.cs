namespace JALDETRO.Document.Helper.HelpReader.Common
{
    /// <remarks/>
    public enum HelpTypeCode
    {
        /// <remarks/>
        AppBrowser,
        /// <remarks/>
        UIHelper,
        /// <remarks/>
        WorkKnow,
    }

}
