namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class SecnVerfInfoVO : abstractVO {
        
        private BwSecnVerfInfoVO bwSecnVerfInfoVOField;
        
        private string secTypeField;
        
        private StkSecnNtimeInfoVO[] stkSecnNtimeInfoVOField;
        
        private StkSecnVerfInfoVO stkSecnVerfInfoVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BwSecnVerfInfoVO bwSecnVerfInfoVO {
            get {
                return this.bwSecnVerfInfoVOField;
            }
            set {
                this.bwSecnVerfInfoVOField = value;
                this.RaisePropertyChanged("bwSecnVerfInfoVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secType {
            get {
                return this.secTypeField;
            }
            set {
                this.secTypeField = value;
                this.RaisePropertyChanged("secType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stkSecnNtimeInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StkSecnNtimeInfoVO[] stkSecnNtimeInfoVO {
            get {
                return this.stkSecnNtimeInfoVOField;
            }
            set {
                this.stkSecnNtimeInfoVOField = value;
                this.RaisePropertyChanged("stkSecnNtimeInfoVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StkSecnVerfInfoVO stkSecnVerfInfoVO {
            get {
                return this.stkSecnVerfInfoVOField;
            }
            set {
                this.stkSecnVerfInfoVOField = value;
                this.RaisePropertyChanged("stkSecnVerfInfoVO");
            }
        }
    }
}
