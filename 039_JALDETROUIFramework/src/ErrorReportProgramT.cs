/*
 * Holds one error-report program entry (a display name, an icon path and an ErrorReportType) as a
 * settings object that XmlSerializer and DataContractSerializer can both read and write, with all
 * three values as XML attributes. The three data setters act only on a real change. On a change
 * they call OnPropertyChanged, which sets the shared isDirty flag and raises PropertyChanged, and
 * SetDirty(false) clears the flag again. SetValue and GetValue reach the same values by the names
 * held in the nested Field class.
 */
namespace JALDETRO.UIFramework
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsNullable=true lets a null root be written as an xsi:nil element, and
    /// ExpandableObjectConverter lets a property grid expand the object into its properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="ErrorReportProgramT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="ErrorReportProgramT")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ErrorReportProgramT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    [System.SerializableAttribute()]
    public class ErrorReportProgramT : IErrorReportProgramT, System.ComponentModel.INotifyPropertyChanged, IDataErrorInfo
    {
        
        #region IsDirty
        /// <summary>
        /// Stays false after either constructor and is reset only through SetDirty.
        /// </summary>
        bool isDirty = false;
        public bool IsDirty { get { return isDirty; } }
        public void SetDirty(bool dirty) { isDirty = dirty; }
        #endregion

        private string errorDisplayName;
        private string erorrIconPath;
        private ErrorReportType errorReportType;
        private bool errorReportTypeSpecified;

        #region Constructors
        public ErrorReportProgramT ()
        {
        }
        
        /// <summary>
        /// Writes the fields directly rather than through the setters, so no event is raised,
        /// IsDirty stays false and the Specified flag is exactly the value passed.
        /// </summary>
        public ErrorReportProgramT(global::System.String errorDisplayName, global::System.String erorrIconPath, global::JALDETRO.UIFramework.ErrorReportType errorReportType, System.Boolean errorReportTypeSpecified)
        {
            this.errorDisplayName = errorDisplayName;
            this.erorrIconPath = erorrIconPath;
            this.errorReportType = errorReportType;
            this.errorReportTypeSpecified = errorReportTypeSpecified;
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// targetObject must be an ErrorReportProgramT, or the as-cast gives null and the first
        /// assignment throws NullReferenceException. Values go through the target's setters, so the
        /// target raises PropertyChanged and turns dirty for each value that differs. Its Specified
        /// flag becomes true only if its ErrorReportType differed.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            ErrorReportProgramT obj = targetObject as ErrorReportProgramT;

            obj.ErrorDisplayName = errorDisplayName;
            obj.ErorrIconPath = erorrIconPath;
            obj.ErrorReportType = errorReportType;

        }

        #endregion

        #region Clear

        /// <summary>
        /// Runs through the setters, so each value that actually changes raises PropertyChanged and
        /// marks the object dirty. If ErrorReportType was not already Camera,
        /// ErrorReportTypeSpecified turns true as well.
        /// </summary>
        public virtual void Clear()
        {

            ErrorDisplayName = null;

            ErorrIconPath = null;


            this.ErrorReportType = global::JALDETRO.UIFramework.ErrorReportType.Camera;

        }

        #endregion

        #region SetValue

        /// <summary>
        /// Unknown names are ignored. A wrongly typed value throws InvalidCastException, and null
        /// for ErrorReportType throws NullReferenceException on unboxing, while null is accepted
        /// for the two strings.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue)
        {

            switch (propertyName)
            {
                case "ErrorDisplayName":
                    ErrorDisplayName = (string)(propertyValue);
                    break;
                case "ErorrIconPath":
                    ErorrIconPath = (string)(propertyValue);
                    break;
                case "ErrorReportType":
                    this.ErrorReportType = (global::JALDETRO.UIFramework.ErrorReportType)(propertyValue);
                    break;
            }

        }

        #endregion

        #region GetValue

        /// <summary>
        /// Returns null for an unknown name, which looks the same to a caller as a null string
        /// value; ErrorReportType comes back boxed.
        /// </summary>
        public virtual object GetValue(string propertyName)
        {

            switch (propertyName)
            {
                case "ErrorDisplayName":
                    return errorDisplayName;
                case "ErorrIconPath":
                    return erorrIconPath;
                case "ErrorReportType":
                    return errorReportType;
            }

            return null;
        }
        #endregion

        #region Equals

        /// <summary>
        /// The Specified flag and IsDirty take no part, so two objects that differ only there are
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            ErrorReportProgramT other = obj as ErrorReportProgramT;
            if (other == null)
            {
                return false;
            }

            return ((errorDisplayName == other.ErrorDisplayName) && (erorrIconPath == other.ErorrIconPath) && (errorReportType == other.ErrorReportType));
        }
        #endregion

        #region GetHashCode

        /// <summary>
        /// Sums the hashes, skipping null strings, and overflow wraps in the default unchecked
        /// context. Swapping the name and the icon path gives the same sum, while Equals still
        /// tells those two objects apart.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;
            if (errorDisplayName != null)
                ret += errorDisplayName.GetHashCode();
            if (erorrIconPath != null)
                ret += erorrIconPath.GetHashCode();
            
                ret += errorReportType.GetHashCode();
            return ret;
        }
        #endregion
        #region Fields
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ErrorDisplayName")]
        public string ErrorDisplayName
        {
            get
            {
                return this.errorDisplayName;
            }
            set
            {
                    if (this.errorDisplayName != value)
                    {
                        this.errorDisplayName = value;
                        OnPropertyChanged("ErrorDisplayName");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ErorrIconPath")]
        public string ErorrIconPath
        {
            get
            {
                return this.erorrIconPath;
            }
            set
            {
                    if (this.erorrIconPath != value)
                    {
                        this.erorrIconPath = value;
                        OnPropertyChanged("ErorrIconPath");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ErrorReportType")]
        public ErrorReportType ErrorReportType
        {
            get
            {
                return this.errorReportType;
            }
            set
            {
                    // Any real change also sets errorReportTypeSpecified, so a value assigned in
                    // code is written to XML even if the flag was false before.
                    if (!this.errorReportType.Equals(value))
                    {
                        this.errorReportType = value;
                        this.errorReportTypeSpecified = true;
                        OnPropertyChanged("ErrorReportType");
                    }
            }
        }
        
        /// <summary>
        /// XmlSerializer writes the ErrorReportType attribute only while this is true and sets it
        /// when it reads that attribute. The setter raises no event and leaves IsDirty alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorReportTypeSpecified
        {
            get
            {
                return this.errorReportTypeSpecified;
            }
            set
            {
                    if (this.errorReportTypeSpecified != value)
                    {
                        this.errorReportTypeSpecified = value;
                    }
            }
        }
        #endregion

        #region Property Changed

        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// With skipDirty true the event is raised without marking the object dirty. Every setter
        /// goes through the one-argument overload, which passes false.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
        {
            if (!skipDirty)
            {
                isDirty = true;
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Field
        /// <summary>
        /// Keys matching the SetValue and GetValue cases; FieldArray holds them in declaration
        /// order.
        /// </summary>
        public class Field
        {
            public const string ErrorDisplayName = "ErrorDisplayName";
            public const string ErorrIconPath = "ErorrIconPath";
            public const string ErrorReportType = "ErrorReportType";
            public Field(){}

            public static string[] FieldArray =
            {
                ErrorDisplayName,
                ErorrIconPath,
                ErrorReportType,
            };
        }
        #endregion

        #region DataError
        public virtual string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Every column name, listed or not, yields null, as does Error, so bound views see no
        /// validation errors.
        /// </summary>
        public virtual string this[string columnName]
        {
            get {
                string ret = null;
                switch (columnName)
                {
                    case "ErrorDisplayName":
                    break;
                    case "ErorrIconPath":
                    break;
                    case "ErrorReportType":
                    break;
                }
                return ret;
            }
        }
        #endregion
    }
}
