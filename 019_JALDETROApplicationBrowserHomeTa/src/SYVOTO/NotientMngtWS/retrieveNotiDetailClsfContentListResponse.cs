namespace JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiDetailClsfContentListResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiDetailClsfContentListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        public NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiDetailClsfContentListResponse() {
        }
        
        public retrieveNotiDetailClsfContentListResponse(NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
}
