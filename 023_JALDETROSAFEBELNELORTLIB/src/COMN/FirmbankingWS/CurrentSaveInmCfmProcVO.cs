namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// KSD원화예탁금 입금확인관리(처리) - KSD원화예탁금 입금확인관리(처리) VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class CurrentSaveInmCfmProcVO : abstractVO {
        
        private string accsubjCdField;
        /// <summary>
        /// 계정과목코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string accsubjCd {
            get {
                return this.accsubjCdField;
            }
            set {
                this.accsubjCdField = value;
                this.RaisePropertyChanged("accsubjCd");
            }
        }
        
        private string acnoField;
        /// <summary>
        /// 계좌번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        private string chargrEmpnoField;
        /// <summary>
        /// 담당자사원번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string chargrEmpno {
            get {
                return this.chargrEmpnoField;
            }
            set {
                this.chargrEmpnoField = value;
                this.RaisePropertyChanged("chargrEmpno");
            }
        }
        
        private int fncecoMofnoField;
        /// <summary>
        /// 금융기관모회사번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        private long inmAmtField;
        /// <summary>
        /// 입금금액
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public long inmAmt {
            get {
                return this.inmAmtField;
            }
            set {
                this.inmAmtField = value;
                this.RaisePropertyChanged("inmAmt");
            }
        }
        
        private string inmrNmField;
        /// <summary>
        /// 입금인명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string inmrNm {
            get {
                return this.inmrNmField;
            }
            set {
                this.inmrNmField = value;
                this.RaisePropertyChanged("inmrNm");
            }
        }
        
        private long ioamtSeqField;
        /// <summary>
        /// 입출금일련번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public long ioamtSeq {
            get {
                return this.ioamtSeqField;
            }
            set {
                this.ioamtSeqField = value;
                this.RaisePropertyChanged("ioamtSeq");
            }
        }
        
        private string noteContentField;
        /// <summary>
        /// 비고내용
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string noteContent {
            get {
                return this.noteContentField;
            }
            set {
                this.noteContentField = value;
                this.RaisePropertyChanged("noteContent");
            }
        }
        
        private string occrDtField;
        /// <summary>
        /// 발생일자
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string occrDt {
            get {
                return this.occrDtField;
            }
            set {
                this.occrDtField = value;
                this.RaisePropertyChanged("occrDt");
            }
        }
    }
}
