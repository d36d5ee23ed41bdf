namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.brm.comn.cmm.vo")]
    public partial class IssucoBySchDetailsVO : abstractVO {
        
        private string issucoCustnoField;
        
        private string fundCdField;
        
        private string serTypeField;
        
        private string rgtStddtField;
        
        private string rgtRacdField;
        
        private string rgtRaNmField;
        
        private string arrRgtRacdField;
        
        private string eltscYnField;
        
        private string eltscYnnmField;
        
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
        public string fundCd {
            get {
                return this.fundCdField;
            }
            set {
                this.fundCdField = value;
                this.RaisePropertyChanged("fundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serType {
            get {
                return this.serTypeField;
            }
            set {
                this.serTypeField = value;
                this.RaisePropertyChanged("serType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rgtStddt {
            get {
                return this.rgtStddtField;
            }
            set {
                this.rgtStddtField = value;
                this.RaisePropertyChanged("rgtStddt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rgtRacd {
            get {
                return this.rgtRacdField;
            }
            set {
                this.rgtRacdField = value;
                this.RaisePropertyChanged("rgtRacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rgtRaNm {
            get {
                return this.rgtRaNmField;
            }
            set {
                this.rgtRaNmField = value;
                this.RaisePropertyChanged("rgtRaNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arrRgtRacd {
            get {
                return this.arrRgtRacdField;
            }
            set {
                this.arrRgtRacdField = value;
                this.RaisePropertyChanged("arrRgtRacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eltscYn {
            get {
                return this.eltscYnField;
            }
            set {
                this.eltscYnField = value;
                this.RaisePropertyChanged("eltscYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eltscYnnm {
            get {
                return this.eltscYnnmField;
            }
            set {
                this.eltscYnnmField = value;
                this.RaisePropertyChanged("eltscYnnm");
            }
        }
    }
}
