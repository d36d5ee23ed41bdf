namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService
{
    /// <summary>
    /// What GetFileInfo tells of a stored file: its size (-1 when there is no such file), whether it is
    /// kept encrypted ("true"/"false"), and, for an encrypted one, the folder and name of the decrypted
    /// copy the service makes for the download (removed afterwards with DeleteDecFile).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.upload.comn.cmn.safe.jaldetro/")]
    public partial class JALDETROMtomResVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string decryptFileNameField;
        
        private string encryptedField;
        
        private string filePathField;
        
        private long fileSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string decryptFileName {
            get {
                return this.decryptFileNameField;
            }
            set {
                this.decryptFileNameField = value;
                this.RaisePropertyChanged("decryptFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string encrypted {
            get {
                return this.encryptedField;
            }
            set {
                this.encryptedField = value;
                this.RaisePropertyChanged("encrypted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string filePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
                this.RaisePropertyChanged("filePath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
                this.RaisePropertyChanged("fileSize");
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
}
