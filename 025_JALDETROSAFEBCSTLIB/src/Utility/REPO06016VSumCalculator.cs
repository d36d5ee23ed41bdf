/*
 * Summary calculator that sums a numeric column over the grid's records, leaving out the records
 * at Index 1 and 2 and counting DBNull as 0.
 */
using System;

using Infragistics.Windows.DataPresenter;    

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    public class REPO06016VSumCalculator : SummaryCalculator
    {
        private double _sum;

        public REPO06016VSumCalculator()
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
            // Only these two positions are skipped. The record at Index 0 and every record from
            // Index 3 on are added, so inserting or removing leading rows changes which data rows
            // are left out.
            if (record.Index == 1 || record.Index == 2)
            { 
                // 첫번째 레코드(합계용 가상레코드), 2번째 레코드(첫행의 빈행) 는 skip 처리.
            }
            else
            {
                double value = 0;

                if (!Convert.IsDBNull(dataValue))
                    value = Convert.ToDouble(dataValue);

                // Example: Index 0 = 10, Index 1 = 99, Index 2 = DBNull and Index 3 = 5 give a
                // total of 15.
                _sum = _sum + value;
            }
        }       

        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }

        public override string Name
        {
            get { return "REPO06016V_SUM"; }
        }

        public override string Description
        {
            get
            { 
                return "REPO06016V_SUM"; 
            }
        }
    }
}
