namespace JALDETRO.SAFE.BCI.TLIB.FLED.RetrPensAcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchRetrPensAc", WrapperNamespace="http://ws.retrpensac.fled.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class searchRetrPensAcRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.retrpensac.fled.bcm.safe.jaldetro/", Order=0)]
        public RetrPensAcSrchCondiVO RetrPensAcSrchCondiVO;
        
        public searchRetrPensAcRequest() {
        }
        
        public searchRetrPensAcRequest(RetrPensAcSrchCondiVO RetrPensAcSrchCondiVO) {
            this.RetrPensAcSrchCondiVO = RetrPensAcSrchCondiVO;
        }
    }
}
