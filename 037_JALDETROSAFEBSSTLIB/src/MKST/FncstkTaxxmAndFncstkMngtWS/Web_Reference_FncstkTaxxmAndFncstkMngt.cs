namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/")]
    public partial class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;

        /// <remarks/>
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

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.mkst.martSetlBr.vo")]
    public partial class FncstkVO : abstractVO {
        
        private string fncrNmField;
        
        private decimal fncstkFirstQtyField;
        
        private bool fncstkFirstQtyFieldSpecified;
        
        private decimal fncstkRemqField;
        
        private bool fncstkRemqFieldSpecified;
        
        private string isinField;
        
        private string lastModfDttmField;
        
        private string lastModfrNoField;
        
        private string notxLrateTaxaRacdField;
        
        private string notxLrateTaxaRacdNmField;
        
        private int repNoField;
        
        private string secnNmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string fncrNm {
            get {
                return this.fncrNmField;
            }
            set {
                this.fncrNmField = value;
                this.RaisePropertyChanged("fncrNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public decimal fncstkFirstQty {
            get {
                return this.fncstkFirstQtyField;
            }
            set {
                this.fncstkFirstQtyField = value;
                this.RaisePropertyChanged("fncstkFirstQty");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fncstkFirstQtySpecified {
            get {
                return this.fncstkFirstQtyFieldSpecified;
            }
            set {
                this.fncstkFirstQtyFieldSpecified = value;
                this.RaisePropertyChanged("fncstkFirstQtySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal fncstkRemq {
            get {
                return this.fncstkRemqField;
            }
            set {
                this.fncstkRemqField = value;
                this.RaisePropertyChanged("fncstkRemq");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fncstkRemqSpecified {
            get {
                return this.fncstkRemqFieldSpecified;
            }
            set {
                this.fncstkRemqFieldSpecified = value;
                this.RaisePropertyChanged("fncstkRemqSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                this.RaisePropertyChanged("lastModfDttm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                this.RaisePropertyChanged("lastModfrNo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string notxLrateTaxaRacd {
            get {
                return this.notxLrateTaxaRacdField;
            }
            set {
                this.notxLrateTaxaRacdField = value;
                this.RaisePropertyChanged("notxLrateTaxaRacd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string notxLrateTaxaRacdNm {
            get {
                return this.notxLrateTaxaRacdNmField;
            }
            set {
                this.notxLrateTaxaRacdNmField = value;
                this.RaisePropertyChanged("notxLrateTaxaRacdNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public int repNo {
            get {
                return this.repNoField;
            }
            set {
                this.repNoField = value;
                this.RaisePropertyChanged("repNo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string secnNm {
            get {
                return this.secnNmField;
            }
            set {
                this.secnNmField = value;
                this.RaisePropertyChanged("secnNm");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.mkst.martSetlBr.vo")]
    public partial class TaxxmObjRegiDetailsSchResultVO : abstractVO {
        
        private FncstkVO[] fncstkVOField;
        
        private NotxTrsacDetailVO[] notxTrsacDetailVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fncstkVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public FncstkVO[] fncstkVO {
            get {
                return this.fncstkVOField;
            }
            set {
                this.fncstkVOField = value;
                this.RaisePropertyChanged("fncstkVO");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notxTrsacDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public NotxTrsacDetailVO[] notxTrsacDetailVO {
            get {
                return this.notxTrsacDetailVOField;
            }
            set {
                this.notxTrsacDetailVOField = value;
                this.RaisePropertyChanged("notxTrsacDetailVO");
            }
        }
    }
}
