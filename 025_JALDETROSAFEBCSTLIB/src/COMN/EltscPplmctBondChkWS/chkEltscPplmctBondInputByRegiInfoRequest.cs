namespace JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="chkEltscPplmctBondInputByRegiInfo", WrapperNamespace="http://ws.cmm.comn.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class chkEltscPplmctBondInputByRegiInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", Order=0)]
        public EltscPplmctBondChkSchCondiVO EltscPplmctBondChkSchCondiVO;
        
        public chkEltscPplmctBondInputByRegiInfoRequest() {
        }
        
        public chkEltscPplmctBondInputByRegiInfoRequest(EltscPplmctBondChkSchCondiVO EltscPplmctBondChkSchCondiVO) {
            this.EltscPplmctBondChkSchCondiVO = EltscPplmctBondChkSchCondiVO;
        }
    }
}
