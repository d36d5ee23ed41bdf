namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="askRegiProcIssuReqResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class askRegiProcIssuReqResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public EdocReciprocStatusAltResultVO EdocReciprocStatusAltResultVO;
        
        public askRegiProcIssuReqResponse() {
        }
        
        public askRegiProcIssuReqResponse(EdocReciprocStatusAltResultVO EdocReciprocStatusAltResultVO) {
            this.EdocReciprocStatusAltResultVO = EdocReciprocStatusAltResultVO;
        }
    }
}
