namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmRegiInfoListResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmRegiInfoListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrgmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public PrgmVO[] PrgmVO;
        
        public retrievePrgmRegiInfoListResponse() {
        }
        
        public retrievePrgmRegiInfoListResponse(PrgmVO[] PrgmVO) {
            this.PrgmVO = PrgmVO;
        }
    }
}
