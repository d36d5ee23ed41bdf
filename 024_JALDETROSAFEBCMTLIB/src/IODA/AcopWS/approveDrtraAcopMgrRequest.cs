namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="approveDrtraAcopMgr", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class approveDrtraAcopMgrRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopDrtraInfoVO AcopDrtraInfoVO;
        
        public approveDrtraAcopMgrRequest() {
        }
        
        public approveDrtraAcopMgrRequest(AcopDrtraInfoVO AcopDrtraInfoVO) {
            this.AcopDrtraInfoVO = AcopDrtraInfoVO;
        }
    }
}
