using System.ServiceModel;
using COMNCustBrCmmInfoSchWS = JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  public class COMNCustBrCmmInfoSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType>, COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType {

    public COMNCustBrCmmInfoSchWSPortTypeClient() {
    }

    public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName) :
        base(endpointConfigurationName) {
    }

    public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
        base(endpointConfigurationName, remoteAddress) {
    }

    public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
        base(endpointConfigurationName, remoteAddress) {
    }

    public COMNCustBrCmmInfoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveAcList(COMNCustBrCmmInfoSchWS.retrieveAcListRequest request) {
      return base.Channel.retrieveAcList(request);
    }

    public COMNCustBrCmmInfoSchWS.AcListSchResultVO[] retrieveAcList(COMNCustBrCmmInfoSchWS.AcListSchCondiVO AcListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveAcListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveAcListRequest();
      inValue.AcListSchCondiVO = AcListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveAcList(inValue);
      return retVal.AcListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveUserMenuListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuList(COMNCustBrCmmInfoSchWS.retrieveUserMenuListRequest request) {
      return base.Channel.retrieveUserMenuList(request);
    }

    public COMNCustBrCmmInfoSchWS.UserMenuListSchResultVO retrieveUserMenuList(COMNCustBrCmmInfoSchWS.UserMenuListSchCondiVO UserMenuListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveUserMenuListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveUserMenuListRequest();
      inValue.UserMenuListSchCondiVO = UserMenuListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveUserMenuListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuList(inValue);
      return retVal.UserMenuListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveStaffListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStaffList(COMNCustBrCmmInfoSchWS.retrieveStaffListRequest request) {
      return base.Channel.retrieveStaffList(request);
    }

    public COMNCustBrCmmInfoSchWS.StaffListSchResultVO[] retrieveStaffList(COMNCustBrCmmInfoSchWS.StaffListSchCondiVO StaffListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveStaffListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveStaffListRequest();
      inValue.StaffListSchCondiVO = StaffListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveStaffListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStaffList(inValue);
      return retVal.StaffListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveDeptListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDeptList(COMNCustBrCmmInfoSchWS.retrieveDeptListRequest request) {
      return base.Channel.retrieveDeptList(request);
    }

    public COMNCustBrCmmInfoSchWS.DeptListSchResultVO[] retrieveDeptList(COMNCustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveDeptListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveDeptListRequest();
      inValue.DeptListSchCondiVO = DeptListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveDeptListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDeptList(inValue);
      return retVal.DeptListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveDeptList2Response COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDeptList2(COMNCustBrCmmInfoSchWS.retrieveDeptList2Request request) {
      return base.Channel.retrieveDeptList2(request);
    }

    public COMNCustBrCmmInfoSchWS.DeptListSchResultVO[] retrieveDeptList2(COMNCustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveDeptList2Request inValue = new COMNCustBrCmmInfoSchWS.retrieveDeptList2Request();
      inValue.DeptListSchCondiVO = DeptListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveDeptList2Response retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDeptList2(inValue);
      return retVal.DeptListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveUserListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserList(COMNCustBrCmmInfoSchWS.retrieveUserListRequest request) {
      return base.Channel.retrieveUserList(request);
    }

    public COMNCustBrCmmInfoSchWS.UserListSchResultVO[] retrieveUserList(COMNCustBrCmmInfoSchWS.UserListSchCondiVO UserListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveUserListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveUserListRequest();
      inValue.UserListSchCondiVO = UserListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveUserListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserList(inValue);
      return retVal.UserListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveIndiCustResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveIndiCust(COMNCustBrCmmInfoSchWS.retrieveIndiCustRequest request) {
      return base.Channel.retrieveIndiCust(request);
    }

    public COMNCustBrCmmInfoSchWS.UserCustListSchResultVO[] retrieveIndiCust(COMNCustBrCmmInfoSchWS.UserCustListSchCondiVO UserCustListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveIndiCustRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveIndiCustRequest();
      inValue.UserCustListSchCondiVO = UserCustListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveIndiCustResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveIndiCust(inValue);
      return retVal.UserCustListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveIndiCustListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveIndiCustList(COMNCustBrCmmInfoSchWS.retrieveIndiCustListRequest request) {
      return base.Channel.retrieveIndiCustList(request);
    }

    public COMNCustBrCmmInfoSchWS.IndiCustListSchResultVO[] retrieveIndiCustList(COMNCustBrCmmInfoSchWS.IndiCustListSchCondiVO IndiCustListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveIndiCustListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveIndiCustListRequest();
      inValue.IndiCustListSchCondiVO = IndiCustListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveIndiCustListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveIndiCustList(inValue);
      return retVal.@return;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveCmmUbAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcList(COMNCustBrCmmInfoSchWS.retrieveCmmUbAcListRequest request) {
      return base.Channel.retrieveCmmUbAcList(request);
    }

    public COMNCustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] retrieveCmmUbAcList(COMNCustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveCmmUbAcListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveCmmUbAcListRequest();
      inValue.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveCmmUbAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcList(inValue);
      return retVal.CmmUbAcListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS._retrieveCmmUbAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType._retrieveCmmUbAcList(COMNCustBrCmmInfoSchWS._retrieveCmmUbAcListRequest request) {
      return base.Channel._retrieveCmmUbAcList(request);
    }

    public COMNCustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _retrieveCmmUbAcList(COMNCustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO) {
      COMNCustBrCmmInfoSchWS._retrieveCmmUbAcListRequest inValue = new COMNCustBrCmmInfoSchWS._retrieveCmmUbAcListRequest();
      inValue._CmmUbAcListSchCondiVO = _CmmUbAcListSchCondiVO;
      COMNCustBrCmmInfoSchWS._retrieveCmmUbAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this))._retrieveCmmUbAcList(inValue);
      return retVal._CmmUbAcListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveAcIdfiListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveAcIdfiList(COMNCustBrCmmInfoSchWS.retrieveAcIdfiListRequest request) {
      return base.Channel.retrieveAcIdfiList(request);
    }

    public COMNCustBrCmmInfoSchWS.AcIdfiListSchResultVO[] retrieveAcIdfiList(COMNCustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveAcIdfiListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveAcIdfiListRequest();
      inValue.AcIdfiNoSchCondiVO = AcIdfiNoSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveAcIdfiListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveAcIdfiList(inValue);
      return retVal.AcIdfiListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStaffListSchUbCustBr(COMNCustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrRequest request) {
      return base.Channel.retrieveStaffListSchUbCustBr(request);
    }

    public COMNCustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] retrieveStaffListSchUbCustBr(COMNCustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
      COMNCustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrRequest();
      inValue.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
      COMNCustBrCmmInfoSchWS.retrieveStaffListSchUbCustBrResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStaffListSchUbCustBr(inValue);
      return retVal.StaffListSchResultUbCustBrVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcByAcList(COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListRequest request) {
      return base.Channel.retrieveCmmUbSvcByAcList(request);
    }

    public COMNCustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] retrieveCmmUbSvcByAcList(COMNCustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListRequest();
      inValue.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcByAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcByAcList(inValue);
      return retVal.CmmUbSvcByAcListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcAcByAcList(COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest request) {
      return base.Channel.retrieveCmmUbSvcAcByAcList(request);
    }

    public COMNCustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(COMNCustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest();
      inValue.CmmUbSvcAcByAcListSchCondiVO = CmmUbSvcAcByAcListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcAcByAcList(inValue);
      return retVal.CmmUbSvcAcByAcListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveSvcRoleByAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveSvcRoleByAcList(COMNCustBrCmmInfoSchWS.retrieveSvcRoleByAcListRequest request) {
      return base.Channel.retrieveSvcRoleByAcList(request);
    }

    public COMNCustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] retrieveSvcRoleByAcList(COMNCustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveSvcRoleByAcListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveSvcRoleByAcListRequest();
      inValue.CmmUbSvcRoleByAcListSchCondiVO = CmmUbSvcRoleByAcListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveSvcRoleByAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSvcRoleByAcList(inValue);
      return retVal.CmmUbSvcRoleByAcListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveCustBrDeptListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCustBrDeptList(COMNCustBrCmmInfoSchWS.retrieveCustBrDeptListRequest request) {
      return base.Channel.retrieveCustBrDeptList(request);
    }

    public COMNCustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] retrieveCustBrDeptList(COMNCustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveCustBrDeptListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveCustBrDeptListRequest();
      inValue.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveCustBrDeptListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustBrDeptList(inValue);
      return retVal.CustBrDeptListSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveSvcRoleListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveSvcRoleList(COMNCustBrCmmInfoSchWS.retrieveSvcRoleListRequest request) {
      return base.Channel.retrieveSvcRoleList(request);
    }

    public COMNCustBrCmmInfoSchWS.SvcRoleVO[] retrieveSvcRoleList(COMNCustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO) {
      COMNCustBrCmmInfoSchWS.retrieveSvcRoleListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveSvcRoleListRequest();
      inValue.SvcRoleVO = SvcRoleVO;
      COMNCustBrCmmInfoSchWS.retrieveSvcRoleListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSvcRoleList(inValue);
      return retVal.SvcRoleVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcntbySvcRoleList(COMNCustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListRequest request) {
      return base.Channel.retrieveCmmUbAcntbySvcRoleList(request);
    }

    public COMNCustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] retrieveCmmUbAcntbySvcRoleList(COMNCustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
      COMNCustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListRequest();
      inValue.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
      COMNCustBrCmmInfoSchWS.retrieveCmmUbAcntbySvcRoleListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcntbySvcRoleList(inValue);
      return retVal.CmmUbAcntbySvcRoleListSchVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveUserMenuAuthResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuAuth(COMNCustBrCmmInfoSchWS.retrieveUserMenuAuthRequest request) {
      return base.Channel.retrieveUserMenuAuth(request);
    }

    public COMNCustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth(COMNCustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveUserMenuAuthRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveUserMenuAuthRequest();
      inValue.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveUserMenuAuthResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuAuth(inValue);
      return retVal.UserMenuAuthSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_1Response COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuAuth_1(COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_1Request request) {
      return base.Channel.retrieveUserMenuAuth_1(request);
    }

    public COMNCustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth_1(COMNCustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1) {
      COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_1Request inValue = new COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_1Request();
      inValue.UserMenuAuthSchCondiVO_1 = UserMenuAuthSchCondiVO_1;
      COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_1Response retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuAuth_1(inValue);
      return retVal.UserMenuAuthSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_webResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuAuth_web(COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_webRequest request) {
      return base.Channel.retrieveUserMenuAuth_web(request);
    }

    public COMNCustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth_web(COMNCustBrCmmInfoSchWS.UserMenuAuthSchCondi_WebVO UserMenuAuthSchCondi_WebVO) {
      COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_webRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_webRequest();
      inValue.UserMenuAuthSchCondi_WebVO = UserMenuAuthSchCondi_WebVO;
      COMNCustBrCmmInfoSchWS.retrieveUserMenuAuth_webResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuAuth_web(inValue);
      return retVal.UserMenuAuthSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS._retrieveUserMenuAuthResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType._retrieveUserMenuAuth(COMNCustBrCmmInfoSchWS._retrieveUserMenuAuthRequest request) {
      return base.Channel._retrieveUserMenuAuth(request);
    }

    public COMNCustBrCmmInfoSchWS.UserMenuAuthSchResultVO _retrieveUserMenuAuth(COMNCustBrCmmInfoSchWS.UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO) {
      COMNCustBrCmmInfoSchWS._retrieveUserMenuAuthRequest inValue = new COMNCustBrCmmInfoSchWS._retrieveUserMenuAuthRequest();
      inValue.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
      COMNCustBrCmmInfoSchWS._retrieveUserMenuAuthResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this))._retrieveUserMenuAuth(inValue);
      return retVal.UserMenuAuthSchResultVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleAcResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuSvcRoleAc(COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleAcRequest request) {
      return base.Channel.retrieveMenuSvcRoleAc(request);
    }

    public COMNCustBrCmmInfoSchWS.MenuSvcRoleAcVO[] retrieveMenuSvcRoleAc(COMNCustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleAcRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleAcRequest();
      inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleAcResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuSvcRoleAc(inValue);
      return retVal.MenuSvcRoleAcVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuSvcRoleGoods(COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsRequest request) {
      return base.Channel.retrieveMenuSvcRoleGoods(request);
    }

    public COMNCustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] retrieveMenuSvcRoleGoods(COMNCustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsRequest();
      inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveMenuSvcRoleGoodsResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuSvcRoleGoods(inValue);
      return retVal.MenuSvcRoleGoodsVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMenuDtailBizdivGoods(COMNCustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsRequest request) {
      return base.Channel.retrieveMenuDtailBizdivGoods(request);
    }

    public COMNCustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] retrieveMenuDtailBizdivGoods(COMNCustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsRequest();
      inValue.GoodsAcSchCondiVO = GoodsAcSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveMenuDtailBizdivGoodsResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMenuDtailBizdivGoods(inValue);
      return retVal.MenuDtailBizdivGoodsVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCustSvcRole_ByAcList(COMNCustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListRequest request) {
      return base.Channel.retrieveCustSvcRole_ByAcList(request);
    }

    public COMNCustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] retrieveCustSvcRole_ByAcList(COMNCustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcSchCondiVO CmmUbCustSvcRole_ByAcSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListRequest();
      inValue.CmmUbCustSvcRole_ByAcSchCondiVO = CmmUbCustSvcRole_ByAcSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveCustSvcRole_ByAcListResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCustSvcRole_ByAcList(inValue);
      return retVal.CmmUbCustSvcRole_ByAcVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveMngrUseYnResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveMngrUseYn(COMNCustBrCmmInfoSchWS.retrieveMngrUseYnRequest request) {
      return base.Channel.retrieveMngrUseYn(request);
    }

    public COMNCustBrCmmInfoSchWS.MngrUseYnVO retrieveMngrUseYn(COMNCustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveMngrUseYnRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveMngrUseYnRequest();
      inValue.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveMngrUseYnResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveMngrUseYn(inValue);
      return retVal.MngrUseYnVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStimeUseImpossRoleGroupNo(COMNCustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest request) {
      return base.Channel.retrieveStimeUseImpossRoleGroupNo(request);
    }

    public COMNCustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] retrieveStimeUseImpossRoleGroupNo(COMNCustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest();
      inValue.StimeUseImpossRoleGroupNoSchCondiVO = StimeUseImpossRoleGroupNoSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStimeUseImpossRoleGroupNo(inValue);
      return retVal.StimeUseImpossRoleGroupNoVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.updateUserLoginoutResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.updateUserLoginout(COMNCustBrCmmInfoSchWS.updateUserLoginoutRequest request) {
      return base.Channel.updateUserLoginout(request);
    }

    public int updateUserLoginout(COMNCustBrCmmInfoSchWS.UserLoginoutVO UserLoginoutVO) {
      COMNCustBrCmmInfoSchWS.updateUserLoginoutRequest inValue = new COMNCustBrCmmInfoSchWS.updateUserLoginoutRequest();
      inValue.UserLoginoutVO = UserLoginoutVO;
      COMNCustBrCmmInfoSchWS.updateUserLoginoutResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).updateUserLoginout(inValue);
      return retVal.@int;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveSchXuseYnResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveSchXuseYn(COMNCustBrCmmInfoSchWS.retrieveSchXuseYnRequest request) {
      return base.Channel.retrieveSchXuseYn(request);
    }

    public COMNCustBrCmmInfoSchWS.SchXuseYnVO retrieveSchXuseYn(COMNCustBrCmmInfoSchWS.SchXuseYnCondiVO SchXuseYnCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveSchXuseYnRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveSchXuseYnRequest();
      inValue.SchXuseYnCondiVO = SchXuseYnCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveSchXuseYnResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveSchXuseYn(inValue);
      return retVal.SchXuseYnVO;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    COMNCustBrCmmInfoSchWS.retrieveDtailBizDivKacdResponse COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDtailBizDivKacd(COMNCustBrCmmInfoSchWS.retrieveDtailBizDivKacdRequest request) {
      return base.Channel.retrieveDtailBizDivKacd(request);
    }

    public COMNCustBrCmmInfoSchWS.DtailBizDivKacdVO retrieveDtailBizDivKacd(COMNCustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
      COMNCustBrCmmInfoSchWS.retrieveDtailBizDivKacdRequest inValue = new COMNCustBrCmmInfoSchWS.retrieveDtailBizDivKacdRequest();
      inValue.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
      COMNCustBrCmmInfoSchWS.retrieveDtailBizDivKacdResponse retVal = ((COMNCustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDtailBizDivKacd(inValue);
      return retVal.DtailBizDivKacdVO;
    }
  }
}
