namespace JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustCmmUbAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;
        
        public retrieveCustCmmUbAcListResponse() {
        }
        
        public retrieveCustCmmUbAcListResponse(JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
}
