namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizRlOrgNmResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizRlOrgNmResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RelcoInqiCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public RelcoInqiCondiVO[] RelcoInqiCondiVO;
        
        public retrieveIntlBizRlOrgNmResponse() {
        }
        
        public retrieveIntlBizRlOrgNmResponse(RelcoInqiCondiVO[] RelcoInqiCondiVO) {
            this.RelcoInqiCondiVO = RelcoInqiCondiVO;
        }
    }
}
