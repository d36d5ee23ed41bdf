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
    public partial class StaffAddDutiesContentSchResultVO : abstractVO {
        
        private string empnoField;
        
        private string deptNoField;
        
        private string deptNmField;
        
        private string sectNoField;
        
        private string sectNmField;
        
        private string jaldetroDutiesTpcdField;
        
        private string jaldetroDutiesTpcdNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empno {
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
        public string deptNo {
            get {
                return this.deptNoField;
            }
            set {
                this.deptNoField = value;
                this.RaisePropertyChanged("deptNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptNm {
            get {
                return this.deptNmField;
            }
            set {
                this.deptNmField = value;
                this.RaisePropertyChanged("deptNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
                this.RaisePropertyChanged("sectNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNm {
            get {
                return this.sectNmField;
            }
            set {
                this.sectNmField = value;
                this.RaisePropertyChanged("sectNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jaldetroDutiesTpcd {
            get {
                return this.jaldetroDutiesTpcdField;
            }
            set {
                this.jaldetroDutiesTpcdField = value;
                this.RaisePropertyChanged("jaldetroDutiesTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jaldetroDutiesTpcdNm {
            get {
                return this.jaldetroDutiesTpcdNmField;
            }
            set {
                this.jaldetroDutiesTpcdNmField = value;
                this.RaisePropertyChanged("jaldetroDutiesTpcdNm");
            }
        }
    }
}
