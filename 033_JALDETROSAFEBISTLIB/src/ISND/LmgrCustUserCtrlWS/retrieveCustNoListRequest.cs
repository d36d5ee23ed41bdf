namespace JALDETRO.SAFE.BIS.TLIB.ISND.LmgrCustUserCtrlWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustNoList", WrapperNamespace="http://ws.operInfoProcs.isnd.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustNoListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.operInfoProcs.isnd.bis.safe.jaldetro/", Order=0)]
        public InfoprCustNoListVO InfoprCustNoListVO;
        
        public retrieveCustNoListRequest() {
        }
        
        public retrieveCustNoListRequest(InfoprCustNoListVO InfoprCustNoListVO) {
            this.InfoprCustNoListVO = InfoprCustNoListVO;
        }
    }
}
