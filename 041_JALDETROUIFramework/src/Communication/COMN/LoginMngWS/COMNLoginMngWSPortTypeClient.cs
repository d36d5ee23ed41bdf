namespace JALDETRO.UIFramework.Communication.COMN.LoginMngWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNLoginMngWSPortTypeClient : System.ServiceModel.ClientBase<COMNLoginMngWSPortType>, COMNLoginMngWSPortType {
        
        public COMNLoginMngWSPortTypeClient() {
        }
        
        public COMNLoginMngWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNLoginMngWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNLoginMngWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNLoginMngWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginIdPwdResponse COMNLoginMngWSPortType.loginIdPwd(loginIdPwdRequest request) {
            return base.Channel.loginIdPwd(request);
        }
        
        public JALDETROLoginVO[] loginIdPwd(JALDETROLoginVO JALDETROLoginVO) {
            loginIdPwdRequest inValue = new loginIdPwdRequest();
            inValue.JALDETROLoginVO = JALDETROLoginVO;
            loginIdPwdResponse retVal = ((COMNLoginMngWSPortType)(this)).loginIdPwd(inValue);
            return retVal.JALDETROLoginVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginJALDETROCertiResponse COMNLoginMngWSPortType.loginJALDETROCerti(loginJALDETROCertiRequest request) {
            return base.Channel.loginJALDETROCerti(request);
        }
        
        public JALDETROLoginVO[] loginJALDETROCerti(JALDETROLoginVO JALDETROLoginVO) {
            loginJALDETROCertiRequest inValue = new loginJALDETROCertiRequest();
            inValue.JALDETROLoginVO = JALDETROLoginVO;
            loginJALDETROCertiResponse retVal = ((COMNLoginMngWSPortType)(this)).loginJALDETROCerti(inValue);
            return retVal.JALDETROLoginVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginGenCertiResponse COMNLoginMngWSPortType.loginGenCerti(loginGenCertiRequest request) {
            return base.Channel.loginGenCerti(request);
        }
        
        public JALDETROLoginVO[] loginGenCerti(JALDETROLoginVO JALDETROLoginVO) {
            loginGenCertiRequest inValue = new loginGenCertiRequest();
            inValue.JALDETROLoginVO = JALDETROLoginVO;
            loginGenCertiResponse retVal = ((COMNLoginMngWSPortType)(this)).loginGenCerti(inValue);
            return retVal.JALDETROLoginVO;
        }
    }
}
