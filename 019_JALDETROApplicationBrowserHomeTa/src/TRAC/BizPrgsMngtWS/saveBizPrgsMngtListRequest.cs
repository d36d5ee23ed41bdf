namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBizPrgsMngtList", WrapperNamespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveBizPrgsMngtListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BizPrgsMngtObjVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public BizPrgsMngtObjVO[] BizPrgsMngtObjVO;
        
        public saveBizPrgsMngtListRequest() {
        }
        
        public saveBizPrgsMngtListRequest(BizPrgsMngtObjVO[] BizPrgsMngtObjVO) {
            this.BizPrgsMngtObjVO = BizPrgsMngtObjVO;
        }
    }
}
