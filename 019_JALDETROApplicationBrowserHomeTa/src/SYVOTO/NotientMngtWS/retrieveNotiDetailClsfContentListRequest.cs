namespace JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiDetailClsfContentList", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiDetailClsfContentListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        public NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiDetailClsfContentListRequest() {
        }
        
        public retrieveNotiDetailClsfContentListRequest(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
}
