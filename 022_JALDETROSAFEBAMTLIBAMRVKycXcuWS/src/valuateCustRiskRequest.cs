// Rebuilt: no surviving piece names this message's body; it carries the VO of the operation's subject, as the
// surviving messages of this service do (saveAddInfo, retrieveKycObjDetailsCallout, the responses' VOs).
namespace JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valuateCustRisk", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/", IsWrapped=true)]
    public partial class valuateCustRiskRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        public KycWlCompareVO KycWlCompareVO;
        
        public valuateCustRiskRequest() {
        }
        
        public valuateCustRiskRequest(KycWlCompareVO KycWlCompareVO) {
            this.KycWlCompareVO = KycWlCompareVO;
        }
    }
}
