namespace JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.cure.custRelConfront.vo")]
    public partial class VocListSchCondiVO : abstractVO {
        
        private string FIRST_REGI_DTTM_FROMField;
        
        private string FIRST_REGI_DTTM_TOField;
        
        private string VOC_REGIR_INDI_CUSTNOField;
        
        private string vodProcrEmpNoField;
        
        private string VOC_CACDField;
        
        private string VOC_DTAIL_CACDField;
        
        private string vocBizTpcdField;
        
        private string VOC_PSTAT_CDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIRST_REGI_DTTM_FROM {
            get {
                return this.FIRST_REGI_DTTM_FROMField;
            }
            set {
                this.FIRST_REGI_DTTM_FROMField = value;
                this.RaisePropertyChanged("FIRST_REGI_DTTM_FROM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIRST_REGI_DTTM_TO {
            get {
                return this.FIRST_REGI_DTTM_TOField;
            }
            set {
                this.FIRST_REGI_DTTM_TOField = value;
                this.RaisePropertyChanged("FIRST_REGI_DTTM_TO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VOC_REGIR_INDI_CUSTNO {
            get {
                return this.VOC_REGIR_INDI_CUSTNOField;
            }
            set {
                this.VOC_REGIR_INDI_CUSTNOField = value;
                this.RaisePropertyChanged("VOC_REGIR_INDI_CUSTNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vodProcrEmpNo {
            get {
                return this.vodProcrEmpNoField;
            }
            set {
                this.vodProcrEmpNoField = value;
                this.RaisePropertyChanged("vodProcrEmpNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VOC_CACD {
            get {
                return this.VOC_CACDField;
            }
            set {
                this.VOC_CACDField = value;
                this.RaisePropertyChanged("VOC_CACD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VOC_DTAIL_CACD {
            get {
                return this.VOC_DTAIL_CACDField;
            }
            set {
                this.VOC_DTAIL_CACDField = value;
                this.RaisePropertyChanged("VOC_DTAIL_CACD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocBizTpcd {
            get {
                return this.vocBizTpcdField;
            }
            set {
                this.vocBizTpcdField = value;
                this.RaisePropertyChanged("vocBizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VOC_PSTAT_CD {
            get {
                return this.VOC_PSTAT_CDField;
            }
            set {
                this.VOC_PSTAT_CDField = value;
                this.RaisePropertyChanged("VOC_PSTAT_CD");
            }
        }
    }
}
