namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fixEdocReciBondRegiModf", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class fixEdocReciBondRegiModfRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("BondRegiProcStatMngtSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO;
        
        public fixEdocReciBondRegiModfRequest() {
        }
        
        public fixEdocReciBondRegiModfRequest(BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            this.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
        }
    }
}
