namespace JALDETRO.SAFE.BCI.TLIB.FLED.EltscBondChkWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public EltscPplcmtBondAcnttrLimitChkSchResultVO EltscPplcmtBondAcnttrLimitChkSchResultVO;
        
        public retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse() {
        }
        
        public retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse(EltscPplcmtBondAcnttrLimitChkSchResultVO EltscPplcmtBondAcnttrLimitChkSchResultVO) {
            this.EltscPplcmtBondAcnttrLimitChkSchResultVO = EltscPplcmtBondAcnttrLimitChkSchResultVO;
        }
    }
}
