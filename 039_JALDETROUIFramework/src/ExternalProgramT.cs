/*
 * Describes one external program entry by its display name, program path and icon path, which
 * XmlSerializer (as attributes) and DataContractSerializer can both read and write. Each setter
 * compares with !=, which compares string content, and only on a change calls OnPropertyChanged.
 * That call marks the object dirty and raises PropertyChanged. SetValue and GetValue, Clear,
 * ShallowCopy and the Equals/GetHashCode pair all cover exactly these three strings.
 */
namespace JALDETRO.UIFramework
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsNullable=true lets a null root be serialized as an xsi:nil element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="ExternalProgramT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="ExternalProgramT")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ExternalProgramT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    [System.SerializableAttribute()]
    public class ExternalProgramT : IExternalProgramT, System.ComponentModel.INotifyPropertyChanged, IDataErrorInfo
    {
        
        #region IsDirty
        /// <summary>
        /// Becomes true on the first real change made through a setter or Clear, and only SetDirty
        /// resets it.
        /// </summary>
        bool isDirty = false;
        public bool IsDirty { get { return isDirty; } }
        public void SetDirty(bool dirty) { isDirty = dirty; }
        #endregion

        private string displayName;
        private string programPath;
        private string iconPath;

        #region Constructors
        public ExternalProgramT ()
        {
        }
        
        /// <summary>
        /// Assigns the fields without the setters, so a new object starts clean and raises nothing.
        /// </summary>
        public ExternalProgramT(global::System.String displayName, global::System.String programPath, global::System.String iconPath)
        {
            this.displayName = displayName;
            this.programPath = programPath;
            this.iconPath = iconPath;
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// Requires an ExternalProgramT target; any other type becomes null in the as-cast and the
        /// first assignment throws NullReferenceException. Values are copied through the target's
        /// setters, so only differing values notify listeners and make the target dirty.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            ExternalProgramT obj = targetObject as ExternalProgramT;

            obj.DisplayName = displayName;
            obj.ProgramPath = programPath;
            obj.IconPath = iconPath;

        }

        #endregion

        #region Clear

        /// <summary>
        /// Nulls all three values through the setters. Properties that are already null raise
        /// nothing, so an object that is already empty stays clean.
        /// </summary>
        public virtual void Clear()
        {

            DisplayName = null;

            ProgramPath = null;

            IconPath = null;

        }

        #endregion

        #region SetValue

        /// <summary>
        /// Unknown names are silently ignored. A non-string value throws InvalidCastException,
        /// while null clears the property.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue)
        {

            switch (propertyName)
            {
                case "DisplayName":
                    DisplayName = (string)(propertyValue);
                    break;
                case "ProgramPath":
                    ProgramPath = (string)(propertyValue);
                    break;
                case "IconPath":
                    IconPath = (string)(propertyValue);
                    break;
            }

        }

        #endregion

        #region GetValue

        /// <summary>
        /// Returns null both for an unknown name and for a property whose value is null.
        /// </summary>
        public virtual object GetValue(string propertyName)
        {

            switch (propertyName)
            {
                case "DisplayName":
                    return displayName;
                case "ProgramPath":
                    return programPath;
                case "IconPath":
                    return iconPath;
            }

            return null;
        }
        #endregion

        #region Equals

        /// <summary>
        /// Compares all three strings by content; IsDirty is not considered.
        /// </summary>
        public override bool Equals(object obj)
        {
            ExternalProgramT other = obj as ExternalProgramT;
            if (other == null)
            {
                return false;
            }

            return ((displayName == other.DisplayName) && (programPath == other.ProgramPath) && (iconPath == other.IconPath));
        }
        #endregion

        #region GetHashCode

        /// <summary>
        /// Adds only the hashes of non-null strings, so an all-null object hashes to 0. The sum can
        /// wrap on overflow and does not depend on order: swapping the display name and the icon
        /// path keeps the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;
            if (displayName != null)
                ret += displayName.GetHashCode();
            if (programPath != null)
                ret += programPath.GetHashCode();
            if (iconPath != null)
                ret += iconPath.GetHashCode();
            return ret;
        }
        #endregion
        #region Fields
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayName")]
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }
            set
            {
                    // Assigning an equal string, even a separate instance with the same content,
                    // changes nothing and raises no event.
                    if (this.displayName != value)
                    {
                        this.displayName = value;
                        OnPropertyChanged("DisplayName");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProgramPath")]
        public string ProgramPath
        {
            get
            {
                return this.programPath;
            }
            set
            {
                    if (this.programPath != value)
                    {
                        this.programPath = value;
                        OnPropertyChanged("ProgramPath");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IconPath")]
        public string IconPath
        {
            get
            {
                return this.iconPath;
            }
            set
            {
                    if (this.iconPath != value)
                    {
                        this.iconPath = value;
                        OnPropertyChanged("IconPath");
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
        /// skipDirty true notifies listeners without marking the object dirty; the setters always
        /// pass false.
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
        
        /// <summary>
        /// Raised synchronously inside the setter after the field is updated, so handlers already
        /// see the new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Field
        /// <summary>
        /// String keys for SetValue, GetValue and the indexer; FieldArray lists them in declaration
        /// order.
        /// </summary>
        public class Field
        {
            public const string DisplayName = "DisplayName";
            public const string ProgramPath = "ProgramPath";
            public const string IconPath = "IconPath";
            public Field(){}

            public static string[] FieldArray =
            {
                DisplayName,
                ProgramPath,
                IconPath,
            };
        }
        #endregion

        #region DataError
        public virtual string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Returns null for every column, and Error is null too, so no validation error is ever
        /// reported.
        /// </summary>
        public virtual string this[string columnName]
        {
            get {
                string ret = null;
                switch (columnName)
                {
                    case "DisplayName":
                    break;
                    case "ProgramPath":
                    break;
                    case "IconPath":
                    break;
                }
                return ret;
            }
        }
        #endregion
    }
}
