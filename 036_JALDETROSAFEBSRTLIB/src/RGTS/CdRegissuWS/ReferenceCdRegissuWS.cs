namespace JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCdIssuTelgWhlHistResponse", WrapperNamespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveCdIssuTelgWhlHistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CdIssuTelgHistUbSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CdIssuTelgHistUbSchDetailsVO[] CdIssuTelgHistUbSchDetailsVO;
        
        public retrieveCdIssuTelgWhlHistResponse() {
        }
        
        public retrieveCdIssuTelgWhlHistResponse(CdIssuTelgHistUbSchDetailsVO[] CdIssuTelgHistUbSchDetailsVO) {
            this.CdIssuTelgHistUbSchDetailsVO = CdIssuTelgHistUbSchDetailsVO;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCdIssuTelgResponse", WrapperNamespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveCdIssuTelgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CdIssuTelgReciUbSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CdIssuTelgReciUbSchDetailsVO[] CdIssuTelgReciUbSchDetailsVO;
        
        public retrieveCdIssuTelgResponse() {
        }
        
        public retrieveCdIssuTelgResponse(CdIssuTelgReciUbSchDetailsVO[] CdIssuTelgReciUbSchDetailsVO) {
            this.CdIssuTelgReciUbSchDetailsVO = CdIssuTelgReciUbSchDetailsVO;
        }
    }
}
