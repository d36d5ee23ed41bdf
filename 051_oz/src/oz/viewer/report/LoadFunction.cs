namespace oz.viewer.report
{
    /// <summary>
    /// A part of the report that takes its saved input values back once binding has ended; the
    /// report manager calls each of the template's load functions with the document's loaded
    /// input list.
    /// </summary>
    internal interface LoadFunction
    {
        void loadMe(oz.client.util.OZInputValueList s, int version);
    }
}
