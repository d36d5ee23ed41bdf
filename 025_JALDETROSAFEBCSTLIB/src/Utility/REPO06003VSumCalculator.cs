/*
 * Summary calculator that totals a numeric column within each group, dropping every value below
 * 1000 before adding it. For the root-level summary it adds up each group's fee_Sum summary and
 * ignores its own running total. EndCalculation chooses between the two by whether the summary's
 * record collection has a parent record.
 */
using System;

using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// REPO06003V 전계약건수 합계산출
    /// </summary>
    public class REPO06003VSumCalculator : SummaryCalculator
    {
        private double _sum;

        public REPO06003VSumCalculator()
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

            // Example: values 400, 500 and 1200 add 0, 0 and 1200, so the group total is 1200, not
            // 2100.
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
                    // An unparsable group value counts as 0, and an empty Groups collection makes
                    // the root result 0.0.
                    double.TryParse(feeSum.Value.ToString(), out subFeeSum);

                    totalSum += subFeeSum;
                }
                return totalSum;
            }
            else
            {
                // Small and negative values were already dropped, so _sum is below 1000 only when
                // it is 0. This branch returns a boxed long, while the root branch returns a
                // double.
                return _sum < 1000 ? 0 : (long)_sum;
            }



        }

        public override string Name
        {
            get { return "REPO06003V_SUM"; }
        }

        public override string Description
        {
            get
            {
                return "REPO06003V_SUM";
            }
        }
    }
}
