using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.1026")]
    [XmlType(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public class IssuAgAcDeleteCondiVO : abstractVO
    {
        private string ofsfundLinkOrgTpcdField;
        private string userTypeField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ofsfundLinkOrgTpcd
        {
            get
            {
                return this.ofsfundLinkOrgTpcdField;
            }
            set
            {
                this.ofsfundLinkOrgTpcdField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string userType
        {
            get
            {
                return this.userTypeField;
            }
            set
            {
                this.userTypeField = value;
                base.RaisePropertyChanged("userType");
            }
        }
    }
}
