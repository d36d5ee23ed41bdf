namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUnitBizTypeListResponse", WrapperNamespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUnitBizTypeListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnitBizTypeVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", Order=0)]
        public UnitBizTypeVO[] UnitBizTypeVO;
        
        public retrieveUnitBizTypeListResponse() {
        }
        
        public retrieveUnitBizTypeListResponse(UnitBizTypeVO[] UnitBizTypeVO) {
            this.UnitBizTypeVO = UnitBizTypeVO;
        }
    }
}
