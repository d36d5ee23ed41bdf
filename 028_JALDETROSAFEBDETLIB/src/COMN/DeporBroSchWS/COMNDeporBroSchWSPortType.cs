namespace JALDETRO.SAFE.BDE.TLIB.COMN.DeporBroSchWS
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.DeporBroSchWSPortType", Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName="COMN.DeporBroSchWS.COMNDeporBroSchWSPortType")]
    public interface COMNDeporBroSchWSPortType
    {
        
        /// <summary>
        /// 예탁결제원중개인 목록조회
        /// </summary>
        // CODEGEN: 파라미터 FncecoBroSchResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoBroSchResultVO")]
        retrieveDeporBroResponse retrieveDeporBro(retrieveDeporBroRequest request);
    }
}
