namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcgroupStatListResponse", WrapperNamespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcgroupStatListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AcgroupStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public AcgroupStatVO[] AcgroupStatVO;
        
        public retrieveAcgroupStatListResponse() {
        }
        
        public retrieveAcgroupStatListResponse(AcgroupStatVO[] AcgroupStatVO) {
            this.AcgroupStatVO = AcgroupStatVO;
        }
    }
}
