/*
 * Export-side summary calculator that keeps a plain running total for each group. For the
 * root-level summary it returns the sum of each group's fee_Sum summary. The 1000 cut-off is
 * applied once, to the finished group total, and not to individual values as
 * REPO06022VSumCalculator does.
 */
using System;

using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// REPO06022V 총 계약건수 합계산출 (엑셀용)
    /// </summary>
    public class REPO06022VFileSumCalculator : SummaryCalculator
    {
        private double _sum;

        public REPO06022VFileSumCalculator()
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
            // With no parent record this is the grand-total summary, so the per-group _sum values
            // are not used here.
            if (summaryResult.ParentCollection.Records.ParentRecord == null)
            {
                // 총합을 구할 경우엔...
                double totalSum = 0;

                foreach (GroupByRecord groupByRecord in summaryResult.ParentCollection.Records.ParentRecordManager.Groups)
                {
                    // 그룹이 여러개일 경우 그룹의 Summary 모음으로 합계를 구한다.
                    SummaryResult feeSum = groupByRecord.ChildRecords.SummaryResults["fee_Sum"];

                    double subFeeSum = 0;
                    // feeSum.Value is parsed from its string form, and text that is not a number
                    // adds 0.
                    double.TryParse(feeSum.Value.ToString(), out subFeeSum);

                    totalSum += subFeeSum;
                }
                return totalSum;
            }
            else
            {
                // Example: 300 + 650 = 950 returns 0, while 300 + 750 = 1050 returns 1050 as a
                // long.
                return _sum < 1000 ? 0 : (long)_sum;
            }
        }

        public override string Name
        {
            get { return "REPO06022VEXT_SUM"; }
        }

        public override string Description
        {
            get
            {
                return "REPO06022VEXT_SUM";
            }
        }
    }
}
