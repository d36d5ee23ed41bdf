namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelBondSecnFixResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class cancelBondSecnFixResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public EdocReciprocStatusAltResultVO EdocReciprocStatusAltResultVO;
        
        public cancelBondSecnFixResponse() {
        }
        
        public cancelBondSecnFixResponse(EdocReciprocStatusAltResultVO EdocReciprocStatusAltResultVO) {
            this.EdocReciprocStatusAltResultVO = EdocReciprocStatusAltResultVO;
        }
    }
}
