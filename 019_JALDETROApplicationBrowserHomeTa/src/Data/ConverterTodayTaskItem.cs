using System.Collections.Generic;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Turns the due-date service's counts into today's TaskItems.
    /// </summary>
    public static class ConverterTodayTaskItem
    {
        /// <summary>
        /// Numbers the tasks from 1 in the order given; no rows (null) give an empty list.
        /// </summary>
        public static List<TaskItem> ConvertTaskItemList(DuetdayCountListSchUbSchResultVO[] list)
        {
            var result = new List<TaskItem>();
            if (list == null)
            {
                return result;
            }

            int id = 1;
            foreach (DuetdayCountListSchUbSchResultVO vo in list)
            {
                result.Add(new TaskItem
                {
                    id = id++,
                    ServiceName = vo.svcNm,
                    ProgramID = vo.prgmId,
                    TabName = vo.prgmNm,
                    Count = vo.duetdayCnt
                });
            }
            return result;
        }
    }
}
