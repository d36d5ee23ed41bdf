/*
 * Grid summary calculator that adds each non-DBNull value of at least 1000 to a per-group total.
 * For the root summary it returns the sum of every group's fee_Sum result instead. One class
 * serves both levels, and BeginCalculation clears the running total before each calculation pass,
 * so no total carries over between passes.
 */
using System;

using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// REPO06022V 총 계약건수 합계산출
    /// </summary>
    public class REPO06022VSumCalculator : SummaryCalculator
    {
        private double _sum;

        public REPO06022VSumCalculator()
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

            // Values under 1000, negatives included, are dropped one at a time. For example, 999,
            // 1000 and 2500 add 0, 1000 and 2500, for a total of 3500.
            _sum += value < 1000 ? 0 : value;

        }

        public override object EndCalculation(SummaryResult summaryResult)
        {
            if (summaryResult.ParentCollection.Records.ParentRecord == null)
            {
                // 총합을 구할 경우엔...
                double totalSum = 0;

                foreach (GroupByRecord groupByRecord in summaryResult.ParentCollection.Records.ParentRecordManager.Groups)
                {
                    // 그룹이 여러개일 경우 그룹의 Summary 모음으로 합계를 구한다.
                    SummaryResult feeSum = groupByRecord.ChildRecords.SummaryResults["fee_Sum"];

                    double subFeeSum = 0;
                    // TryParse leaves subFeeSum at 0 when the group's summary value is not
                    // numeric.
                    double.TryParse(feeSum.Value.ToString(), out subFeeSum);

                    totalSum += subFeeSum;
                }
                return totalSum;
            }
            else
            {
                // By this point _sum is either 0 or at least 1000, so this returns 0 or the total
                // truncated to a long.
                return _sum < 1000 ? 0 : (long)_sum;
            }



        }

        public override string Name
        {
            get { return "REPO06022V_SUM"; }
        }

        public override string Description
        {
            get
            {
                return "REPO06022V_SUM";
            }
        }
    }
}
