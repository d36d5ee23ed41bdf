namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestClcallTrnoSrchResponse", WrapperNamespace="http://ws.cmm.call.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class requestClcallTrnoSrchResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClcallTrnoSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", Order=0)]
        public ClcallTrnoSrchResultVO[] ClcallTrnoSrchResultVO;
        
        public requestClcallTrnoSrchResponse() {
        }
        
        public requestClcallTrnoSrchResponse(ClcallTrnoSrchResultVO[] ClcallTrnoSrchResultVO) {
            this.ClcallTrnoSrchResultVO = ClcallTrnoSrchResultVO;
        }
    }
}
