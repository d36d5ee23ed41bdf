namespace JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.eric.bondGenIssuRegi.vo")]
    public partial class AttcfileListVO : abstractVO {
        
        private string attcfileModfPrmsYnField;
        
        private string fileDelAuthField;
        
        private string fileModfPrmsAuthField;
        
        private string fileOpenAuthField;
        
        private string fileSavedAuthField;
        
        private string payinFinishCfmMannTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string attcfileModfPrmsYn {
            get {
                return this.attcfileModfPrmsYnField;
            }
            set {
                this.attcfileModfPrmsYnField = value;
                this.RaisePropertyChanged("attcfileModfPrmsYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileDelAuth {
            get {
                return this.fileDelAuthField;
            }
            set {
                this.fileDelAuthField = value;
                this.RaisePropertyChanged("fileDelAuth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileModfPrmsAuth {
            get {
                return this.fileModfPrmsAuthField;
            }
            set {
                this.fileModfPrmsAuthField = value;
                this.RaisePropertyChanged("fileModfPrmsAuth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileOpenAuth {
            get {
                return this.fileOpenAuthField;
            }
            set {
                this.fileOpenAuthField = value;
                this.RaisePropertyChanged("fileOpenAuth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileSavedAuth {
            get {
                return this.fileSavedAuthField;
            }
            set {
                this.fileSavedAuthField = value;
                this.RaisePropertyChanged("fileSavedAuth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string payinFinishCfmMannTpcd {
            get {
                return this.payinFinishCfmMannTpcdField;
            }
            set {
                this.payinFinishCfmMannTpcdField = value;
                this.RaisePropertyChanged("payinFinishCfmMannTpcd");
            }
        }
    }
}
