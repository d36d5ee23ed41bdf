namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTallavikRemResponse", WrapperNamespace="http://ws.firmBanking.comn.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTallavikRemResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManualTrmonyDatsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.firmBanking.comn.belnelor.safe.jaldetro/", Order=0)]
        public ManualTrmonyDatsVO[] ManualTrmonyDatsVO;
        
        public retrieveTallavikRemResponse() {
        }
        
        public retrieveTallavikRemResponse(ManualTrmonyDatsVO[] ManualTrmonyDatsVO) {
            this.ManualTrmonyDatsVO = ManualTrmonyDatsVO;
        }
    }
}
