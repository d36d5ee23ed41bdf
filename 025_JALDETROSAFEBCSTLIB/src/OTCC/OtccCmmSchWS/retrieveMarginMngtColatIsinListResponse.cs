namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMarginMngtColatIsinListResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMarginMngtColatIsinListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IsinSecnNmVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public IsinSecnNmVo[] IsinSecnNmVo;
        
        public retrieveMarginMngtColatIsinListResponse() {
        }
        
        public retrieveMarginMngtColatIsinListResponse(IsinSecnNmVo[] IsinSecnNmVo) {
            this.IsinSecnNmVo = IsinSecnNmVo;
        }
    }
}
