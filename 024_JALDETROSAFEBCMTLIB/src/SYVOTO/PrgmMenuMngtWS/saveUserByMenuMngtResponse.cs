namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUserByMenuMngtResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveUserByMenuMngtResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public saveUserByMenuMngtResponse() {
        }
        
        public saveUserByMenuMngtResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
