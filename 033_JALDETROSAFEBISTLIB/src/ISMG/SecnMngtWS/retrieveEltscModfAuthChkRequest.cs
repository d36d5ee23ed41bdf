namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveEltscModfAuthChk", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveEltscModfAuthChkRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public EltscModfAuthSchCondiVO EltscModfAuthSchCondiVO;
        
        public retrieveEltscModfAuthChkRequest() {
        }
        
        public retrieveEltscModfAuthChkRequest(EltscModfAuthSchCondiVO EltscModfAuthSchCondiVO) {
            this.EltscModfAuthSchCondiVO = EltscModfAuthSchCondiVO;
        }
    }
}
