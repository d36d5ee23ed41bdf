namespace JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcCustInfo", WrapperNamespace="http://ws.cmm.lbrm.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcCustInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.lbrm.bcs.safe.jaldetro/", Order=0)]
        public LbrmCmmSchCondiVO LbrmCmmSchCondiVO;
        
        public retrieveAcCustInfoRequest() {
        }
        
        public retrieveAcCustInfoRequest(LbrmCmmSchCondiVO LbrmCmmSchCondiVO) {
            this.LbrmCmmSchCondiVO = LbrmCmmSchCondiVO;
        }
    }
}
