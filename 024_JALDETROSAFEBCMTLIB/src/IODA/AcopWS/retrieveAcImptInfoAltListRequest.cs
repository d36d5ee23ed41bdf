namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcImptInfoAltList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcImptInfoAltListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcImptAltDetailsSchCondiVO AcImptAltDetailsSchCondiVO;
        
        public retrieveAcImptInfoAltListRequest() {
        }
        
        public retrieveAcImptInfoAltListRequest(AcImptAltDetailsSchCondiVO AcImptAltDetailsSchCondiVO) {
            this.AcImptAltDetailsSchCondiVO = AcImptAltDetailsSchCondiVO;
        }
    }
}
