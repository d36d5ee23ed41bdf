namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 전문발신관리 - 전문발신 이력조회 조회조건VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TelgHistSchCondiVO : abstractVO {
        
        private string fbankEntprNoField;
        /// <summary>
        /// 펌뱅킹업체번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string fbankEntprNo {
            get {
                return this.fbankEntprNoField;
            }
            set {
                this.fbankEntprNoField = value;
                this.RaisePropertyChanged("fbankEntprNo");
            }
        }
        
        private int fncecoMofnoField;
        /// <summary>
        /// 금융기관_모회사번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        private string jaldetroAfundAcnoField;
        /// <summary>
        /// KSD예탁금계좌번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string jaldetroAfundAcno {
            get {
                return this.jaldetroAfundAcnoField;
            }
            set {
                this.jaldetroAfundAcnoField = value;
                this.RaisePropertyChanged("jaldetroAfundAcno");
            }
        }
        
        private string procDtField;
        /// <summary>
        /// 처리일자
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string procDt {
            get {
                return this.procDtField;
            }
            set {
                this.procDtField = value;
                this.RaisePropertyChanged("procDt");
            }
        }
        
        private string reqDeptField;
        /// <summary>
        /// 요청부서
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string reqDept {
            get {
                return this.reqDeptField;
            }
            set {
                this.reqDeptField = value;
                this.RaisePropertyChanged("reqDept");
            }
        }
        
        private string telgKindField;
        /// <summary>
        /// 전문종별
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string telgKind {
            get {
                return this.telgKindField;
            }
            set {
                this.telgKindField = value;
                this.RaisePropertyChanged("telgKind");
            }
        }
    }
}
