/*
 * Contract for page-driven data: UpdateAppointedPage, UpdateCurrentPage, and SetDispose.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    public interface ICommonData
    {
        void UpdateAppointedPage(int page);
        void UpdateCurrentPage();
        void SetDispose();
    }
}
