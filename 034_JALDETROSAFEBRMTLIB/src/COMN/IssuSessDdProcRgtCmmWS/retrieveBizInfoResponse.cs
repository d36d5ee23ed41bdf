namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizInfoResponse", WrapperNamespace="http://ws.cmm.comn.brm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.brm.safe.jaldetro/", Order=0)]
        public BrmBizInfoVO BrmBizInfoVO;
        
        public retrieveBizInfoResponse() {
        }
        
        public retrieveBizInfoResponse(BrmBizInfoVO BrmBizInfoVO) {
            this.BrmBizInfoVO = BrmBizInfoVO;
        }
    }
}
