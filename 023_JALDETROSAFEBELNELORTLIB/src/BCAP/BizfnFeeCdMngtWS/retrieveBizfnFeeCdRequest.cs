namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizfnFeeCd", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveBizfnFeeCdRequest {
        
        public retrieveBizfnFeeCdRequest() {
        }
    }
}
