namespace JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateIssucoInfoList", WrapperNamespace="http://ws.relcoBr.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIssucoInfoListRequest {
        
        public updateIssucoInfoListRequest() {
        }
    }
}
