namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.mkst.martSetlBr.vo")]
    public partial class NotxTrsacSchCondiVO : abstractVO {
        
        private string partrField;
        
        private string trsacNmField;
        
        private string trsacNoField;
        
        private string trsacSchCondiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partr {
            get {
                return this.partrField;
            }
            set {
                this.partrField = value;
                this.RaisePropertyChanged("partr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trsacNm {
            get {
                return this.trsacNmField;
            }
            set {
                this.trsacNmField = value;
                this.RaisePropertyChanged("trsacNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trsacNo {
            get {
                return this.trsacNoField;
            }
            set {
                this.trsacNoField = value;
                this.RaisePropertyChanged("trsacNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trsacSchCondi {
            get {
                return this.trsacSchCondiField;
            }
            set {
                this.trsacSchCondiField = value;
                this.RaisePropertyChanged("trsacSchCondi");
            }
        }
    }
}
