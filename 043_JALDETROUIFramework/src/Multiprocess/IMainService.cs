using JALDETRO.UIFramework.UI;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// What the parent process answers to the workers it started; WorkerProxy hands each
    /// MainProxy call to it.
    /// </summary>
    public interface IMainService
    {
        CommunicationContext GetCommunicationContext();

        /// <summary>
        /// Local path of the assembly that holds the screen, and the screen's type name; null for
        /// an unknown key.
        /// </summary>
        string GetLocalModulePath(string viewKey, out string typeName);

        bool IsViewExist(string viewKey);

        void OpenView(string viewKey, string header, bool activate, OpenParameters parameters);

        void CloseWaitMessageBoxMain();

        void CanChangeTab(bool canChange);

        /// <summary>
        /// Common codes of a code ID, narrowed to a higher code's value when one is given, and to
        /// usable values when asked.
        /// </summary>
        CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly);

        MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuSeq, bool allowDupBySvcRole);

        AccountInfo[] GetSpecificAccount(string svc, string role);

        CommonCode[] GetGoodsServiceRole(string svc, string role);

        CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuSeq);
    }
}
