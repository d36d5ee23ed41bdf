namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    // Inferred: only its subclass NotxTrsacSchResultJVO (ns1.cs) survives, which calls RaisePropertyChanged;
    // no member of the base is named anywhere, so it carries none beyond the change notification.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotxTrsacSchResultJVO))]
    public abstract partial class jsonVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
