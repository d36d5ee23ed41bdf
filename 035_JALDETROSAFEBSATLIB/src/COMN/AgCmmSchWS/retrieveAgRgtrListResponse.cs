namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAgRgtrListResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAgRgtrListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgRgtrListVO_RES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public AgRgtrListVO[] AgRgtrListVO_RES;
        
        public retrieveAgRgtrListResponse() {
        }
        
        public retrieveAgRgtrListResponse(AgRgtrListVO[] AgRgtrListVO_RES) {
            this.AgRgtrListVO_RES = AgRgtrListVO_RES;
        }
    }
}
