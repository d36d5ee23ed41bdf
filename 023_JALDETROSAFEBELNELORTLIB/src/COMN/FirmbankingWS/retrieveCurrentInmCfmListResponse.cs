namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCurrentInmCfmListResponse", WrapperNamespace="http://ws.firmBanking.comn.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCurrentInmCfmListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.firmBanking.comn.belnelor.safe.jaldetro/", Order=0)]
        public CurrentSaveInmCfmSchResultVO CurrentSaveInmCfmSchResultVO;
        
        public retrieveCurrentInmCfmListResponse() {
        }
        
        public retrieveCurrentInmCfmListResponse(CurrentSaveInmCfmSchResultVO CurrentSaveInmCfmSchResultVO) {
            this.CurrentSaveInmCfmSchResultVO = CurrentSaveInmCfmSchResultVO;
        }
    }
}
