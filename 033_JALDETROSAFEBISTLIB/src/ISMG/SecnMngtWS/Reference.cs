namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public partial class DeriCombiSecDetailInfoVO : abstractVO {
        
        private SecnAbcInfoVO secnAbcInfoVOField;
        
        private DeriCombiSecInfoVO deriCombiSecInfoVOField;
        
        private DeriCombiSecBassetDetailsVO[] deriCombiSecBassetDetailsVOField;
        
        private DeriCombiSecBassetXrcStdDetailsVO[] deriCombiSecBassetXrcStdDetailsVOField;
        
        private DeriCombiSecRedCondiVO[] deriCombiSecRedCondiVOField;
        
        private SecnBasisDocuDetailsVO[] secnBasisDocuDetailsVOField;
        
        private SecnDepoAlocVO[] secnDepoAlocVOField;
        
        private DeriCombiSecFacevValVO[] deriCombiSecFacevValVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SecnAbcInfoVO secnAbcInfoVO {
            get {
                return this.secnAbcInfoVOField;
            }
            set {
                this.secnAbcInfoVOField = value;
                this.RaisePropertyChanged("secnAbcInfoVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public DeriCombiSecInfoVO deriCombiSecInfoVO {
            get {
                return this.deriCombiSecInfoVOField;
            }
            set {
                this.deriCombiSecInfoVOField = value;
                this.RaisePropertyChanged("deriCombiSecInfoVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deriCombiSecBassetDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public DeriCombiSecBassetDetailsVO[] deriCombiSecBassetDetailsVO {
            get {
                return this.deriCombiSecBassetDetailsVOField;
            }
            set {
                this.deriCombiSecBassetDetailsVOField = value;
                this.RaisePropertyChanged("deriCombiSecBassetDetailsVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deriCombiSecBassetXrcStdDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public DeriCombiSecBassetXrcStdDetailsVO[] deriCombiSecBassetXrcStdDetailsVO {
            get {
                return this.deriCombiSecBassetXrcStdDetailsVOField;
            }
            set {
                this.deriCombiSecBassetXrcStdDetailsVOField = value;
                this.RaisePropertyChanged("deriCombiSecBassetXrcStdDetailsVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deriCombiSecRedCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public DeriCombiSecRedCondiVO[] deriCombiSecRedCondiVO {
            get {
                return this.deriCombiSecRedCondiVOField;
            }
            set {
                this.deriCombiSecRedCondiVOField = value;
                this.RaisePropertyChanged("deriCombiSecRedCondiVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("secnBasisDocuDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public SecnBasisDocuDetailsVO[] secnBasisDocuDetailsVO {
            get {
                return this.secnBasisDocuDetailsVOField;
            }
            set {
                this.secnBasisDocuDetailsVOField = value;
                this.RaisePropertyChanged("secnBasisDocuDetailsVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("secnDepoAlocVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public SecnDepoAlocVO[] secnDepoAlocVO {
            get {
                return this.secnDepoAlocVOField;
            }
            set {
                this.secnDepoAlocVOField = value;
                this.RaisePropertyChanged("secnDepoAlocVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deriCombiSecFacevValVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public DeriCombiSecFacevValVO[] deriCombiSecFacevValVO {
            get {
                return this.deriCombiSecFacevValVOField;
            }
            set {
                this.deriCombiSecFacevValVOField = value;
                this.RaisePropertyChanged("deriCombiSecFacevValVO");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public partial class InvstadCustInfoVO : abstractVO {
        
        private string invstadCustnoField;
        
        private string invstadCustNmField;
        
        private FundCustVO[] invstadCustAcListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string invstadCustno {
            get {
                return this.invstadCustnoField;
            }
            set {
                this.invstadCustnoField = value;
                this.RaisePropertyChanged("invstadCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string invstadCustNm {
            get {
                return this.invstadCustNmField;
            }
            set {
                this.invstadCustNmField = value;
                this.RaisePropertyChanged("invstadCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("invstadCustAcList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public FundCustVO[] invstadCustAcList {
            get {
                return this.invstadCustAcListField;
            }
            set {
                this.invstadCustAcListField = value;
                this.RaisePropertyChanged("invstadCustAcList");
            }
        }
    }
}
