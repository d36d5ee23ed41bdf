namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizPrgsMngtSeqDupCheck", WrapperNamespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizPrgsMngtSeqDupCheckRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public BizPrgsMngtObjVO BizPrgsMngtObjVO;
        
        public retrieveBizPrgsMngtSeqDupCheckRequest() {
        }
        
        public retrieveBizPrgsMngtSeqDupCheckRequest(BizPrgsMngtObjVO BizPrgsMngtObjVO) {
            this.BizPrgsMngtObjVO = BizPrgsMngtObjVO;
        }
    }
}
