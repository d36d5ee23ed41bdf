using System.Collections.Generic;

namespace DraraLio.TelerikReport
{
    /// <summary>
    /// The VOC (customer voice) report: each value of TelerikParam on its own line as "name : value",
    /// in the order the caller added them, and the attached file names.
    /// </summary>
    public class VocReportFrm : ReportFrmBase
    {
        public VocReportFrm()
        {
            this.Name = "VocReportFrm";
            this.Text = "VOC";
        }

        protected override IEnumerable<string> ReportLines()
        {
            var lines = new List<string>();
            if (TelerikParam != null)
            {
                foreach (KeyValuePair<string, string> param in TelerikParam)
                    lines.Add(param.Key + " : " + param.Value);
            }
            return lines;
        }
    }
}
