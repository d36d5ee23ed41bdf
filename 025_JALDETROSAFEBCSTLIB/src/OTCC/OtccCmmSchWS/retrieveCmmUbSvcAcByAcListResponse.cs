namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcListResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbSvcAcByAcListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SvcAcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public SvcAcByAcListSchResultVO[] SvcAcByAcListSchResultVO;
        
        public retrieveCmmUbSvcAcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcAcByAcListResponse(SvcAcByAcListSchResultVO[] SvcAcByAcListSchResultVO) {
            this.SvcAcByAcListSchResultVO = SvcAcByAcListSchResultVO;
        }
    }
}
