using System;
using System.ServiceModel;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS {
    /// <summary>
    /// ColmnyStatSchCondiVO
    /// 
    /// 징수관리현황 조회조건 VO
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.fees.incfeeRcvp.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ColmnyStatSchCondiVO : abstractVO {
        
        private string colmnyInmDtFromField;
        
        private string colmnyInmDtToField;
        
        private int colmnySetaTypeField;
        
        private string custnoField;
        
        private string jaldetroAfundAcBizTpcdField;
        
        private int objSchTypeField;
        
        private int objSchValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string colmnyInmDtFrom {
            get {
                return this.colmnyInmDtFromField;
            }
            set {
                this.colmnyInmDtFromField = value;
                this.RaisePropertyChanged("colmnyInmDtFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string colmnyInmDtTo {
            get {
                return this.colmnyInmDtToField;
            }
            set {
                this.colmnyInmDtToField = value;
                this.RaisePropertyChanged("colmnyInmDtTo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int colmnySetaType {
            get {
                return this.colmnySetaTypeField;
            }
            set {
                this.colmnySetaTypeField = value;
                this.RaisePropertyChanged("colmnySetaType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string jaldetroAfundAcBizTpcd {
            get {
                return this.jaldetroAfundAcBizTpcdField;
            }
            set {
                this.jaldetroAfundAcBizTpcdField = value;
                this.RaisePropertyChanged("jaldetroAfundAcBizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public int objSchType {
            get {
                return this.objSchTypeField;
            }
            set {
                this.objSchTypeField = value;
                this.RaisePropertyChanged("objSchType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int objSchValue {
            get {
                return this.objSchValueField;
            }
            set {
                this.objSchValueField = value;
                this.RaisePropertyChanged("objSchValue");
            }
        }
    }
}
