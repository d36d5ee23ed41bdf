/*
 * Adds up a numeric grid column over only the checked records, as a custom summary in the data
 * presenter. The host resets the total through BeginCalculation, passes each record to Aggregate,
 * then reads the sum from EndCalculation, so _sum carries state across those calls.
 */
using System;

using Infragistics.Windows.DataPresenter;
using System.Windows;
using Infragistics.Windows.Controls;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    public class CheckedRowSumCalculator : SummaryCalculator
    {
        double _sum;

        public override void BeginCalculation(SummaryResult summaryResult)
        {
            _sum = 0;
        }
        
        public override bool CanProcessDataType(Type dataType)
        {
            return Infragistics.Windows.Utilities.IsNumericType(dataType);
        }

        public override void Aggregate(object dataValue, SummaryResult summaryResult, Infragistics.Windows.DataPresenter.Record record)
        {
            // Unchecked records add nothing: values 5 checked, 3 unchecked and 2 checked give a
            // total of 7.
            bool blnChk = (record.Tag as AdditionalDataRecordProperties).IsChecked;
            if (blnChk == false)
                return;

            double sum = 0;

            // A DBNull cell counts as zero.
            if (!Convert.IsDBNull(dataValue)) 
                sum = Convert.ToDouble(dataValue);

            _sum = _sum + sum;
        }
        
        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }

        public override string Name
        {
            get { return "ChkRowSum"; }
        }

        public override string Description
        {
            get { return "체크된ROW합계"; }
        }
    }
}
