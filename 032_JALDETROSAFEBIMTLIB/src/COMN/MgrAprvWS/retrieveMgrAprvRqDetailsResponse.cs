namespace JALDETRO.SAFE.BIM.TLIB.COMN.MgrAprvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMgrAprvRqDetailsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMgrAprvRqDetailsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MgrAprvRqDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public MgrAprvRqDetailsSchResultVO[] MgrAprvRqDetailsSchResultVO;
        
        public retrieveMgrAprvRqDetailsResponse() {
        }
        
        public retrieveMgrAprvRqDetailsResponse(MgrAprvRqDetailsSchResultVO[] MgrAprvRqDetailsSchResultVO) {
            this.MgrAprvRqDetailsSchResultVO = MgrAprvRqDetailsSchResultVO;
        }
    }
}
