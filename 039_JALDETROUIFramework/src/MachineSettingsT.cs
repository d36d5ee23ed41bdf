/*
 * Holds machine-wide UI settings for XmlSerializer and DataContractSerializer: layout, worker and
 * app themes, a maximum worker count, language, an on-demand library path, a company name and the
 * last login type. The first four are written as ordered XML elements and the rest as attributes.
 * Setters change a field only when the value differs, then call OnPropertyChanged, which sets
 * isDirty and raises PropertyChanged. The default constructor fills in defaults, partly through
 * those setters, while Clear resets to different values. SetValue/GetValue, ShallowCopy and
 * Equals/GetHashCode all walk the same eight values named in the nested Field class.
 */
namespace JALDETRO.UIFramework
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsNullable=true lets a null root be written as xsi:nil. DataContractSerializer picks up only
    /// members marked DataMember, so LanguageSpecified is left out of that form.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="MachineSettingsT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="MachineSettingsT")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MachineSettingsT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    [System.SerializableAttribute()]
    public class MachineSettingsT : IMachineSettingsT, System.ComponentModel.INotifyPropertyChanged, IDataErrorInfo
    {
        
        #region IsDirty
        /// <summary>
        /// Reset only through SetDirty; see the default constructor for why it can start out true.
        /// </summary>
        bool isDirty = false;
        public bool IsDirty { get { return isDirty; } }
        public void SetDirty(bool dirty) { isDirty = dirty; }
        #endregion

        private LayoutT layout;
        private ThemeKindT workerThemeType;
        private ThemeKindT appThemeType;
        private int maxWorkerCount;
        private LanguageTypeT language;
        /// <summary>
        /// XmlSerializer writes the Language attribute only while this is true.
        /// </summary>
        private bool languageSpecified;
        private string onDemandLibPath;
        private string companyName;
        private string lastLoginType;

        #region Constructors
        /// <summary>
        /// OnDemandLibPath and CompanyName are written to their fields silently, but the other
        /// three values go through setters. MaxWorkerCount moves from 0 to 20, so OnPropertyChanged
        /// runs and IsDirty becomes true; with no subscribers yet, no event is seen. The theme
        /// setters notify only if Brown differs from the enum's default value. Layout, Language and
        /// LastLoginType keep their type defaults: null, the enum's zero value and null.
        /// </summary>
        public MachineSettingsT ()
        {
            this.onDemandLibPath = "Modules";
            this.companyName = "JALDETRO";
            this.AppThemeType = ThemeKindT.Brown;
            this.WorkerThemeType = ThemeKindT.Brown;
            this.MaxWorkerCount = 20;
        }
        
        /// <summary>
        /// Assigns every field directly, so no event fires, IsDirty stays false and
        /// LanguageSpecified is taken as passed; null strings are accepted.
        /// </summary>
        public MachineSettingsT(global::JALDETRO.UIFramework.LayoutT layout, global::JALDETRO.UIFramework.ThemeKindT workerThemeType, global::JALDETRO.UIFramework.ThemeKindT appThemeType, System.Int32 maxWorkerCount, global::JALDETRO.UIFramework.LanguageTypeT language, System.Boolean languageSpecified, global::System.String onDemandLibPath, global::System.String companyName, global::System.String lastLoginType)
        {
            this.layout = layout;
            this.workerThemeType = workerThemeType;
            this.appThemeType = appThemeType;
            this.maxWorkerCount = maxWorkerCount;
            this.language = language;
            this.languageSpecified = languageSpecified;
            this.onDemandLibPath = onDemandLibPath;
            this.companyName = companyName;
            this.lastLoginType = lastLoginType;
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// targetObject must be a MachineSettingsT, or the as-cast gives null and the first
        /// assignment throws NullReferenceException. Values pass through the target's setters, so
        /// the target notifies and turns dirty only for values that differ. Layout is copied as a
        /// reference, so both objects then share one LayoutT instance. LanguageSpecified is not
        /// copied directly; the target's flag becomes true only if its Language differed.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            MachineSettingsT obj = targetObject as MachineSettingsT;

            obj.Layout = layout;
            obj.WorkerThemeType = workerThemeType;
            obj.AppThemeType = appThemeType;
            obj.MaxWorkerCount = maxWorkerCount;
            obj.Language = language;
            obj.OnDemandLibPath = onDemandLibPath;
            obj.CompanyName = companyName;
            obj.LastLoginType = lastLoginType;

        }

        #endregion

        #region Clear

        /// <summary>
        /// Resets through the setters rather than to the constructor's defaults: MaxWorkerCount
        /// becomes 0 rather than 20, and OnDemandLibPath and CompanyName become null. Each value
        /// that actually changes raises PropertyChanged and marks the object dirty. If Language was
        /// not OSSettings, LanguageSpecified turns true as well.
        /// </summary>
        public virtual void Clear()
        {

            Layout = null;

            this.WorkerThemeType = ThemeKindT.Brown;

            this.AppThemeType = ThemeKindT.Brown;

            this.MaxWorkerCount = 0;

            this.Language = LanguageTypeT.OSSettings;

            OnDemandLibPath = null;

            CompanyName = null;

            LastLoginType = null;

        }

        #endregion

        #region SetValue

        /// <summary>
        /// Unknown names are ignored. Value types are unboxed, so the boxed type must match:
        /// SetValue("MaxWorkerCount", 5L) throws InvalidCastException because a boxed long is not a
        /// boxed int. Null throws NullReferenceException for MaxWorkerCount, the two themes and
        /// Language.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue)
        {

            switch (propertyName)
            {
                case "Layout":
                    Layout = (global::JALDETRO.UIFramework.LayoutT)(propertyValue);
                    break;
                case "WorkerThemeType":
                    WorkerThemeType = (global::JALDETRO.UIFramework.ThemeKindT)(propertyValue);
                    break;
                case "AppThemeType":
                    AppThemeType = (global::JALDETRO.UIFramework.ThemeKindT)(propertyValue);
                    break;
                case "MaxWorkerCount":
                    MaxWorkerCount = (int)(propertyValue);
                    break;
                case "Language":
                    Language = (global::JALDETRO.UIFramework.LanguageTypeT)(propertyValue);
                    break;
                case "OnDemandLibPath":
                    OnDemandLibPath = (string)(propertyValue);
                    break;
                case "CompanyName":
                    CompanyName = (string)(propertyValue);
                    break;
                case "LastLoginType":
                    LastLoginType = (string)(propertyValue);
                    break;
            }

        }

        #endregion

        #region GetValue

        /// <summary>
        /// Value-type settings come back boxed. An unknown name and a null reference-type setting
        /// both return null.
        /// </summary>
        public virtual object GetValue(string propertyName)
        {

            switch (propertyName)
            {
                case "Layout":
                    return layout;
                case "WorkerThemeType":
                    return workerThemeType;
                case "AppThemeType":
                    return appThemeType;
                case "MaxWorkerCount":
                    return maxWorkerCount;
                case "Language":
                    return language;
                case "OnDemandLibPath":
                    return onDemandLibPath;
                case "CompanyName":
                    return companyName;
                case "LastLoginType":
                    return lastLoginType;
            }

            return null;
        }
        #endregion

        #region Equals

        /// <summary>
        /// LanguageSpecified and IsDirty take no part. Layout is compared with ==, so its result
        /// follows LayoutT's equality operator.
        /// </summary>
        public override bool Equals(object obj)
        {
            MachineSettingsT other = obj as MachineSettingsT;
            if (other == null)
            {
                return false;
            }

            return ((layout == other.Layout) && (workerThemeType == other.WorkerThemeType) && (appThemeType == other.AppThemeType) && (maxWorkerCount == other.MaxWorkerCount) && (language == other.Language) && (onDemandLibPath == other.OnDemandLibPath) && (companyName == other.CompanyName) && (lastLoginType == other.LastLoginType));
        }
        #endregion

        #region GetHashCode

        /// <summary>
        /// Sums the field hashes, skipping null references, and the sum wraps on overflow. It does
        /// not depend on order, so swapping AppThemeType and WorkerThemeType gives the same hash.
        /// An int's hash is the number itself, so a MaxWorkerCount of 20 adds 20.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;
            if (layout != null)
                ret += layout.GetHashCode();
            
                ret += workerThemeType.GetHashCode();
            
                ret += appThemeType.GetHashCode();
                ret += maxWorkerCount.GetHashCode();
            
                ret += language.GetHashCode();
            if (onDemandLibPath != null)
                ret += onDemandLibPath.GetHashCode();
            if (companyName != null)
                ret += companyName.GetHashCode();
            if (lastLoginType != null)
                ret += lastLoginType.GetHashCode();
            return ret;
        }
        #endregion
        #region Fields
        /// <summary>
        /// The Order values fix the element sequence that XmlSerializer writes and expects for
        /// these four element properties.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="Layout")]
        public LayoutT Layout
        {
            get
            {
                return this.layout;
            }
            set
            {
                    // Compared with !=, so whether an equal but separate LayoutT instance counts
                    // as a change depends on LayoutT's operator.
                    if (this.layout != value)
                    {
                        this.layout = value;
                        OnPropertyChanged("Layout");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="WorkerThemeType")]
        public ThemeKindT WorkerThemeType
        {
            get
            {
                return this.workerThemeType;
            }
            set
            {
                    if (!this.workerThemeType.Equals(value))
                    {
                        this.workerThemeType = value;
                        OnPropertyChanged("WorkerThemeType");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="AppThemeType")]
        public ThemeKindT AppThemeType
        {
            get
            {
                return this.appThemeType;
            }
            set
            {
                    if (!this.appThemeType.Equals(value))
                    {
                        this.appThemeType = value;
                        OnPropertyChanged("AppThemeType");
                    }
            }
        }
        
        /// <summary>
        /// No range check is made: zero, negative or very large counts are stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="MaxWorkerCount")]
        public int MaxWorkerCount
        {
            get
            {
                return this.maxWorkerCount;
            }
            set
            {
                    if (!this.maxWorkerCount.Equals(value))
                    {
                        this.maxWorkerCount = value;
                        OnPropertyChanged("MaxWorkerCount");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Language")]
        public LanguageTypeT Language
        {
            get
            {
                return this.language;
            }
            set
            {
                    // A real change also sets languageSpecified, so a language set in code is
                    // written to XML. Assigning the value already held, such as a fresh object's
                    // default, leaves the flag as it was.
                    if (!this.language.Equals(value))
                    {
                        this.language = value;
                        this.languageSpecified = true;
                        OnPropertyChanged("Language");
                    }
            }
        }
        
        /// <summary>
        /// Not serialized itself; its setter raises no event and does not mark the object dirty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LanguageSpecified
        {
            get
            {
                return this.languageSpecified;
            }
            set
            {
                    if (this.languageSpecified != value)
                    {
                        this.languageSpecified = value;
                    }
            }
        }
        
        /// <summary>
        /// XmlSerializer builds the object with the default constructor, so when this attribute is
        /// missing the constructor's value remains; it is null only after Clear or when null is
        /// passed in.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OnDemandLibPath")]
        public string OnDemandLibPath
        {
            get
            {
                return this.onDemandLibPath;
            }
            set
            {
                    if (this.onDemandLibPath != value)
                    {
                        this.onDemandLibPath = value;
                        OnPropertyChanged("OnDemandLibPath");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CompanyName")]
        public string CompanyName
        {
            get
            {
                return this.companyName;
            }
            set
            {
                    if (this.companyName != value)
                    {
                        this.companyName = value;
                        OnPropertyChanged("CompanyName");
                    }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LastLoginType")]
        public string LastLoginType
        {
            get
            {
                return this.lastLoginType;
            }
            set
            {
                    if (this.lastLoginType != value)
                    {
                        this.lastLoginType = value;
                        OnPropertyChanged("LastLoginType");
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
        /// skipDirty true notifies listeners without marking the object dirty. All setters come
        /// through the one-argument overload, which passes false.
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
        /// Keys that match the SetValue and GetValue cases. FieldArray lists all eight in
        /// declaration order, which for the first four is also the order of the XML elements.
        /// </summary>
        public class Field
        {
            public const string Layout = "Layout";
            public const string WorkerThemeType = "WorkerThemeType";
            public const string AppThemeType = "AppThemeType";
            public const string MaxWorkerCount = "MaxWorkerCount";
            public const string Language = "Language";
            public const string OnDemandLibPath = "OnDemandLibPath";
            public const string CompanyName = "CompanyName";
            public const string LastLoginType = "LastLoginType";
            public Field(){}

            public static string[] FieldArray =
            {
                Layout,
                WorkerThemeType,
                AppThemeType,
                MaxWorkerCount,
                Language,
                OnDemandLibPath,
                CompanyName,
                LastLoginType,
            };
        }
        #endregion

        #region DataError
        public virtual string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Every column name yields null, as does Error, so no validation errors are reported for
        /// any setting.
        /// </summary>
        public virtual string this[string columnName]
        {
            get {
                string ret = null;
                switch (columnName)
                {
                    case "Layout":
                    break;
                    case "WorkerThemeType":
                    break;
                    case "AppThemeType":
                    break;
                    case "MaxWorkerCount":
                    break;
                    case "Language":
                    break;
                    case "OnDemandLibPath":
                    break;
                    case "CompanyName":
                    break;
                    case "LastLoginType":
                    break;
                }
                return ret;
            }
        }
        #endregion
    }
}
