using System.Collections.Generic;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Turns the work-progress service's objects into TaskItems.
    /// </summary>
    public static class ConverterProgressTaskItem
    {
        /// <summary>
        /// Numbers the tasks from 1 in the order given; no rows (null) give an empty list. The
        /// finished flag is a yes/no code, "1" for yes, as the other services' (notientDelYn "2" is
        /// no).
        /// </summary>
        public static List<TaskItem> ConvertTaskItemList(BizPrgsMngtObjVO[] list)
        {
            var result = new List<TaskItem>();
            if (list == null)
            {
                return result;
            }

            int id = 1;
            foreach (BizPrgsMngtObjVO vo in list)
            {
                result.Add(new TaskItem
                {
                    id = id++,
                    ServiceName = vo.svcNm,
                    ProgramID = vo.prgmId,
                    TabName = vo.prgmNm,
                    IsFinish = "1".Equals(vo.bizPrgsFnshYn)
                });
            }
            return result;
        }
    }
}
