using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 이체정보일련번호 최대값 조회 - 조회조건VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TrInfoMisnoSchCondiVO : abstractVO {
        
        private string fbankTrTypeIdField;
        /// <summary>
        /// 펌뱅킹거래종류식별자
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string fbankTrTypeId {
            get {
                return this.fbankTrTypeIdField;
            }
            set {
                this.fbankTrTypeIdField = value;
                this.RaisePropertyChanged("fbankTrTypeId");
            }
        }
        
        private string fncecoMofnoField;
        /// <summary>
        /// 금융기관_모회사번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        private string telgOccrDtField;
        /// <summary>
        /// 전문발생일
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string telgOccrDt {
            get {
                return this.telgOccrDtField;
            }
            set {
                this.telgOccrDtField = value;
                this.RaisePropertyChanged("telgOccrDt");
            }
        }
    }
}
