namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStkRlCbondAfxrcSecnList", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStkRlCbondAfxrcSecnListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public AfxrcSecnSchCondiVO AfxrcSecnSchCondiVO;
        
        public retrieveStkRlCbondAfxrcSecnListRequest() {
        }
        
        public retrieveStkRlCbondAfxrcSecnListRequest(AfxrcSecnSchCondiVO AfxrcSecnSchCondiVO) {
            this.AfxrcSecnSchCondiVO = AfxrcSecnSchCondiVO;
        }
    }
}
