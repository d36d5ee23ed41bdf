namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.DepoScrCmmWSPortType", Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName="COMN.DepoScrCmmWS.COMNDepoScrCmmWSPortType")]
    public interface COMNDepoScrCmmWSPortType
    {
        
        /// <summary>
        /// eBOND에서 사용하는 인터페이스 메소드 - (기본리스트(mainSch), 담보리스트(colatSch) 조회)
        /// </summary>
        // CODEGEN: 파라미터 AcVerfResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcVerfResultVO")]
        requestAcVerfResponse requestAcVerf(requestAcVerfRequest request);
        
        /// <summary>
        /// 유가증권 검증에 사용하는 인터페이스 메소드 - (검증인터페이스(Secn_verfInf) - C99)
        /// </summary>
        // CODEGEN: 파라미터 SecnVerfInfoVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="SecnVerfInfoVO")]
        requestSecnVerfResponse requestSecnVerf(requestSecnVerfRequest request);
        
        /// <summary>
        /// 전산펀드코드검증에 사용하는 인터페이스 메소드 - (F20)
        /// </summary>
        // CODEGEN: 파라미터 FundCdVerfResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="FundCdVerfResultVO")]
        validateFundCdResponse validateFundCd(validateFundCdRequest request);
        
        /// <summary>
        /// 고객번호별자금코드조회에 사용하는 인터페이스 메소드- (F28)
        /// </summary>
        // CODEGEN: 파라미터 FundCdVerfResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="FundCdVerfResultVO")]
        validateFundCustNoResponse validateFundCustNo(validateFundCustNoRequest request);
        
        /// <summary>
        /// 원장잔액리스트 조회 WS (내담보자잔액1)
        /// </summary>
        // CODEGEN: 파라미터 DeporAcbookRemSumVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeporAcbookRemSumVO")]
        requestDeporAcbookRemSchResponse requestDeporAcbookRemSch(requestDeporAcbookRemSchRequest request);
        
        /// <summary>
        /// 외화 외국인투자일반계정잔액조회에 사용하는 인터페이스 메소드 - (F27)
        /// </summary>
        // CODEGEN: 파라미터 FundLdgrRemSumVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundLdgrRemSumVO")]
        requestFundLdgrRemResponse requestFundLdgrRem(requestFundLdgrRemRequest request);
        
        /// <summary>
        /// 유가증권관리대장번호검증에 사용하는 인터페이스 메소드
        /// </summary>
        // CODEGEN: 파라미터 SecRsnumVerfResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecRsnumVerfResultVO")]
        requestSecRsnumVerfResponse requestSecRsnumVerf(requestSecRsnumVerfRequest request);
        
        /// <summary>
        /// 예탁유가증권 수탁정보조회(징구증권번호로 검색)
        /// </summary>
        // CODEGEN: 파라미터 CommPlgerDetailsVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CommPlgerDetailsVO")]
        retrieveCommPlgerDetailsResponse retrieveCommPlgerDetails(retrieveCommPlgerDetailsRequest request);
        
        /// <summary>
        /// 유가증권 관리대장 상세정보 조회 (잔고조회)
        /// </summary>
        // CODEGEN: 파라미터 PplcmtBondHoldTrUnitQtaVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PplcmtBondHoldTrUnitQtaVO")]
        retrievePpbondTrUnitListResponse retrievePpbondTrUnitList(retrievePpbondTrUnitListRequest request);
        
        /// <summary>
        /// 전자화 여부 검증에 사용하는 인터페이스 메소드
        /// </summary>
        // CODEGEN: 파라미터 SecnEltscConvVerfResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnEltscConvVerfResultVO")]
        requestSecnEltscConvVerfResponse requestSecnEltscConvVerf(requestSecnEltscConvVerfRequest request);
        
        /// <summary>
        /// SAFE담보코드조회
        /// </summary>
        // CODEGEN: 파라미터 SafeTpcdSchResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SafeTpcdSchResultVO")]
        retrieveSafeTpcdListResponse retrieveSafeTpcdList(retrieveSafeTpcdListRequest request);
        
        /// <summary>
        /// 금종류목록조회(내자,외자,전 종류)
        /// </summary>
        // CODEGEN: 파라미터 GoldBrndSchResultVO을(를) 사용하는 메시지 계약이 생성되었습니다(작업에 래퍼 이름이 없음).
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GoldBrndSchResultVO")]
        retrieveGoldBrndListResponse retrieveGoldBrndList(retrieveGoldBrndListRequest request);
    }
}
