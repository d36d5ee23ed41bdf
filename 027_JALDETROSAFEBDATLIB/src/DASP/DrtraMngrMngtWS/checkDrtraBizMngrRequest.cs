namespace JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkDrtraBizMngr", WrapperNamespace="http://ws.mngrMngt.dasp.bda.safe.jaldetro/", IsWrapped=true)]
    public partial class checkDrtraBizMngrRequest {
        
        public checkDrtraBizMngrRequest() {
        }
    }
}
