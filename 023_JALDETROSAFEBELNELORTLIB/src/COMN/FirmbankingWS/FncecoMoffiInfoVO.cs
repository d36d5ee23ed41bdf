namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public partial class FncecoMoffiInfoVO : abstractVO {
        
        private string fncecoMoffiNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoMoffiNm {
            get {
                return this.fncecoMoffiNmField;
            }
            set {
                this.fncecoMoffiNmField = value;
                this.RaisePropertyChanged("fncecoMoffiNm");
            }
        }
    }
}
