namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnInfoLists", WrapperNamespace="http://ws.secnsch.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecnInfoListsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnsch.ismg.bis.safe.jaldetro/", Order=0)]
        public SecnSchSchCondiVO SecnSchSchCondiVO;
        
        public retrieveSecnInfoListsRequest() {
        }
        
        public retrieveSecnInfoListsRequest(SecnSchSchCondiVO SecnSchSchCondiVO) {
            this.SecnSchSchCondiVO = SecnSchSchCondiVO;
        }
    }
}
