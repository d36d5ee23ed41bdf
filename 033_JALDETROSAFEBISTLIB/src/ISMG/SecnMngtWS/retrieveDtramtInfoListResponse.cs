namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtramtInfoListResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDtramtInfoListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("DtramtInfoListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public DtramtInfoListVO[] DtramtInfoListVO;
        
        public retrieveDtramtInfoListResponse() {
        }
        
        public retrieveDtramtInfoListResponse(DtramtInfoListVO[] DtramtInfoListVO) {
            this.DtramtInfoListVO = DtramtInfoListVO;
        }
    }
}
