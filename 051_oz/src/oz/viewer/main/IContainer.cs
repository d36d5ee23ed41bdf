namespace oz.viewer.main
{
    using oz.viewer.view;

    /// <summary>
    /// Holds the frame's report views: one active at a time, and the thumbnail view beside them.
    /// </summary>
    internal interface IContainer
    {
        int GetSize();

        OZCViewerReportView GetAt(int index);

        void InsertChildView(OZCViewerReportView view);

        void DeleteChildView(OZCViewerReportView view);

        OZCViewerReportView GetAcitveView();

        void SetActiveView(OZCViewerReportView view);

        void InsertThumbnailView(OZCThumbnailView view);
    }
}
