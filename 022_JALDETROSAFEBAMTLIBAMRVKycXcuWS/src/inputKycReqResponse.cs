namespace JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="inputKycReqResponse", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/", IsWrapped=true)]
    public partial class inputKycReqResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        public KycXcuResultVO KycXcuResultVO;
        
        public inputKycReqResponse() {
        }
        
        public inputKycReqResponse(KycXcuResultVO KycXcuResultVO) {
            this.KycXcuResultVO = KycXcuResultVO;
        }
    }
}
