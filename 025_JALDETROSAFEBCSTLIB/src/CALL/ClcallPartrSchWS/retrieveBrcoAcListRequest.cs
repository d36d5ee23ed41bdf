namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBrcoAcList", WrapperNamespace="http://ws.cmm.call.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBrcoAcListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", Order=0)]
        public BrcoSchUbSchCondiVO BrcoSchUbSchCondiVO;
        
        public retrieveBrcoAcListRequest() {
        }
        
        public retrieveBrcoAcListRequest(BrcoSchUbSchCondiVO BrcoSchUbSchCondiVO) {
            this.BrcoSchUbSchCondiVO = BrcoSchUbSchCondiVO;
        }
    }
}
