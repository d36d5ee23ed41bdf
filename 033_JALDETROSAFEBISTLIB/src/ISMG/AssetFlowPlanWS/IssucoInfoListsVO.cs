namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.assetFlow.vo")]
    public partial class IssucoInfoListsVO : abstractVO {
        
        private string issucoCustnoField;

        private string issuinNoField;

        private string custnoField;

        private string custNmField;

        private string engCustNmField;

        private string listTpcdField;

        private string newnListTpcdField;

        private string custSortCdField;

        private string agncTpcdField;

        private string articlsIssuWhcdField;

        private string stkisueWhcdField;

        private string comstkEltscYnField;

        private string eltscRegiDtField;

        private string curCdField;

        private string pvalField;

        private string setaccMmddField;

        private string setaccCycleTermsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuinNo {
            get {
                return this.issuinNoField;
            }
            set {
                this.issuinNoField = value;
                this.RaisePropertyChanged("issuinNo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string engCustNm {
            get {
                return this.engCustNmField;
            }
            set {
                this.engCustNmField = value;
                this.RaisePropertyChanged("engCustNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string listTpcd {
            get {
                return this.listTpcdField;
            }
            set {
                this.listTpcdField = value;
                this.RaisePropertyChanged("listTpcd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string newnListTpcd {
            get {
                return this.newnListTpcdField;
            }
            set {
                this.newnListTpcdField = value;
                this.RaisePropertyChanged("newnListTpcd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custSortCd {
            get {
                return this.custSortCdField;
            }
            set {
                this.custSortCdField = value;
                this.RaisePropertyChanged("custSortCd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agncTpcd {
            get {
                return this.agncTpcdField;
            }
            set {
                this.agncTpcdField = value;
                this.RaisePropertyChanged("agncTpcd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articlsIssuWhcd {
            get {
                return this.articlsIssuWhcdField;
            }
            set {
                this.articlsIssuWhcdField = value;
                this.RaisePropertyChanged("articlsIssuWhcd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stkisueWhcd {
            get {
                return this.stkisueWhcdField;
            }
            set {
                this.stkisueWhcdField = value;
                this.RaisePropertyChanged("stkisueWhcd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comstkEltscYn {
            get {
                return this.comstkEltscYnField;
            }
            set {
                this.comstkEltscYnField = value;
                this.RaisePropertyChanged("comstkEltscYn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eltscRegiDt {
            get {
                return this.eltscRegiDtField;
            }
            set {
                this.eltscRegiDtField = value;
                this.RaisePropertyChanged("eltscRegiDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string curCd {
            get {
                return this.curCdField;
            }
            set {
                this.curCdField = value;
                this.RaisePropertyChanged("curCd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pval {
            get {
                return this.pvalField;
            }
            set {
                this.pvalField = value;
                this.RaisePropertyChanged("pval");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setaccMmdd {
            get {
                return this.setaccMmddField;
            }
            set {
                this.setaccMmddField = value;
                this.RaisePropertyChanged("setaccMmdd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setaccCycleTerms {
            get {
                return this.setaccCycleTermsField;
            }
            set {
                this.setaccCycleTermsField = value;
                this.RaisePropertyChanged("setaccCycleTerms");
            }
        }
    }
}
