using System;
using System.Collections.Generic;
using System.Text;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Communication 속도 체크
    /// </summary>
    public class CommunicationTimeMap
    {
        private static CommunicationTimeMap _Instance = null;
        /// <summary>
        /// UIWindow마다 호출시간 체크용 버튼이름을 넘겨 준다
        /// </summary>
        public String ButtonName;
        /// <summary>
        /// 생성자
        /// </summary>
        public CommunicationTimeMap() { }
        /// <summary>
        /// 싱글톤
        /// </summary>
        public static CommunicationTimeMap Instance
        {
            get
            {
                // Lazy creation is not locked, so two threads reaching this at once could each
                // build an instance; the public constructor also allows extra instances besides
                // this one.
                if (_Instance == null) _Instance = new CommunicationTimeMap();
                return _Instance;
            }
        }
        
        private bool _IsStart;
        /// <summary>
        /// 측정 시작 여부
        /// </summary>
        public bool IsStart
        {
            get { return _IsStart; }
            set
            {
                _IsStart = value;
                // Only switching measurement on clears earlier samples; setting false keeps them
                // so GetActionMap can still report the last run.
                if (value)
                {
                    if (HttpResponseList != null) HttpResponseList.Clear();
                }
            }
        }

        private List<HttpResponseTime> _HttpResponseList= new List<HttpResponseTime>();
        /// <summary>
        /// WS 정보 통계
        /// </summary>
        public List<HttpResponseTime> HttpResponseList
        {
            get { return _HttpResponseList; }
            // Assigning null is allowed, but GetActionMap would then throw when it enumerates the
            // list.
            set { _HttpResponseList = value; }
        }

        /// <summary>
        /// 속도에 대한 분석 문자열
        /// </summary>
        public String[] GetActionMap()
        {
            String[] returnValues = new String[2];
            double totals = 0;
            StringBuilder printString = new StringBuilder();
            foreach(HttpResponseTime pr in HttpResponseList)
            {
                String divider = String.Empty;
                // Error entries still add their duration to the total, even though their line
                // shows "Error" instead of milliseconds.
                totals+= pr.ResponseRate;
                if (pr.IsError)
                {
                    divider = String.Format("{0} : Error", pr.WSName);
                }
                else
                {
                    divider = String.Format("{0} : {1}ms", pr.WSName, pr.ResponseRate);
                }
                // AppendLine already adds a newline, so each entry is followed by a blank line.
                printString.AppendLine(divider + System.Environment.NewLine);
            }
            // A total of zero or less, such as an empty list or clock skew giving negative
            // durations, is reported as "0".
            if(totals <=0)
            {
                returnValues[0] = "0";
            }
            else
            {
                returnValues[0] = totals.ToString();
            }
            returnValues[1] = printString.ToString();
            return returnValues;
        }
    }

    /// <summary>
    /// HttpResponse 시간 체크용
    /// </summary>
    public class HttpResponseTime
    {
        /// <summary>
        /// 시작시 시간
        /// </summary>
        public DateTime ActionStart;
        /// <summary>
        /// 연속될경우 끝나는시간
        /// </summary>
        public DateTime ActionEnd;
        /// <summary>
        /// ActionEnd -ActionStart 를 밀리초로 리턴합니다
        /// </summary>
        public double ResponseRate
        {
            get
            {
                // Unset DateTime fields default to DateTime.MinValue, so an entry with only
                // ActionStart set yields a large negative value.
                return (ActionEnd - ActionStart).TotalMilliseconds;
            }
        }
        /// <summary>
        /// WS 이름
        /// </summary>
        public string WSName;

        /// <summary>
        /// 에러일 경우
        /// </summary>
        public bool IsError=false;
    }
}
