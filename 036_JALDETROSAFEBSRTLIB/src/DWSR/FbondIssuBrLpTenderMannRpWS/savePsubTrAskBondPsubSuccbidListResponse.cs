namespace JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="savePsubTrAskBondPsubSuccbidListResponse", WrapperNamespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class savePsubTrAskBondPsubSuccbidListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", Order=0)]
        public int @int;
        
        public savePsubTrAskBondPsubSuccbidListResponse() {
        }
        
        public savePsubTrAskBondPsubSuccbidListResponse(int @int) {
            this.@int = @int;
        }
    }
}
