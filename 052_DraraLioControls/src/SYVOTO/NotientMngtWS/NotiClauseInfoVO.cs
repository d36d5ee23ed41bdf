namespace DraraLio.Controls.SYVOTO.NotientMngtWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.safesys.vo")]
    public class NotiClauseInfoVO : abstractVO {
        
        private NotiClauseMngtSchDetailsVO notiClauseMngtSchDetailsVOField;
        
        private NotiClauseMngtAttcfileVO[] notiClauseMngtAttcfileVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public NotiClauseMngtSchDetailsVO notiClauseMngtSchDetailsVO {
            get {
                return this.notiClauseMngtSchDetailsVOField;
            }
            set {
                this.notiClauseMngtSchDetailsVOField = value;
                this.RaisePropertyChanged("notiClauseMngtSchDetailsVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notiClauseMngtAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public NotiClauseMngtAttcfileVO[] notiClauseMngtAttcfileVO {
            get {
                return this.notiClauseMngtAttcfileVOField;
            }
            set {
                this.notiClauseMngtAttcfileVOField = value;
                this.RaisePropertyChanged("notiClauseMngtAttcfileVO");
            }
        }
        
        public NotiClauseInfoVO() {
        }
    }
}
