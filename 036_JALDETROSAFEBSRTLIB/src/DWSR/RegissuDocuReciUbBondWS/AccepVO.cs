namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
    public class AccepVO : abstractVO {
        
        private string bondIssuRegiTpcdField;
        
        private string secucoInSvcAskYnField;
        
        private string batregiDmanYnField;
        
        private long issuAmtField;
        
        private long batregiSumAmtField;
        
        private long inAskSumAmtField;
        
        private long eachRegiSumAmtField;
        
        private long sumAmtField;
        
        private long issuAmtDiffrnAmtField;
        
        private BatregiDetailsVO[] batregiDetailsVOField;
        
        private SecucoInAskDetailsVO[] secucoInAskDetailsVOField;
        
        private EachRegiDetailsVO[] eachRegiDetailsVOField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bondIssuRegiTpcd {
            get {
                return this.bondIssuRegiTpcdField;
            }
            set {
                this.bondIssuRegiTpcdField = value;
                this.RaisePropertyChanged("bondIssuRegiTpcd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string secucoInSvcAskYn {
            get {
                return this.secucoInSvcAskYnField;
            }
            set {
                this.secucoInSvcAskYnField = value;
                this.RaisePropertyChanged("secucoInSvcAskYn");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string batregiDmanYn {
            get {
                return this.batregiDmanYnField;
            }
            set {
                this.batregiDmanYnField = value;
                this.RaisePropertyChanged("batregiDmanYn");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public long issuAmt {
            get {
                return this.issuAmtField;
            }
            set {
                this.issuAmtField = value;
                this.RaisePropertyChanged("issuAmt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public long batregiSumAmt {
            get {
                return this.batregiSumAmtField;
            }
            set {
                this.batregiSumAmtField = value;
                this.RaisePropertyChanged("batregiSumAmt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public long inAskSumAmt {
            get {
                return this.inAskSumAmtField;
            }
            set {
                this.inAskSumAmtField = value;
                this.RaisePropertyChanged("inAskSumAmt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public long eachRegiSumAmt {
            get {
                return this.eachRegiSumAmtField;
            }
            set {
                this.eachRegiSumAmtField = value;
                this.RaisePropertyChanged("eachRegiSumAmt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public long sumAmt {
            get {
                return this.sumAmtField;
            }
            set {
                this.sumAmtField = value;
                this.RaisePropertyChanged("sumAmt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public long issuAmtDiffrnAmt {
            get {
                return this.issuAmtDiffrnAmtField;
            }
            set {
                this.issuAmtDiffrnAmtField = value;
                this.RaisePropertyChanged("issuAmtDiffrnAmt");
            }
        }
        
        [XmlElementAttribute("batregiDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public BatregiDetailsVO[] batregiDetailsVO {
            get {
                return this.batregiDetailsVOField;
            }
            set {
                this.batregiDetailsVOField = value;
                this.RaisePropertyChanged("batregiDetailsVO");
            }
        }
        
        [XmlElementAttribute("secucoInAskDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public SecucoInAskDetailsVO[] secucoInAskDetailsVO {
            get {
                return this.secucoInAskDetailsVOField;
            }
            set {
                this.secucoInAskDetailsVOField = value;
                this.RaisePropertyChanged("secucoInAskDetailsVO");
            }
        }
        
        [XmlElementAttribute("eachRegiDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        public EachRegiDetailsVO[] eachRegiDetailsVO {
            get {
                return this.eachRegiDetailsVOField;
            }
            set {
                this.eachRegiDetailsVOField = value;
                this.RaisePropertyChanged("eachRegiDetailsVO");
            }
        }
    }
}
