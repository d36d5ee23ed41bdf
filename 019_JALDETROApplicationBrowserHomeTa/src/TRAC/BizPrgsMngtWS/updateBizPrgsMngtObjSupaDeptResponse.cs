namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBizPrgsMngtObjSupaDeptResponse", WrapperNamespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateBizPrgsMngtObjSupaDeptResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public updateBizPrgsMngtObjSupaDeptResponse() {
        }
        
        public updateBizPrgsMngtObjSupaDeptResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
