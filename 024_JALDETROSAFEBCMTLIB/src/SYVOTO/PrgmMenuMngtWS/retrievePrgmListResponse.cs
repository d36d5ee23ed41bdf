namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmListResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrgmListSchUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public PrgmListSchUbSchResultVO[] PrgmListSchUbSchResultVO;
        
        public retrievePrgmListResponse() {
        }
        
        public retrievePrgmListResponse(PrgmListSchUbSchResultVO[] PrgmListSchUbSchResultVO) {
            this.PrgmListSchUbSchResultVO = PrgmListSchUbSchResultVO;
        }
    }
}
