namespace JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS
{
    using JALDETRO.UIFramework.Infrastructure;
    using Microsoft.Practices.ServiceLocation;
    using System.ServiceModel;
    using System.Xml.Serialization;
    

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.comn.cmm.vo")]
    public partial class BcsEngConverterVO : abstractVO {
        
        private string convTypeField;
        
        private string engStrField;
        
        private string korStrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string convType {
            get {
                return this.convTypeField;
            }
            set {
                this.convTypeField = value;
                this.RaisePropertyChanged("convType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string engStr {
            get {
                return this.engStrField;
            }
            set {
                this.engStrField = value;
                this.RaisePropertyChanged("engStr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string korStr {
            get {
                return this.korStrField;
            }
            set {
                this.korStrField = value;
                this.RaisePropertyChanged("korStr");
            }
        }
    }
}
