namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// KSD원화예탁금잔액조회 - KSD원화예탁금잔액조회 조회결과VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class CurrentRemSchResultVO : abstractVO {
        
        private string bankAcNmField;
        /// <summary>
        /// 은행표시계좌명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bankAcNm {
            get {
                return this.bankAcNmField;
            }
            set {
                this.bankAcNmField = value;
                this.RaisePropertyChanged("bankAcNm");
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
        
        private long othBranchAmtField;
        /// <summary>
        /// 타지점금액
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public long othBranchAmt {
            get {
                return this.othBranchAmtField;
            }
            set {
                this.othBranchAmtField = value;
                this.RaisePropertyChanged("othBranchAmt");
            }
        }
        
        private long paymtPossRemaField;
        /// <summary>
        /// 출금가능잔액
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public long paymtPossRema {
            get {
                return this.paymtPossRemaField;
            }
            set {
                this.paymtPossRemaField = value;
                this.RaisePropertyChanged("paymtPossRema");
            }
        }
        
        private double sFrfaceRemaField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public double SFrfaceRema {
            get {
                return this.sFrfaceRemaField;
            }
            set {
                this.sFrfaceRemaField = value;
                this.RaisePropertyChanged("SFrfaceRema");
            }
        }
        
        private string saveTypeField;
        /// <summary>
        /// 저축구분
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
        
        private long sfaceRemaField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public long sfaceRema {
            get {
                return this.sfaceRemaField;
            }
            set {
                this.sfaceRemaField = value;
                this.RaisePropertyChanged("sfaceRema");
            }
        }
    }
}
