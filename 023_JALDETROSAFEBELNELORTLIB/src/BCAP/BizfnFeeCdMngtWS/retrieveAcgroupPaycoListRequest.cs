namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcgroupPaycoList", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveAcgroupPaycoListRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;

        
        public retrieveAcgroupPaycoListRequest() {
        }
        
        public retrieveAcgroupPaycoListRequest(string String) {
            this.String = String;
        }
    }
}
