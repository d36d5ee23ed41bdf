namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizTrustResponse", WrapperNamespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizTrustResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", Order=0)]
        public AssetFlowPlanSchVO AssetFlowPlanSchVO;
        
        public retrieveBizTrustResponse() {
        }
        
        public retrieveBizTrustResponse(AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            this.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
        }
    }
}
