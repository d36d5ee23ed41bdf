namespace JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.MngtCorpSchWSPortType", Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName="COMN.MngtCorpSchWS.COMNMngtCorpSchWSPortType")]
    public interface COMNMngtCorpSchWSPortType
    {
        
        /// <summary>
        /// 관리회사 목록조회
        /// </summary>
        // CODEGEN: 파라미터 MngtCorpSchResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MngtCorpSchResultVO")]
        retrieveMngtCorpResponse retrieveMngtCorp(retrieveMngtCorpRequest request);
    }
}
