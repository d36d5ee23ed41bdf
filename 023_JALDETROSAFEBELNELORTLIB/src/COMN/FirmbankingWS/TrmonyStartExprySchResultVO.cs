namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 개시만기현황 조회결과VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TrmonyStartExprySchResultVO : abstractVO {
        
        private string acnoField;
        /// <summary>
        /// 계좌번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        private string bankNmField;
        /// <summary>
        /// 은행명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bankNm {
            get {
                return this.bankNmField;
            }
            set {
                this.bankNmField = value;
                this.RaisePropertyChanged("bankNm");
            }
        }
        
        private string bizTypeField;
        /// <summary>
        /// 업무구분
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bizType {
            get {
                return this.bizTypeField;
            }
            set {
                this.bizTypeField = value;
                this.RaisePropertyChanged("bizType");
            }
        }
        
        private string entprCdField;
        /// <summary>
        /// 업체코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string entprCd {
            get {
                return this.entprCdField;
            }
            set {
                this.entprCdField = value;
                this.RaisePropertyChanged("entprCd");
            }
        }
        
        private string expryTtmField;
        /// <summary>
        /// 만기시간
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string expryTtm {
            get {
                return this.expryTtmField;
            }
            set {
                this.expryTtmField = value;
                this.RaisePropertyChanged("expryTtm");
            }
        }
        
        private string saveTypeField;
        /// <summary>
        /// 저축유형
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string saveType {
            get {
                return this.saveTypeField;
            }
            set {
                this.saveTypeField = value;
                this.RaisePropertyChanged("saveType");
            }
        }
        
        private string startStatusField;
        /// <summary>
        /// 개시상태
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string startStatus {
            get {
                return this.startStatusField;
            }
            set {
                this.startStatusField = value;
                this.RaisePropertyChanged("startStatus");
            }
        }
        
        private string startTtmField;
        /// <summary>
        /// 개시시간
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string startTtm {
            get {
                return this.startTtmField;
            }
            set {
                this.startTtmField = value;
                this.RaisePropertyChanged("startTtm");
            }
        }
    }
}
