namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTrOtherListResponse", WrapperNamespace="http://ws.cmm.call.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTrOtherListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrOtherAcSchUbResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", Order=0)]
        public TrOtherAcSchUbResultVO[] TrOtherAcSchUbResultVO;
        
        public retrieveTrOtherListResponse() {
        }
        
        public retrieveTrOtherListResponse(TrOtherAcSchUbResultVO[] TrOtherAcSchUbResultVO) {
            this.TrOtherAcSchUbResultVO = TrOtherAcSchUbResultVO;
        }
    }
}
