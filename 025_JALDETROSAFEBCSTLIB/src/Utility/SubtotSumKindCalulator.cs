/*
 * Summary calculator that ignores cell data and only produces a label for the summary row. It
 * returns the TotalSum text at the root level and the SubSum text at group levels. Both labels
 * start as fixed strings and can be replaced through the public properties before the grid
 * calculates.
 */
using System;

using Infragistics.Windows.DataPresenter;       

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 소계
    /// </summary>
    public class SubtotSumKindCalulator : SummaryCalculator
    {
        private string _SubSum = "소계";

        public string SubSum
        {
            get { return _SubSum;}
            set { this._SubSum = value; }
        }

        private string _TotalSum = "합계";

        public string TotalSum
        {
    
            get { return _TotalSum; }
            set { this._TotalSum = value; }          
        }

        public SubtotSumKindCalulator()
        {
        }

        public override void BeginCalculation(SummaryResult summaryResult)
        {
        }

        public override bool CanProcessDataType(Type dataType)
        {
            // Accepting every data type lets this label calculator be attached to any column,
            // including text columns.
            return true;
        }
        
        public override void Aggregate(System.Object dataValue, SummaryResult summaryResult, Record record)
        {
        }

        /// <summary>
        /// The format is set on the SummaryDefinition itself, so it applies to every result that
        /// definition produces, not just this one.
        /// </summary>
        public override object EndCalculation(SummaryResult summaryResult)
        {
            // 소계 Format 지정.
            summaryResult.SummaryDefinition.StringFormat = "{0:#}";
                       
            //써머리 표시에 있는 그룹의 레벨
            if (summaryResult.ParentCollection.Records.ParentRecord == null) 
            {
                // Example: with rows grouped by one field, each group's summary shows SubSum and
                // the grand summary shows TotalSum.
                return TotalSum;
            }
            else
            {
                return SubSum;
            }
        }

        public override string Name
        {
            get { return "SubtotSumKindCalulator"; }
        }

        public override string Description
        {
            get { return "SubtotSumKindCalulator"; }

        }
    }
}
