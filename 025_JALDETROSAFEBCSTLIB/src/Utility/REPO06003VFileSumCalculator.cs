/*
 * Summary calculator for an export view that totals a numeric column within each group. For the
 * root-level summary it adds up the groups' fee_Sum summaries and ignores its own running total.
 * Aggregate adds every non-DBNull value, and EndCalculation picks its branch by whether the
 * summary's record collection has a parent record.
 */
using System;

using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// REPO06003V 전계약건수 합계산출 (엑셀용)
    /// </summary>
    public class REPO06003VFileSumCalculator : SummaryCalculator
    {
        private double _sum;

        public REPO06003VFileSumCalculator()
        {
        }

        public override void BeginCalculation(SummaryResult summaryResult)
        {
            _sum = 0;
        }

        public override bool CanProcessDataType(Type dataType)
        {
            return Infragistics.Windows.Utilities.IsNumericType(dataType);
        }


        public override void Aggregate(System.Object dataValue, SummaryResult summaryResult, Record record)
        {
            double value = 0;

            if (!Convert.IsDBNull(dataValue))
            {
                value = Convert.ToDouble(dataValue);
            }

            _sum += value;

        }

        public override object EndCalculation(SummaryResult summaryResult)
        {
            // A root-level summary has no parent record, while a group-level summary does.
            if (summaryResult.ParentCollection.Records.ParentRecord == null)
            {
                // 총합을 구할 경우엔...
                double totalSum = 0;

                foreach (GroupByRecord groupByRecord in summaryResult.ParentCollection.Records.ParentRecordManager.Groups)
                {
                    // 그룹이 여러개일 경우 그룹의 Summary 모음으로 합계를 구한다.
                    SummaryResult feeSum = groupByRecord.ChildRecords.SummaryResults["fee_Sum"];

                    double subFeeSum = 0;
                    // A group summary value that does not parse as a number adds 0 and raises no
                    // error.
                    double.TryParse(feeSum.Value.ToString(), out subFeeSum);

                    totalSum += subFeeSum;
                }
                return totalSum;
            }
            else
            {
                // The 1000 cut-off applies to the group total, not to each value. Values 400 and
                // 500 give 900, reported as 0, while 700 and 800 give 1500, returned as a long.
                return _sum < 1000 ? 0 : (long)_sum;
            }
        }

        public override string Name
        {
            get { return "REPO06003VEXT_SUM"; }
        }

        public override string Description
        {
            get
            {
                return "REPO06003VEXT_SUM";
            }
        }
    }
}
