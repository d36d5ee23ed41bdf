namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.otcc.marginStartMngt.vo")]
    public partial class FrsecOtccAccepDelvAcListDetailsVO : abstractVO {
        
        private string bojAccnmField;
        
        private string objAccacdField;
        
        private string objAcNmField;
        
        private string objAcopnoField;
        
        private string objAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bojAccnm {
            get {
                return this.bojAccnmField;
            }
            set {
                this.bojAccnmField = value;
                this.RaisePropertyChanged("bojAccnm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objAccacd {
            get {
                return this.objAccacdField;
            }
            set {
                this.objAccacdField = value;
                this.RaisePropertyChanged("objAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objAcNm {
            get {
                return this.objAcNmField;
            }
            set {
                this.objAcNmField = value;
                this.RaisePropertyChanged("objAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objAcopno {
            get {
                return this.objAcopnoField;
            }
            set {
                this.objAcopnoField = value;
                this.RaisePropertyChanged("objAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objAcopseq {
            get {
                return this.objAcopseqField;
            }
            set {
                this.objAcopseqField = value;
                this.RaisePropertyChanged("objAcopseq");
            }
        }
    }
}
