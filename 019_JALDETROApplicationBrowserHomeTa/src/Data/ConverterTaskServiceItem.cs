/*
 * Copies each role's service code and name into a TaskService, keeping the server's order, for two
 * role types of the common service: SvcRoleVO and UserSvcRoleVO. Both methods do the same mapping,
 * and neither drops duplicates nor sorts.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Turns the common service's service roles into TaskServices (code and name).
    /// </summary>
    public static class ConverterTaskServiceItem
    {
        /// <summary>
        /// No roles (null) give an empty list.
        /// </summary>
        public static List<TaskService> ConvertTaskServiceList(SvcRoleVO[] list)
        {
            var result = new List<TaskService>();
            if (list != null)
            {
                foreach (SvcRoleVO vo in list)
                {
                    result.Add(new TaskService { Code = vo.svcCd, Name = vo.svcNm });
                }
            }
            return result;
        }

        /// <summary>
        /// This method maps the user's own roles the same way. A null array gives an empty list,
        /// and a service listed twice gives two entries.
        /// </summary>
        public static List<TaskService> ConvertUserTaskServiceList(UserSvcRoleVO[] list)
        {
            var result = new List<TaskService>();
            if (list != null)
            {
                foreach (UserSvcRoleVO vo in list)
                {
                    result.Add(new TaskService { Code = vo.svcCd, Name = vo.svcNm });
                }
            }
            return result;
        }
    }
}
