namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAgRgtrInfoResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAgRgtrInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubsAndForfProcDetailsVO_RES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public SubsAndForfProcDetailsVO[] SubsAndForfProcDetailsVO_RES;
        
        public retrieveAgRgtrInfoResponse() {
        }
        
        public retrieveAgRgtrInfoResponse(SubsAndForfProcDetailsVO[] SubsAndForfProcDetailsVO_RES) {
            this.SubsAndForfProcDetailsVO_RES = SubsAndForfProcDetailsVO_RES;
        }
    }
}
