using System;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Serialized by data contract, so renaming a member changes the field name in every sent
    /// record.
    /// </summary>
    [DataContract]
    public class ButtonActionInfo
    {
        /// <summary>
        /// 버튼 X:NAME
        /// </summary>
        [DataMember]
        public string ButtonXName;

        /// <summary>
        /// 버튼명
        /// ⓐ버튼텍스트(가장 우선) = ContentControl.Content
        /// ⓑ버튼이미지(Content없을때만) = 뒤져서 Image.Source.Name
        /// ⓒ(예외) notice 화살표는 무조건 '공지사항'으로 지정
        /// </summary>
        [DataMember]
        public string ButtonType;

        /// <summary>
        /// ButtonType 에 몇번째가 클릭이 되었는지 체크
        /// 범례 : 숫자는 X좌표, 스트링은 Y좌표
        /// 전자조회(버튼) - 전자서명 - 전자결재(Tree) - 보고서 - 컬럼 - 전표도형
        /// </summary>
        [DataMember]
        public string ButtonContent;

        /// <summary>
        /// UserControl 현재위치(UC, DOC, POP 등등)
        /// </summary>
        [DataMember]
        public string ButtonMap;

        /// <summary>
        /// 인디케이터 동작유무
        /// </summary>
        [DataMember]
        public bool UsingIndicator;

        /// <summary>
        /// Kept as a string, so the elapsed time arrives as text rather than as a number.
        /// </summary>
        private string _ActionMillisecond;
        /// <summary>
        /// Setting this never touches ActionStart or ActionEnd; all three have to be filled in
        /// separately to stay consistent.
        /// </summary>
        [DataMember]
        public string ActionMillisecond
        {
            get
            {
                return _ActionMillisecond;
            }
            set
            {
                _ActionMillisecond = value;
            }
        }

        /// <summary>
        /// 버튼이벤트 호출 일시(StartTime)
        /// </summary>
        [DataMember]
        public DateTime ActionStart;

        /// <summary>
        /// 버튼이벤트 호출 일시(ExitTime)
        /// </summary>
        [DataMember]
        public DateTime ActionEnd;

        /// <summary>
        /// Error Id
        /// </summary>
        [DataMember]
        public string ErrorId;
    }
}
