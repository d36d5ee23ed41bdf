namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class StaffListSchCondiUbCustBrVO : abstractVO {
        
        private string schTpcdField;
        
        private long empnoField;
        
        private string empNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schTpcd {
            get {
                return this.schTpcdField;
            }
            set {
                this.schTpcdField = value;
                this.RaisePropertyChanged("schTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long empno {
            get {
                return this.empnoField;
            }
            set {
                this.empnoField = value;
                this.RaisePropertyChanged("empno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empNm {
            get {
                return this.empNmField;
            }
            set {
                this.empNmField = value;
                this.RaisePropertyChanged("empNm");
            }
        }
    }
}
