namespace JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bes.estb.estbCommon.vo")]
    public partial class AcSchCondiVO : abstractVO {
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string accacdField;
        
        private string tmnStopAcSrchYnField;
        
        private string[] svcCdListField;
        
        private string[] svcRoleCdListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int acopno {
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
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tmnStopAcSrchYn {
            get {
                return this.tmnStopAcSrchYnField;
            }
            set {
                this.tmnStopAcSrchYnField = value;
                this.RaisePropertyChanged("tmnStopAcSrchYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcCdList {
            get {
                return this.svcCdListField;
            }
            set {
                this.svcCdListField = value;
                this.RaisePropertyChanged("svcCdList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcRoleCdList {
            get {
                return this.svcRoleCdListField;
            }
            set {
                this.svcRoleCdListField = value;
                this.RaisePropertyChanged("svcRoleCdList");
            }
        }
    }
}
