/*
 * Three grid summary calculators total the setlCost of each record according to its msetlPosi cell
 * and turn those totals into a display value. The grid calls BeginCalculation to clear the sums,
 * then Aggregate once per record, then EndCalculation to produce the result. The private fields
 * are the only state carried between those calls. The first two calculators compare received
 * against paid totals and return a position label. The third sums only paid amounts and returns
 * their absolute value.
 */
using System;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
 /// <summary>
 /// Differs from CalculateByMsetlPosi_MsetlPosi only in the text EndCalculation returns, which has
 /// a prefix before the label.
 /// </summary>
 public class CalculateByMsetlPosi_MsetlPosiLast : Infragistics.Windows.DataPresenter.SummaryCalculator
    {
        /// <summary>
        /// Running sum for rows whose msetlPosi is exactly "수령". The paid sum below takes every
        /// other row, including empty or unexpected positions.
        /// </summary>
        private double _rcvAmtAmount = 0;
        private double _paymAmtAmount = 0;
        public override void Aggregate(object dataValue, Infragistics.Windows.DataPresenter.SummaryResult summaryResult, Infragistics.Windows.DataPresenter.Record record)
        {
            Infragistics.Windows.DataPresenter.DataRecord dataRecord = record as Infragistics.Windows.DataPresenter.DataRecord;

            // Both cells are read by name and dataValue is ignored, so the record must have
            // msetlPosi and setlCost fields. double.Parse throws if the setlCost text is not a
            // number.
            string msetlPosi = dataRecord.Cells["msetlPosi"].Value.ToString();
            double setlCost = double.Parse(dataRecord.Cells["setlCost"].Value.ToString());

            if ("수령".Equals(msetlPosi))
            {
                _rcvAmtAmount += setlCost;
            }
            else
            {
                _paymAmtAmount += setlCost;
            }
        }
        public override void BeginCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
        {
            // The same instance keeps its fields between recalculations, so without this reset the
            // totals would pile up across refreshes.
            _rcvAmtAmount = 0;
            _paymAmtAmount = 0;
        }
        public override bool CanProcessDataType(System.Type dataType)
        {
            return (dataType == typeof(double));
        }
        public override string Description
        {
            get { throw new NotImplementedException(); }
        }
        public override object EndCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
        {
            // Example: receipts of 100 and payments of 150 give 100 - 150 = -50, sign -1, so the
            // payment label is returned. Totals of 80 and 80 give sign 0 and an empty string, the
            // same as having no rows at all.
            if (_rcvAmtAmount == 0 && _paymAmtAmount == 0)
            {
                return "";
            }
            else if (Math.Sign(_rcvAmtAmount - _paymAmtAmount) == -1)
            {
                return "최종포지션: 납부     ";
            }
            else if (Math.Sign(_rcvAmtAmount - _paymAmtAmount) == 0)
            {
                return "";
            }
            else
            {
                return "최종포지션: 수령     ";
            }

        }
        public override string Name
        {
            get { return ""; }
        }
    }
    public class CalculateByMsetlPosi_MsetlPosi : Infragistics.Windows.DataPresenter.SummaryCalculator
    {
        private double _rcvAmtAmount = 0;
        private double _paymAmtAmount = 0;
        public override void Aggregate(object dataValue, Infragistics.Windows.DataPresenter.SummaryResult summaryResult, Infragistics.Windows.DataPresenter.Record record)
        {
            Infragistics.Windows.DataPresenter.DataRecord dataRecord = record as Infragistics.Windows.DataPresenter.DataRecord;

            string msetlPosi = dataRecord.Cells["msetlPosi"].Value.ToString();
            double setlCost = double.Parse(dataRecord.Cells["setlCost"].Value.ToString());

            if ("수령".Equals(msetlPosi))
            {
                _rcvAmtAmount += setlCost;
            }
            else
            {
                _paymAmtAmount += setlCost;
            }
        }
        public override void BeginCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
        {
            _rcvAmtAmount = 0;
            _paymAmtAmount = 0;
        }
        public override bool CanProcessDataType(System.Type dataType)
        {
            return (dataType == typeof(double));
        }
        public override string Description
        {
            get { throw new NotImplementedException(); }
        }
        public override object EndCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
        {
            if (_rcvAmtAmount == 0 && _paymAmtAmount == 0)
            {
                return "";
            }
            else if (Math.Sign(_rcvAmtAmount - _paymAmtAmount) == -1)
            {
                return "납부     ";
            }
            else if (Math.Sign(_rcvAmtAmount - _paymAmtAmount) == 0)
            {
                return "";
            }
            else
            {
                return "수령     ";
            }


        }
        public override string Name
        {
            get { return ""; }
        }
    }
    public class CalculateByMsetlPosi_PaymAmt : Infragistics.Windows.DataPresenter.SummaryCalculator
    {
        /// <summary>
        /// Unlike the other two calculators, this one sums dataValue, the summarized field's own
        /// value. It adds only rows whose msetlPosi is exactly "납부"; rows with any other position
        /// add nothing.
        /// </summary>
        private double _paymAmtAmount = 0;
        public override void Aggregate(object dataValue, Infragistics.Windows.DataPresenter.SummaryResult summaryResult, Infragistics.Windows.DataPresenter.Record record)
        {
            Infragistics.Windows.DataPresenter.DataRecord dataRecord = record as Infragistics.Windows.DataPresenter.DataRecord;

            double setlCost = double.Parse(dataValue.ToString());
            string msetlPosi = dataRecord.Cells["msetlPosi"].Value.ToString();

            if ("납부".Equals(msetlPosi))
            {
                _paymAmtAmount += setlCost;
            }


        }
        public override void BeginCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
        {
            _paymAmtAmount = 0;
        }
        public override bool CanProcessDataType(System.Type dataType)
        {
            return (dataType == typeof(double));
        }
        public override string Description
        {
            get { throw new NotImplementedException(); }
        }
        public override object EndCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
        {
            // Returns an empty string when the total is zero and a double otherwise. Example:
            // payment rows of -30 and 20 sum to -10, which is shown as 10.
            if (_paymAmtAmount == 0)
            {
                return "";
            }
            else
            {
                return Math.Abs(_paymAmtAmount);
            }
        }
        public override string Name
        {
            get { return ""; }
        }
    }
}
