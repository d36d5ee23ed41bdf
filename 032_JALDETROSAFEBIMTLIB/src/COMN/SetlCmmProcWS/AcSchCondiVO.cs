namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.comn.cmm.vo")]
    public partial class AcSchCondiVO : abstractVO {
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string[] svcCdArrangField;
        
        private string[] svcRoleCdArrangField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("svcCdArrang", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcCdArrang {
            get {
                return this.svcCdArrangField;
            }
            set {
                this.svcCdArrangField = value;
                this.RaisePropertyChanged("svcCdArrang");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("svcRoleCdArrang", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcRoleCdArrang {
            get {
                return this.svcRoleCdArrangField;
            }
            set {
                this.svcRoleCdArrangField = value;
                this.RaisePropertyChanged("svcRoleCdArrang");
            }
        }
    }
}
