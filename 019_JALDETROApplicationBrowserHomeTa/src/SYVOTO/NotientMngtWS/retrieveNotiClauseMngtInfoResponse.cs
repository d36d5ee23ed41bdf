namespace JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtInfoResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        public NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiClauseMngtInfoResponse() {
        }
        
        public retrieveNotiClauseMngtInfoResponse(NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
}
