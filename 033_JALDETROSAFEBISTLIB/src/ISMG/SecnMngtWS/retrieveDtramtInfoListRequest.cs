namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtramtInfoList", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtramtInfoListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public DtramtSchSecnbyCondiVO DtramtSchSecnbyCondiVO;
        
        public retrieveDtramtInfoListRequest() {
        }
        
        public retrieveDtramtInfoListRequest(DtramtSchSecnbyCondiVO DtramtSchSecnbyCondiVO) {
            this.DtramtSchSecnbyCondiVO = DtramtSchSecnbyCondiVO;
        }
    }
}
