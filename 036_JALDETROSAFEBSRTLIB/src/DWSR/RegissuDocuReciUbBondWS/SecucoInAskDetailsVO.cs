namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
    public class SecucoInAskDetailsVO : abstractVO {
        
        private string invstrRealnmnoPrintField;
        
        private int edocReciDtField;
        
        private int edocReciModfSeqField;
        
        private int edocReciSeqField;
        
        private string inAskPstatCdField;
        
        private int inAskSeqField;
        
        private long inReqAmtField;
        
        private string inReqIssucoByReciNoField;
        
        private string inReqIssucoBySeqField;
        
        private string inReqIssucoCustNoField;
        
        private string inSecucoAccacdField;
        
        private string inSecucoAcopnoField;
        
        private string inSecucoAcopseqField;
        
        private string inSecucoNmField;
        
        private string infoCfmResultField;
        
        private string infoCfmYnField;
        
        private string invstrAcCfmPstatCdField;
        
        private string invstrAcCfmPstatNmField;
        
        private string invstrAcCfmResultTpcdField;
        
        private string invstrAcCfmTelgPecuNoField;
        
        private string invstrAcCfmTelgProcDtField;
        
        private string invstrAcInReciDtField;
        
        private string invstrRealnmnoField;
        
        private string invstrTrsacNmField;
        
        private string secucoAcnoField;
        
        private string telgCdReplContentField;
        
        private string uploadDtField;
        
        private string uploadValidationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string invstrRealnmnoPrint {
            get {
                this.invstrRealnmnoPrintField = this.invstrRealnmnoField;
                
                if ((!string.IsNullOrEmpty(this.invstrRealnmnoField) && (this.invstrRealnmnoField.Length == 13)))
                {
                    invstrRealnmnoPrintField = invstrRealnmnoPrintField.Substring(0, 7);
                    invstrRealnmnoPrintField = invstrRealnmnoPrintField.PadRight(13, '*');
                }

                return this.invstrRealnmnoPrintField;
            }
            set {
                this.invstrRealnmnoPrintField = value;
                RaisePropertyChanged("invstrRealnmnoPrint");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int edocReciDt {
            get {
                return this.edocReciDtField;
            }
            set {
                this.edocReciDtField = value;
                RaisePropertyChanged("edocReciDt");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int edocReciModfSeq {
            get {
                return this.edocReciModfSeqField;
            }
            set {
                this.edocReciModfSeqField = value;
                RaisePropertyChanged("edocReciModfSeq");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int edocReciSeq {
            get {
                return this.edocReciSeqField;
            }
            set {
                this.edocReciSeqField = value;
                RaisePropertyChanged("edocReciSeq");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string inAskPstatCd {
            get {
                return this.inAskPstatCdField;
            }
            set {
                this.inAskPstatCdField = value;
                RaisePropertyChanged("inAskPstatCd");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public int inAskSeq {
            get {
                return this.inAskSeqField;
            }
            set {
                this.inAskSeqField = value;
                RaisePropertyChanged("inAskSeq");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public long inReqAmt {
            get {
                return this.inReqAmtField;
            }
            set {
                this.inReqAmtField = value;
                RaisePropertyChanged("inReqAmt");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string inReqIssucoByReciNo {
            get {
                return this.inReqIssucoByReciNoField;
            }
            set {
                this.inReqIssucoByReciNoField = value;
                RaisePropertyChanged("inReqIssucoByReciNo");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string inReqIssucoBySeq {
            get {
                return this.inReqIssucoBySeqField;
            }
            set {
                this.inReqIssucoBySeqField = value;
                RaisePropertyChanged("inReqIssucoBySeq");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string inReqIssucoCustNo {
            get {
                return this.inReqIssucoCustNoField;
            }
            set {
                this.inReqIssucoCustNoField = value;
                RaisePropertyChanged("inReqIssucoCustNo");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string inSecucoAccacd {
            get {
                return this.inSecucoAccacdField;
            }
            set {
                this.inSecucoAccacdField = value;
                RaisePropertyChanged("inSecucoAccacd");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string inSecucoAcopno {
            get {
                return this.inSecucoAcopnoField;
            }
            set {
                this.inSecucoAcopnoField = value;
                RaisePropertyChanged("inSecucoAcopno");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string inSecucoAcopseq {
            get {
                return this.inSecucoAcopseqField;
            }
            set {
                this.inSecucoAcopseqField = value;
                RaisePropertyChanged("inSecucoAcopseq");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string inSecucoNm {
            get {
                return this.inSecucoNmField;
            }
            set {
                this.inSecucoNmField = value;
                RaisePropertyChanged("inSecucoNm");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string infoCfmResult {
            get {
                return this.infoCfmResultField;
            }
            set {
                this.infoCfmResultField = value;
                RaisePropertyChanged("infoCfmResult");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string infoCfmYn {
            get {
                return this.infoCfmYnField;
            }
            set {
                this.infoCfmYnField = value;
                RaisePropertyChanged("infoCfmYn");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string invstrAcCfmPstatCd {
            get {
                return this.invstrAcCfmPstatCdField;
            }
            set {
                this.invstrAcCfmPstatCdField = value;
                RaisePropertyChanged("invstrAcCfmPstatCd");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string invstrAcCfmPstatNm {
            get {
                return this.invstrAcCfmPstatNmField;
            }
            set {
                this.invstrAcCfmPstatNmField = value;
                RaisePropertyChanged("invstrAcCfmPstatNm");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string invstrAcCfmResultTpcd {
            get {
                return this.invstrAcCfmResultTpcdField;
            }
            set {
                this.invstrAcCfmResultTpcdField = value;
                RaisePropertyChanged("invstrAcCfmResultTpcd");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string invstrAcCfmTelgPecuNo {
            get {
                return this.invstrAcCfmTelgPecuNoField;
            }
            set {
                this.invstrAcCfmTelgPecuNoField = value;
                RaisePropertyChanged("invstrAcCfmTelgPecuNo");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string invstrAcCfmTelgProcDt {
            get {
                return this.invstrAcCfmTelgProcDtField;
            }
            set {
                this.invstrAcCfmTelgProcDtField = value;
                RaisePropertyChanged("invstrAcCfmTelgProcDt");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string invstrAcInReciDt {
            get {
                return this.invstrAcInReciDtField;
            }
            set {
                this.invstrAcInReciDtField = value;
                RaisePropertyChanged("invstrAcInReciDt");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string invstrRealnmno {
            get {
                return this.invstrRealnmnoField;
            }
            set {
                this.invstrRealnmnoField = value;
                RaisePropertyChanged("invstrRealnmno");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string invstrTrsacNm {
            get {
                return this.invstrTrsacNmField;
            }
            set {
                this.invstrTrsacNmField = value;
                RaisePropertyChanged("invstrTrsacNm");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string secucoAcno {
            get {
                return this.secucoAcnoField;
            }
            set {
                this.secucoAcnoField = value;
                RaisePropertyChanged("secucoAcno");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string telgCdReplContent {
            get {
                return this.telgCdReplContentField;
            }
            set {
                this.telgCdReplContentField = value;
                RaisePropertyChanged("telgCdReplContent");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string uploadDt {
            get {
                return this.uploadDtField;
            }
            set {
                this.uploadDtField = value;
                RaisePropertyChanged("uploadDt");      
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string uploadValidation {
            get {
                return this.uploadValidationField;
            }
            set {
                this.uploadValidationField = value;
                RaisePropertyChanged("uploadValidation");      
            }
        }
    }
}
