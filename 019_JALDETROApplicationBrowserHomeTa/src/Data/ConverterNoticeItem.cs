using System.Collections.Generic;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Turns the notice service's rows into the home tab's NoticeItems.
    /// </summary>
    public static class ConverterNoticeItem
    {
        /// <summary>
        /// Numbers the notices from startNo in the order the server gave them, so the ids of a batch
        /// go on from the batches before it; no rows (null) give an empty list.
        /// </summary>
        public static List<NoticeItem> ConvertNoticeItemList(int startNo, NotiClauseMngtSchDetailsVO[] list)
        {
            var result = new List<NoticeItem>();
            if (list == null)
            {
                return result;
            }

            int id = startNo;
            foreach (NotiClauseMngtSchDetailsVO vo in list)
            {
                result.Add(new NoticeItem
                {
                    id = id++,
                    notientSeq = vo.notientSeq,
                    Title = vo.notientTitleNm,
                    Content = vo.notientContent,
                    Category = vo.notientDetailClsfContent,
                    BizTpCD = vo.notientBizTpcd,
                    DeptName = vo.deptNm,
                    Writer = vo.writerNm,
                    iDate = HtUtil.GetDateFormatHypen(vo.notientAprvDt),
                    FileList = vo.fileList
                });
            }
            return result;
        }
    }
}
