namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePartrGoldMmStatResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePartrGoldMmStatResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartrGoldMmStatStatsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public PartrGoldMmStatStatsVO[] PartrGoldMmStatStatsVO;
        
        public retrievePartrGoldMmStatResponse() {
        }
        
        public retrievePartrGoldMmStatResponse(PartrGoldMmStatStatsVO[] PartrGoldMmStatStatsVO) {
            this.PartrGoldMmStatStatsVO = PartrGoldMmStatStatsVO;
        }
    }
}
