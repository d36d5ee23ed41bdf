namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="SYVOTO.PrgmMenuMngtWSPortType", Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", ConfigurationName="SYVOTO.PrgmMenuMngtWS.SYVOTOPrgmMenuMngtWSPortType")]
    public interface SYVOTOPrgmMenuMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmListSchUbSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListResponse retrievePrgmList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuResponse moveUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.moveUserMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptResponse updatePrgmSupaDept(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmSupaDeptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListResponse retrievePrgmBatSaveResultList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmBatSaveResultListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuAndLnkBizSvcVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListResponse retrieveMenuBatSaveResultList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuBatSaveResultListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListResponse retrievePrgmRegiInfoList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListResponse savePrgmRegiInfoList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuAndLnkBizSvcVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListResponse saveUserMenuAndLnkBizSvcList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserMenuAndLnkBizSvcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CondiByPrgmListSchUbSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListResponse retrievePrgmDetailList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CondiByPrgmListSchUbSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByResponse retrievePrgmListCondiBy(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmListCondiByRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoResponse savePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.savePrgmRegiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoResponse retrievePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmRegiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoResponse deletePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deletePrgmRegiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoResponse updatePrgmRegiInfo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updatePrgmRegiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuResponse registUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.registUserMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuResponse updateUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.updateUserMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuResponse deleteUserMenu(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteUserMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuTreeVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeResponse retrieveUserMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuTreeVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeResponse retrieveDeptMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuTreeVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmResponse retrieveDeptMenuPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDeptMenuPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuTreeVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmResponse retrieveSubMenuPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSubMenuPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuTreeVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeResponse retrieveDtailBizdivMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivMenuTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuTreeVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeResponse retrieveSvcRoleMenuTree(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveSvcRoleMenuTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmResponse saveBizSvcByPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveBizSvcByPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizSvcByPrgmSavedUbSavedCondiVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmResponse retrieveBizSvcByPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizSvcByPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmResponse retrieveDtailBizdivKacdPrgm(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveDtailBizdivKacdPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizdivVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListResponse retrieveBizdivList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveBizdivListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserByMenuMngtSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtResponse retrieveUserByMenuMngt(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserByMenuMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtResponse saveUserByMenuMngt(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveUserByMenuMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoResponse retrievePrgmShotNo(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrievePrgmShotNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAcAuthBySvcResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcResponse retrieveUserAcAuthBySvc(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserAcAuthBySvcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserSvcAuthByAcResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcResponse retrieveUserSvcAuthByAc(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserSvcAuthByAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMenuAuthResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthResponse retrieveUserMenuAuth(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveUserMenuAuthRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserSvcAuthByAcResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListResponse retrieveExtUserSvcRoleList(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveExtUserSvcRoleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserSvcAuthByAcResultVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataResponse retrieveMenuAltLogData(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.retrieveMenuAltLogDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqResponse saveMenuAltLogDataOrMgrAprvRq(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.saveMenuAltLogDataOrMgrAprvRqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataResponse deleteMenuAltLogData(JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS.deleteMenuAltLogDataRequest request);
    }
}
