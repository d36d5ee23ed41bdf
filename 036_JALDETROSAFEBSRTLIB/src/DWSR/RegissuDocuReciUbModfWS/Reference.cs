namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbModfWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="DWSR.RegissuDocuReciUbModfWSPortType", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", ConfigurationName="DWSR.RegissuDocuReciUbModfWS.DWSRRegissuDocuReciUbModfWSPortType")]
    public interface DWSRRegissuDocuReciUbModfWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        registBondSecnInfoAltObjCondiResponse registBondSecnInfoAltObjCondi(registBondSecnInfoAltObjCondiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondSecnInfoAltObjCondiVO")]
        retrieveBondSecnInfoAltObjCondiResponse retrieveBondSecnInfoAltObjCondi(retrieveBondSecnInfoAltObjCondiRequest request);
    }
#if UNTYPED_WRAPPER_COPY

    /// <summary>
    /// registBondSecnInfoAltObjCondi의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Runtime.Serialization.DataContractAttribute(Name="registBondSecnInfoAltObjCondiRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class registBondSecnInfoAltObjCondiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public registBondSecnInfoAltObjCondiRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Runtime.Serialization.DataContractAttribute(Name="registBondSecnInfoAltObjCondiResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class registBondSecnInfoAltObjCondiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public registBondSecnInfoAltObjCondiResponse() {
        }
    }

    /// <summary>
    /// retrieveBondSecnInfoAltObjCondi의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondSecnInfoAltObjCondiRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondSecnInfoAltObjCondiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondSecnInfoAltObjCondiRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondSecnInfoAltObjCondiResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondSecnInfoAltObjCondiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondSecnInfoAltObjCondiVO", Namespace="", Order=0)]
        public object BondSecnInfoAltObjCondiVO;
        
        public retrieveBondSecnInfoAltObjCondiResponse() {
        }
    }
#endif
}
