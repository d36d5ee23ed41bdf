namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public partial class DtailBizdivInputVO : abstractVO {
        
        private string bizdivCdField;
        
        private string bizdivNmField;
        
        private string dtailBizdivCdField;
        
        private string dtailBizdivNmField;
        
        private string intlBizCacdField;
        
        private string lastModfDttmField;
        
        private string lastModfrNoField;
        
        private int seqField;
        
        private string supaDeptnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bizdivCd {
            get {
                return this.bizdivCdField;
            }
            set {
                this.bizdivCdField = value;
                this.RaisePropertyChanged("bizdivCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bizdivNm {
            get {
                return this.bizdivNmField;
            }
            set {
                this.bizdivNmField = value;
                this.RaisePropertyChanged("bizdivNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string dtailBizdivCd {
            get {
                return this.dtailBizdivCdField;
            }
            set {
                this.dtailBizdivCdField = value;
                this.RaisePropertyChanged("dtailBizdivCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string dtailBizdivNm {
            get {
                return this.dtailBizdivNmField;
            }
            set {
                this.dtailBizdivNmField = value;
                this.RaisePropertyChanged("dtailBizdivNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string intlBizCacd {
            get {
                return this.intlBizCacdField;
            }
            set {
                this.intlBizCacdField = value;
                this.RaisePropertyChanged("intlBizCacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
                this.RaisePropertyChanged("seq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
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
}
