namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOvsETFSecnInfoListResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveOvsETFSecnInfoListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AskOvsETFDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public AskOvsETFDetailsVO[] AskOvsETFDetailsVO;
        
        public retrieveOvsETFSecnInfoListResponse() {
        }
        
        public retrieveOvsETFSecnInfoListResponse(AskOvsETFDetailsVO[] AskOvsETFDetailsVO) {
            this.AskOvsETFDetailsVO = AskOvsETFDetailsVO;
        }
    }
}
