namespace JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkDrtraBizMngrResponse", WrapperNamespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/", IsWrapped=true)]
    public partial class checkDrtraBizMngrResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public checkDrtraBizMngrResponse() {
        }
        
        public checkDrtraBizMngrResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
