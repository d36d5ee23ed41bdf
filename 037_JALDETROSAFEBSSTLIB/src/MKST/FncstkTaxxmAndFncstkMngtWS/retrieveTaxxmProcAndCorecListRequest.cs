namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTaxxmProcAndCorecList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTaxxmProcAndCorecListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO;
        
        public retrieveTaxxmProcAndCorecListRequest() {
        }
        
        public retrieveTaxxmProcAndCorecListRequest(FncstkTaxxmProcSchCondiVO FncstkTaxxmProcSchCondiVO) {
            this.FncstkTaxxmProcSchCondiVO = FncstkTaxxmProcSchCondiVO;
        }
    }
}
