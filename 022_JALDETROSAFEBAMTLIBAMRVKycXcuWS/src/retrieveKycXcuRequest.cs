namespace JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveKycXcu", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveKycXcuRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        public KycXcuVO KycXcuVO;
        
        public retrieveKycXcuRequest() {
        }
        
        public retrieveKycXcuRequest(KycXcuVO KycXcuVO) {
            this.KycXcuVO = KycXcuVO;
        }
    }
}
