using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 펌뱅킹오류관리 - 응답코드 Entity
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class ReplCdEntityVO : abstractVO {
        
        private string fbankReplCdField;
        /// <summary>
        /// 펌뱅킹응답코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string fbankReplCd {
            get {
                return this.fbankReplCdField;
            }
            set {
                this.fbankReplCdField = value;
                this.RaisePropertyChanged("fbankReplCd");
            }
        }
        
        private string fbankReplContentField;
        /// <summary>
        /// 펌뱅킹응답내용
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string fbankReplContent {
            get {
                return this.fbankReplContentField;
            }
            set {
                this.fbankReplContentField = value;
                this.RaisePropertyChanged("fbankReplContent");
            }
        }
        
        private int fncecoMofnoField;
        /// <summary>
        /// 금융기관모회사번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        private string fncecoNmField;
        /// <summary>
        /// 금융기관명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string fncecoNm {
            get {
                return this.fncecoNmField;
            }
            set {
                this.fncecoNmField = value;
                this.RaisePropertyChanged("fncecoNm");
            }
        }
        
        private string lastModfDttmField;
        /// <summary>
        /// 최종수정일시
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                this.RaisePropertyChanged("lastModfDttm");
            }
        }
        
        private string lastModfrField;
        /// <summary>
        /// 최종수정자
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string lastModfr {
            get {
                return this.lastModfrField;
            }
            set {
                this.lastModfrField = value;
                this.RaisePropertyChanged("lastModfr");
            }
        }
        
        private string workTypeField;
        /// <summary>
        /// 작업구분
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string workType {
            get {
                return this.workTypeField;
            }
            set {
                this.workTypeField = value;
                this.RaisePropertyChanged("workType");
            }
        }
    }
}
