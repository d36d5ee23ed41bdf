namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotxTrsacDetailList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotxTrsacDetailListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public NotxTrsacDetailVO NotxTrsacDetailVO;
        
        public retrieveNotxTrsacDetailListRequest() {
        }
        
        public retrieveNotxTrsacDetailListRequest(NotxTrsacDetailVO NotxTrsacDetailVO) {
            this.NotxTrsacDetailVO = NotxTrsacDetailVO;
        }
    }
}
