namespace JALDETRO.SAFE.BIS.TLIB.RMDM.ZipMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveAddrResponse", WrapperNamespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class saveAddrResponse {
        
        public saveAddrResponse() {
        }
    }
}
