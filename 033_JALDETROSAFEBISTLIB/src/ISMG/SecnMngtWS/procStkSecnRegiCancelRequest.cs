namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="procStkSecnRegiCancel", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class procStkSecnRegiCancelRequest {
        
        public procStkSecnRegiCancelRequest() {
        }
    }
}
