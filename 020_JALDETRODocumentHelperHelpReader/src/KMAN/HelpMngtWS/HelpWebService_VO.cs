namespace JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class CsrInfoVO : abstractVO {
        
        private string csrNoField;
        
        private string programIdField;
        
        private string programNameField;
        
        private string updateRequesterField;
        
        private string programUpdaterField;
        
        private string programUpdateDateField;
        
        private string titleField;
        
        private string contentsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string csrNo {
            get {
                return this.csrNoField;
            }
            set {
                this.csrNoField = value;
                this.RaisePropertyChanged("csrNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programId {
            get {
                return this.programIdField;
            }
            set {
                this.programIdField = value;
                this.RaisePropertyChanged("programId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
                this.RaisePropertyChanged("programName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updateRequester {
            get {
                return this.updateRequesterField;
            }
            set {
                this.updateRequesterField = value;
                this.RaisePropertyChanged("updateRequester");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programUpdater {
            get {
                return this.programUpdaterField;
            }
            set {
                this.programUpdaterField = value;
                this.RaisePropertyChanged("programUpdater");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programUpdateDate {
            get {
                return this.programUpdateDateField;
            }
            set {
                this.programUpdateDateField = value;
                this.RaisePropertyChanged("programUpdateDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
                this.RaisePropertyChanged("contents");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.kman.safesys.vo")]
    public partial class PrgmChargrVO : abstractVO {
        
        private string prgmIdField;
        
        private string chargrIndiCustnoField;
        
        private string chargrTelnoField;
        
        private string firstRegirNoField;
        
        private string firstRegiDttmField;
        
        private string lastModfrNoField;
        
        private string lastModfDttmField;
        
        private string chargrIndiCustNmField;
        
        private string emailaddrField;
        
        private string deptnoField;
        
        private string sectNoField;
        
        private string deptNmField;
        
        private string sectNmField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrIndiCustno {
            get {
                return this.chargrIndiCustnoField;
            }
            set {
                this.chargrIndiCustnoField = value;
                this.RaisePropertyChanged("chargrIndiCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrTelno {
            get {
                return this.chargrTelnoField;
            }
            set {
                this.chargrTelnoField = value;
                this.RaisePropertyChanged("chargrTelno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNo {
            get {
                return this.firstRegirNoField;
            }
            set {
                this.firstRegirNoField = value;
                this.RaisePropertyChanged("firstRegirNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
                this.RaisePropertyChanged("firstRegiDttm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                this.RaisePropertyChanged("lastModfrNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                this.RaisePropertyChanged("lastModfDttm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrIndiCustNm {
            get {
                return this.chargrIndiCustNmField;
            }
            set {
                this.chargrIndiCustNmField = value;
                this.RaisePropertyChanged("chargrIndiCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailaddr {
            get {
                return this.emailaddrField;
            }
            set {
                this.emailaddrField = value;
                this.RaisePropertyChanged("emailaddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptno {
            get {
                return this.deptnoField;
            }
            set {
                this.deptnoField = value;
                this.RaisePropertyChanged("deptno");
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
        public string sectNm {
            get {
                return this.sectNmField;
            }
            set {
                this.sectNmField = value;
                this.RaisePropertyChanged("sectNm");
            }
        }
    }
}
