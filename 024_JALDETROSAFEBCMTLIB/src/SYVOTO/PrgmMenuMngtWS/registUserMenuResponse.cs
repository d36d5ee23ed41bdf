namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registUserMenuResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registUserMenuResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserMenuTreeVO @int;
        
        public registUserMenuResponse() {
        }
        
        public registUserMenuResponse(UserMenuTreeVO @int) {
            this.@int = @int;
        }
    }
}
