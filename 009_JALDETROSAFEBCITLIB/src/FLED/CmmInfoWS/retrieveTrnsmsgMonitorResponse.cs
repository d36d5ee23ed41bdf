namespace JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTrnsmsgMonitorResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTrnsmsgMonitorResponse {
        
        public retrieveTrnsmsgMonitorResponse() {
        }
    }
}
