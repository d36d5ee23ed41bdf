/*
 * Grid summary calculator that totals a numeric column but adds nothing for rows whose
 * custrepoSecKindTpcd value is "XX". BeginCalculation resets the running total, Aggregate adds one
 * cell per record, and EndCalculation returns the total as a double.
 */
using System;

using Infragistics.Windows.DataPresenter;
using System.Reflection;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    public class REPO05003VSumCalculator : SummaryCalculator
    {
        private double _sum;

        public REPO05003VSumCalculator()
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

            DataRecord dr = record as DataRecord;

            // The property is found by reflection on the row's bound data item, so each item type
            // in this grid needs a public custrepoSecKindTpcd property with a non-null value.
            Type type = dr.DataItem.GetType();
            PropertyInfo propInfo = type.GetProperty("custrepoSecKindTpcd");
            object tmp3 = propInfo.GetValue(dr.DataItem, null);
            string instcTpcd = tmp3.ToString();

            // Example: cells 100 (code "A1"), 50 (code "XX") and DBNull (code "B2") add 100, 0 and
            // 0, for a total of 100.
            if (!"XX".Equals(instcTpcd))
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
            get { return "REPO05003V_SUM"; }
        }

        public override string Description
        {
            get
            {
                return "REPO05003V_SUM";
            }
        }
    }
}
