namespace oz.viewer.frame
{
    /// <summary>
    /// Ids of the messages posted to the main frame.
    /// </summary>
    internal class OZCEventID
    {
        internal class Id
        {
            /// <summary>The child reports of a launch are to run (their options as the message's list).</summary>
            public const int OZ_CHILDREPORT_CREATE = 1136;

            /// <summary>A report was built again by its refresh (the report's document as the message's object).</summary>
            public const int OZ_REPORT_REFRESH = 1137;
        }
    }
}
