namespace JALDETRO.SAFE.BIM.TLIB.COMN.MgrAprvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMgrAprvRqDetailsDetail", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMgrAprvRqDetailsDetailRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public MgrAprvResultVO MgrAprvResultVO;
        
        public retrieveMgrAprvRqDetailsDetailRequest() {
        }
        
        public retrieveMgrAprvRqDetailsDetailRequest(MgrAprvResultVO MgrAprvResultVO) {
            this.MgrAprvResultVO = MgrAprvResultVO;
        }
    }
}
