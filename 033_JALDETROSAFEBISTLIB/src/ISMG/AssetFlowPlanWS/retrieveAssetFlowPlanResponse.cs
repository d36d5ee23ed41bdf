namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAssetFlowPlanResponse", WrapperNamespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAssetFlowPlanResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlanBaseVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", Order=0)]
        public PlanBaseVO[] PlanBaseVO;
        
        public retrieveAssetFlowPlanResponse() {
        }
        
        public retrieveAssetFlowPlanResponse(PlanBaseVO[] PlanBaseVO) {
            this.PlanBaseVO = PlanBaseVO;
        }
    }
}
