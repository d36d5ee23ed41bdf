namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizPrgsSituatList", WrapperNamespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizPrgsSituatListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public BizPrgsSituatListSchUbSchCondiVO BizPrgsSituatListSchUbSchCondiVO;
        
        public retrieveBizPrgsSituatListRequest() {
        }
        
        public retrieveBizPrgsSituatListRequest(BizPrgsSituatListSchUbSchCondiVO BizPrgsSituatListSchUbSchCondiVO) {
            this.BizPrgsSituatListSchUbSchCondiVO = BizPrgsSituatListSchUbSchCondiVO;
        }
    }
}
