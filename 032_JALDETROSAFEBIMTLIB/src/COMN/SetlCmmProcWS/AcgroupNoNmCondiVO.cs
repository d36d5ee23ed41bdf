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
    public partial class AcgroupNoNmCondiVO : abstractVO {
        
        private string acgroupAcopnoField;
        
        private string acgroupNmField;
        
        private string acopnoField;
        
        private string acoprNmField;
        
        private string svcCdField;
        
        private string svcRoleCdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acgroupAcopno {
            get {
                return this.acgroupAcopnoField;
            }
            set {
                this.acgroupAcopnoField = value;
                this.RaisePropertyChanged("acgroupAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acgroupNm {
            get {
                return this.acgroupNmField;
            }
            set {
                this.acgroupNmField = value;
                this.RaisePropertyChanged("acgroupNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopno {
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
        public string acoprNm {
            get {
                return this.acoprNmField;
            }
            set {
                this.acoprNmField = value;
                this.RaisePropertyChanged("acoprNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
    }
}
