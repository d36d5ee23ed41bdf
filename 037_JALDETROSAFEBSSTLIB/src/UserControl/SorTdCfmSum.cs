using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BSS.TLIB
{
    /// <summary>
    /// Footer sum that counts only rows whose group field matches the value passed to the
    /// constructor. An empty group value sums every row.
    /// </summary>
    class SorTdCfmSum : SummaryCalculator
    {
        private long sumValue = 0;
        private string drGroupFieldValue = "";
        //자금팀일 경우 그룹바이의 값을 가져오기 위한 변수명
        private string strGroupFieldValue = "";
        //자금팀일 경우 그룹바이의 값을 가져오기 위한 필드명
        private string strGroupFieldNm = "";

        //자금팀은 그룹바이의 필드값을 가져와서 계산
        public SorTdCfmSum(string gFieldValue, string gFieldNm)
        {
            strGroupFieldValue = gFieldValue;
            strGroupFieldNm = gFieldNm;
        }


        public override void BeginCalculation(SummaryResult summaryResult)
        {
            // The total is reset for each summary, so one instance can be reused across groups.
            sumValue = 0;
        }


        public override bool CanProcessDataType(Type dataType)
        {
            return true;
        }


        public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
        {
            if (record is DataRecord)
            {
                DataRecord rcd = record as DataRecord;

                // Throws if the named field is missing; a null cell value reads as empty text.
                drGroupFieldValue = Convert.ToString(rcd.Cells[strGroupFieldNm].Value);
                if (dataValue is DBNull) dataValue = null;

                if(drGroupFieldValue.Equals(strGroupFieldValue))
                {
                    // Convert.ToInt64 treats null as 0 and throws for text that is not a number;
                    // overflow past the long range throws.
                    sumValue += Convert.ToInt64(dataValue);
                }
                else if("".Equals(strGroupFieldValue))
                {
                    //루트에서의 합계는 최상위 그룹핑 필드의 조건과 상관없이 나옴
                    sumValue += Convert.ToInt64(dataValue);
                }
            }
        }

        public override object EndCalculation(SummaryResult summaryResult)
        {
            //그리드 footer부분에 값 넣어줌
            return sumValue;
        }

        public override string Name
        {
            get { return string.Empty; }
        }

        public override string Description
        {
            get { return string.Empty; }
        }
    }
}
