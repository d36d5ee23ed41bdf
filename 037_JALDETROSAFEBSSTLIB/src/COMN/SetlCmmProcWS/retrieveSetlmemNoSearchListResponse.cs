namespace JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSetlmemNoSearchListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSetlmemNoSearchListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AcgroupNoNmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        public AcgroupNoNmVO[] AcgroupNoNmVO;
        
        public retrieveSetlmemNoSearchListResponse() {
        }
        
        public retrieveSetlmemNoSearchListResponse(AcgroupNoNmVO[] AcgroupNoNmVO) {
            this.AcgroupNoNmVO = AcgroupNoNmVO;
        }
    }
}
