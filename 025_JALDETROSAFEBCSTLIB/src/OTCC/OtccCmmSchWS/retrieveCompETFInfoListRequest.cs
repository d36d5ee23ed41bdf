namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCompETFInfoList", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCompETFInfoListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public CompETFInfoListSchCondiVO CompETFInfoListSchCondiVO;
        
        public retrieveCompETFInfoListRequest() {
        }
        
        public retrieveCompETFInfoListRequest(CompETFInfoListSchCondiVO CompETFInfoListSchCondiVO) {
            this.CompETFInfoListSchCondiVO = CompETFInfoListSchCondiVO;
        }
    }
}
