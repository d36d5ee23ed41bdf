namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFirno", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFirnoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        public InvstRegnoSchCondiVO InvstRegnoSchCondiVO;
        
        public retrieveFirnoRequest() {
        }
        
        public retrieveFirnoRequest(InvstRegnoSchCondiVO InvstRegnoSchCondiVO) {
            this.InvstRegnoSchCondiVO = InvstRegnoSchCondiVO;
        }
    }
}
