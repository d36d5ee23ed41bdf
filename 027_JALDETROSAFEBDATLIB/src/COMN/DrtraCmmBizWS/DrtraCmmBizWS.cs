namespace JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bda.safe.jaldetro/")]
    public class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bda.comn.cmm.vo")]
    public class DeptEmpSchCondiVO : abstractVO {
        
        private string deptnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string deptno {
            get {
                return this.deptnoField;
            }
            set {
                this.deptnoField = value;
                this.RaisePropertyChanged("deptno");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveDeptApprStaffResponse", WrapperNamespace="http://ws.cmm.comn.bda.safe.jaldetro/")]
    public class retrieveDeptApprStaffResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bda.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("JaldetroEmpInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JaldetroEmpInfoVO[] JaldetroEmpInfoVO;
        
        public retrieveDeptApprStaffResponse() {
        }
        
        public retrieveDeptApprStaffResponse(JaldetroEmpInfoVO[] JaldetroEmpInfoVO) {
            this.JaldetroEmpInfoVO = JaldetroEmpInfoVO;
        }
    }
}
