using System.Collections.Generic;
using System.Windows;

namespace JALDETRO.SAFE.BDE.TLIB.CommVo
{
    /// <summary>
    /// One total of BDESummaryCalculator: the control that shows it, the fields it adds up,
    /// the operation ("count", "sum", "dupCount", "dupSum"), an optional condition field with
    /// the values a row must hold, and the running total with the distinct values seen.
    /// </summary>
    public class BDESummaryCalculatorVO
    {
        private List<string> distinctList = new List<string>();

        public FrameworkElement TargetControl { get; set; }

        public string[] SourceFieldNames { get; set; }

        public string DivisionValue { get; set; }

        public string IfField { get; set; }

        public string[] IfValues { get; set; }

        public long Sum { get; set; }

        public List<string> DistinctList
        {
            get { return distinctList; }
        }
    }
}
