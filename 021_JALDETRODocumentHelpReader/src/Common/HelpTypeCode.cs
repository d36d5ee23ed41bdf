namespace JALDETRO.Document.HelpReader.Common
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
