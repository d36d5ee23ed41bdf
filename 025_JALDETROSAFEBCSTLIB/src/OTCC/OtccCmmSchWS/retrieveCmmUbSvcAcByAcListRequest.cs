namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcList", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbSvcAcByAcListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public SvcAcByAcListSchCondiVO SvcAcByAcListSchCondiVO;
        
        public retrieveCmmUbSvcAcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcAcByAcListRequest(SvcAcByAcListSchCondiVO SvcAcByAcListSchCondiVO) {
            this.SvcAcByAcListSchCondiVO = SvcAcByAcListSchCondiVO;
        }
    }
}
