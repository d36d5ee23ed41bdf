namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveChkSPCResponse", WrapperNamespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveChkSPCResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveChkSPCResponse() {
        }
        
        public retrieveChkSPCResponse(string String) {
            this.String = String;
        }
    }
}
