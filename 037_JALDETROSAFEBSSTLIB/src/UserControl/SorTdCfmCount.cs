using System;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BSS.TLIB
{
    /// <summary>
    /// Footer count beside SorTdCfmSum: counts only the rows whose group field matches the value
    /// passed to the constructor; an empty group value counts every row. JALDETRODataGridBehavior
    /// builds it for a "count" summary.
    /// </summary>
    class SorTdCfmCount : SummaryCalculator
    {
        private long countValue = 0;
        private string drGroupFieldValue = "";
        private string strGroupFieldValue = "";
        private string strGroupFieldNm = "";

        public SorTdCfmCount(string gFieldValue, string gFieldNm)
        {
            strGroupFieldValue = gFieldValue;
            strGroupFieldNm = gFieldNm;
        }

        public override void BeginCalculation(SummaryResult summaryResult)
        {
            countValue = 0;
        }

        public override bool CanProcessDataType(Type dataType)
        {
            return true;
        }

        public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
        {
            if (record is DataRecord)
            {
                DataRecord rcd = record as DataRecord;

                drGroupFieldValue = Convert.ToString(rcd.Cells[strGroupFieldNm].Value);

                if (drGroupFieldValue.Equals(strGroupFieldValue) || "".Equals(strGroupFieldValue))
                {
                    countValue++;
                }
            }
        }

        public override object EndCalculation(SummaryResult summaryResult)
        {
            return countValue;
        }

        public override string Name
        {
            get { return string.Empty; }
        }

        public override string Description
        {
            get { return string.Empty; }
        }
    }
}
