namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchClcallBokerAcResponse", WrapperNamespace="http://ws.cmm.call.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class searchClcallBokerAcResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClcallBokerAcSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", Order=0)]
        public ClcallBokerAcSrchResultVO[] ClcallBokerAcSrchResultVO;
        
        public searchClcallBokerAcResponse() {
        }
        
        public searchClcallBokerAcResponse(ClcallBokerAcSrchResultVO[] ClcallBokerAcSrchResultVO) {
            this.ClcallBokerAcSrchResultVO = ClcallBokerAcSrchResultVO;
        }
    }
}
