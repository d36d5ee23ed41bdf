/*
 * Four Infragistics summary calculators sort rows by the text in the markmtResultCd field. Two of
 * them count the rows whose value is 부족 or 적정, and two sum the summarized column over those same
 * rows. Each keeps one running double: BeginCalculation zeroes it, Aggregate updates it once per
 * record, and EndCalculation returns it. The result text comes from the realized
 * CellValuePresenter when that cell exists and from the record's Cells collection otherwise. It is
 * then compared by exact string match, so any other text, including a value with extra spaces,
 * counts toward none of the four.
 */
using System;

using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 부족건수 
    /// </summary>
    public class REPO05005VSumCalculator_SHTG_CNT : SummaryCalculator
    {
        /// <summary>
        /// Row count, kept as a double and returned boxed as a double.
        /// </summary>
        private double _sum;

        public REPO05005VSumCalculator_SHTG_CNT()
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
        /// <summary>
        /// dataValue is ignored here, so a matching row adds one even when its cell in the
        /// summarized column is empty or DBNull.
        /// </summary>
        public override void Aggregate(System.Object dataValue, SummaryResult summaryResult, Record record)
        {
            // The check result is read from the cell of the markmtResultCd field, displayed or
            // not, so that field must exist in the record's field layout.
            CellValuePresenter cellMarkmt = CellValuePresenter.FromRecordAndField(record as DataRecord, record.FieldLayout.Fields["markmtResultCd"]);
            // Example: results 부족, 적정 and 부족 over three rows give a count of 2.
            if ("부족".Equals((cellMarkmt != null ? cellMarkmt.Value : ((DataRecord)record).Cells["markmtResultCd"].Value).ToString()))
            {
                _sum++;
            }
        }
        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }
        public override string Name
        {
            get { return "REPO05006V_SHTG_CNT"; }
        }
        public override string Description
        {
            get
            {
                return "REPO05006V_SHTG_CNT";
            }
        }
    }

    /// <summary>
    /// 부족합계
    /// </summary>
    public class REPO05005VSumCalculator_SHTG_SUM : SummaryCalculator
    {
        /// <summary>
        /// Running total of the summarized column, restricted to 부족 rows.
        /// </summary>
        private double _sum;

        public REPO05005VSumCalculator_SHTG_SUM()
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
        /// <summary>
        /// Non-matching rows and DBNull cells both add 0, so the total covers only 부족 rows that
        /// have a value.
        /// </summary>
        public override void Aggregate(System.Object dataValue, SummaryResult summaryResult, Record record)
        {
            double value = 0;
            CellValuePresenter cellMarkmt = CellValuePresenter.FromRecordAndField(record as DataRecord, record.FieldLayout.Fields["markmtResultCd"]);
            // Example: rows (부족, 300), (적정, 500) and (부족, DBNull) sum to 300.
            if ("부족".Equals((cellMarkmt != null ? cellMarkmt.Value : ((DataRecord)record).Cells["markmtResultCd"].Value).ToString()))
            {
                if (!Convert.IsDBNull(dataValue))
                {
                    value = Convert.ToDouble(dataValue);
                }
            }
            _sum += value;
        }
        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }
        public override string Name
        {
            get { return "REPO05006V_SHTG_SUM"; }
        }
        public override string Description
        {
            get
            {
                return "REPO05006V_SHTG_SUM";
            }
        }
    }

    /// <summary>
    /// 적정건수
    /// </summary>
    public class REPO05005VSumCalculator_OTML_CNT : SummaryCalculator
    {
        /// <summary>
        /// Row count for 적정 rows, kept as a double like the other three totals.
        /// </summary>
        private double _sum;

        public REPO05005VSumCalculator_OTML_CNT()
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
        /// <summary>
        /// Uses the same counting rule as the shortage count, keyed on 적정 instead and ignoring
        /// dataValue.
        /// </summary>
        public override void Aggregate(System.Object dataValue, SummaryResult summaryResult, Record record)
        {
            CellValuePresenter cellMarkmt = CellValuePresenter.FromRecordAndField(record as DataRecord, record.FieldLayout.Fields["markmtResultCd"]);
            if ("적정".Equals((cellMarkmt != null ? cellMarkmt.Value : ((DataRecord)record).Cells["markmtResultCd"].Value).ToString()))
            {
                _sum++;
            }
        }
        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }
        public override string Name
        {
            get { return "REPO05006V_OTML_CNT"; }
        }
        public override string Description
        {
            get
            {
                return "REPO05006V_OTML_CNT";
            }
        }
    }

    /// <summary>
    /// 적정합계
    /// </summary>
    public class REPO05005VSumCalculator_OTML_SUM : SummaryCalculator
    {
        /// <summary>
        /// Running total of the summarized column, restricted to 적정 rows.
        /// </summary>
        private double _sum;

        public REPO05005VSumCalculator_OTML_SUM()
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
            CellValuePresenter cellMarkmt = CellValuePresenter.FromRecordAndField(record as DataRecord, record.FieldLayout.Fields["markmtResultCd"]);
            // Example: rows (적정, 200), (적정, 150) and (부족, 900) sum to 350.
            if ("적정".Equals((cellMarkmt != null ? cellMarkmt.Value : ((DataRecord)record).Cells["markmtResultCd"].Value).ToString()))
            {
                if (!Convert.IsDBNull(dataValue))
                {
                    value = Convert.ToDouble(dataValue);
                }
            }
            _sum += value;            
        }
        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }
        public override string Name
        {
            get { return "REPO05006V_OTML_SUM"; }
        }
        public override string Description
        {
            get
            {
                return "REPO05006V_OTML_SUM";
            }
        }
    }
}
