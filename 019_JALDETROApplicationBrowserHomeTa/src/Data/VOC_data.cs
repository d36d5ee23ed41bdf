/*
 * Holds plain data records for a VOC entry, its attachment files and its type classifications,
 * with settable properties and no validation. VOCItem groups entry fields, reply and cope text,
 * attachment lists and a status; its static GetStatusCode turns a status code string into a
 * VocStatus value that can be stored in Status. Nothing links the string name fields to the
 * VocType objects or to Status, so callers must fill each one consistently.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;


namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    public class VOCItem
    {
        #region 프로퍼티
        public int id { get; set; }
        public string MngtYear { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// Each VocType pairs a code with a title; none is created here, so these start null until
        /// set.
        /// </summary>
        public VocType TypeA { get; set; }
        public VocType TypeB { get; set; }
        public VocType TypeBiz { get; set; }
        public string JobType { get; set; }

        public string vocCacdNm { get; set; }
        public string vocDtailCacdNm { get; set; }
        public string vocBizTpcdNm { get; set; }
        
        public string Title { get; set; }
        public string iDate { get; set; }
        public string Writer { get; set; }
        public string IndiCustno { get; set; }

        public string Content { get; set; }
        public string ReplayContent1 { get; set; }
        public string ReplayContent2 { get; set; }
        public string ReplayContent3 { get; set; }
        public string ReplayDate { get; set; }
        public string ReplayLevel { get; set; }

        public string vocCopeSchdDt { get; set; }
        public string vocReplySatisftnRsnContent { get; set; }
        /// <summary>
        /// Both lists start null, not empty, so readers must check before iterating.
        /// </summary>
        public List<VOCattachFile> AttachFiles { get; set; }
        public List<VOCattachFile> AttachFilesRev { get; set; }

        /// <summary>
        /// Not set automatically; a caller typically assigns the result of GetStatusCode.
        /// </summary>
        public VocStatus Status { get; set; }
        /// <summary>
        /// Matches the code exactly, so "3" gives Processing while " 3", "03" or "7" fall through
        /// to NaN.
        /// </summary>
        public static VocStatus GetStatusCode(string code)
        {
            // Null or empty input maps to NaN before the switch runs.
            if(string.IsNullOrEmpty(code))
            {
                return VocStatus.NaN;
            }

            switch(code)
            {
                case "1":
                    {
                        return VocStatus.NoStart;
                    }
                case "2":
                    {
                        return VocStatus.JustStart;
                    }
                case "3":
                    {
                        return VocStatus.Processing;
                    }
                case "4":
                    {
                        return VocStatus.Done;
                    }
                case "5":
                    {
                        return VocStatus.DoneAndImprovementBefore;
                    }
                case "6":
                    {
                        return VocStatus.DoneAndImprovementFinish;
                    }
            }

            // Any value outside "1" to "6" lands here, so unknown codes never throw.
            return VocStatus.NaN;
        }
        public string vocCoNm { get; set; }
        public string vocCustNm { get; set; }
        public string vocPstatCdNm { get; set; }

        public string vocReciPathTpcd { get; set; }
        public string vocReciPathTpcdNm { get; set; }
        public string vocCopeContent1 { get; set; }
        public string vocCopeContent2 { get; set; }
        public string vocCopeContent3 { get; set; }

        public string vocProcDeptNm { get; set; }
        public int schCount { get; set; }
        #endregion
    }

    public class VOCattachFile
    {
        public string Code { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
    }

    public class VocType
    {
        public string Code { get; set; }
        public string Title { get; set; }
    }
}
