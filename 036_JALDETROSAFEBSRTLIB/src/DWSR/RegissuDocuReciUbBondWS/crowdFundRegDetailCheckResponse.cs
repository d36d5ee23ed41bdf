namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="crowdFundRegDetailCheckResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class crowdFundRegDetailCheckResponse {
        
        public crowdFundRegDetailCheckResponse() {
        }
    }
}
