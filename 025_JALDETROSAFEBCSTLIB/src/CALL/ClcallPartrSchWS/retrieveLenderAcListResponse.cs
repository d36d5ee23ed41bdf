namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveLenderAcListResponse", WrapperNamespace="http://ws.cmm.call.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveLenderAcListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LenderAcSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", Order=0)]
        public LenderAcSchResultVO[] LenderAcSchResultVO;
        
        public retrieveLenderAcListResponse() {
        }
        
        public retrieveLenderAcListResponse(LenderAcSchResultVO[] LenderAcSchResultVO) {
            this.LenderAcSchResultVO = LenderAcSchResultVO;
        }
    }
}
