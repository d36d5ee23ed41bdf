namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndtpListResponse", WrapperNamespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndtpListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KsicIndtpVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", Order=0)]
        public KsicIndtpVO[] KsicIndtpVO;
        
        public retrieveIndtpListResponse() {
        }
        
        public retrieveIndtpListResponse(KsicIndtpVO[] KsicIndtpVO) {
            this.KsicIndtpVO = KsicIndtpVO;
        }
    }
}
