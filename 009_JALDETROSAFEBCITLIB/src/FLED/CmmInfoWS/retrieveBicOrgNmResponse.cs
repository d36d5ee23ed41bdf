namespace JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBicOrgNmResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBicOrgNmResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BicOrgNmSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public BicOrgNmSchResultVO[] BicOrgNmSchResultVO;
        
        public retrieveBicOrgNmResponse() {
        }
        
        public retrieveBicOrgNmResponse(BicOrgNmSchResultVO[] BicOrgNmSchResultVO) {
            this.BicOrgNmSchResultVO = BicOrgNmSchResultVO;
        }
    }
}
