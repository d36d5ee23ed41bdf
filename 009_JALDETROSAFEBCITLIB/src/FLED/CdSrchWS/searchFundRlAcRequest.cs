namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchFundRlAc", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class searchFundRlAcRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public AcSrchCondiVO AcSrchCondiVO;
        
        public searchFundRlAcRequest() {
        }
        
        public searchFundRlAcRequest(AcSrchCondiVO AcSrchCondiVO) {
            this.AcSrchCondiVO = AcSrchCondiVO;
        }
    }
}
