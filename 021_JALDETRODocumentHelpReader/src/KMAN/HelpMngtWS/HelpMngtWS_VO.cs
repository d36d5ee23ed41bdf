namespace JALDETRO.Document.HelpReader.KMAN.HelpMngtWS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class BizKnowlMenuVO : abstractVO {
        
        private string bizKnowlUseTpcdField;
        
        private string supaDeptnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizKnowlUseTpcd {
            get {
                return this.bizKnowlUseTpcdField;
            }
            set {
                this.bizKnowlUseTpcdField = value;
                this.RaisePropertyChanged("bizKnowlUseTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaDeptno {
            get {
                return this.supaDeptnoField;
            }
            set {
                this.supaDeptnoField = value;
                this.RaisePropertyChanged("supaDeptno");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class BizKnowlMenuSchResultVO : abstractVO {
        
        private string bizKnowlMenuRegiSeqField;
        
        private string higherBizKnowlMenuRegiSeqField;
        
        private string bizKnowlMenuNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizKnowlMenuRegiSeq {
            get {
                return this.bizKnowlMenuRegiSeqField;
            }
            set {
                this.bizKnowlMenuRegiSeqField = value;
                this.RaisePropertyChanged("bizKnowlMenuRegiSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string higherBizKnowlMenuRegiSeq {
            get {
                return this.higherBizKnowlMenuRegiSeqField;
            }
            set {
                this.higherBizKnowlMenuRegiSeqField = value;
                this.RaisePropertyChanged("higherBizKnowlMenuRegiSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizKnowlMenuNm {
            get {
                return this.bizKnowlMenuNmField;
            }
            set {
                this.bizKnowlMenuNmField = value;
                this.RaisePropertyChanged("bizKnowlMenuNm");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class BizKnowlMenuSchCondiVO : abstractVO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class BizKnowlVO : abstractVO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class PrgmHelpSchCondiVO : abstractVO {
        
        private string menuRegiSeqField;
        
        private string prgmIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string menuRegiSeq {
            get {
                return this.menuRegiSeqField;
            }
            set {
                this.menuRegiSeqField = value;
                this.RaisePropertyChanged("menuRegiSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class PrgmHelpSchResultVO : abstractVO {
        
        private PrgmChargrVO[] prgmChargrVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("prgmChargrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmChargrVO[] prgmChargrVO {
            get {
                return this.prgmChargrVOField;
            }
            set {
                this.prgmChargrVOField = value;
                this.RaisePropertyChanged("prgmChargrVO");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class PrgmItemVO : abstractVO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class ChargrPrgmListVO : abstractVO {
    }
}
