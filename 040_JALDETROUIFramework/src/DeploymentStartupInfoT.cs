/*
 * A bindable settings model holds thirteen deployment settings: a System.Version plus twelve
 * strings for paths, URLs, file names and a password. Every public setter compares the new value
 * with the stored one and, only when they differ, stores it and calls OnPropertyChanged, which
 * raises PropertyChanged and sets the dirty flag. Besides the typed properties, callers can reach
 * each setting by its name through SetValue, GetValue and the Field constants. ShallowCopy, Equals
 * and GetHashCode each cover all thirteen settings. The class carries attributes for
 * XmlSerializer, DataContractSerializer and the designer property grid.
 */
namespace JALDETRO.UIFramework
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Model data representing item of DeploymentStartupInfoT.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/Deployment/DataModel.xsd", TypeName="DeploymentStartupInfoT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/Deployment/DataModel.xsd", ElementName="DeploymentStartupInfoT", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [DataContract(Name = "DeploymentStartupInfoT", Namespace = "http://schemas.example/Deployment/DataModel.xsd")]
    public class DeploymentStartupInfoT : IDeploymentStartupInfoT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Dirty flag that every setter raises through OnPropertyChanged(name). Only SetDirty
        /// clears it, and only OnPropertyChanged(name, true) leaves it untouched; the constructors
        /// write fields directly, so a new instance starts with the flag false.
        /// </summary>
        bool isDirty = false;
        /// <summary>
        /// True if pure data is changed in client, false if data is sent from service.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
        }

        /// <summary>
        /// Overwrites the dirty flag directly and raises no PropertyChanged, so after loading
        /// values through the setters a caller can pass false to mark the instance clean again.
        /// </summary>
        public void SetDirty(bool dirty)
        {
            isDirty = dirty;
        }

        /// <summary>
        /// Parameterless constructor that leaves every setting null and the flag false;
        /// XmlSerializer requires it to create instances.
        /// </summary>
        public DeploymentStartupInfoT()
        {
        }

        /// <summary>
        /// Assigns the backing fields rather than the properties, so building an instance this way
        /// raises no PropertyChanged and leaves IsDirty false.
        /// </summary>
        public DeploymentStartupInfoT(
            System.Version deployVersion, 
            string magePath, 
            string providerUrl, 
            string installationBaseUri, 
            string lookupAssemblyMetadataPath, 
            string buildPath, 
            string temporaryBuildPath, 
            string versionPath, 
            string servicePath, 
            string exeFileName, 
            string applicationManifestName, 
            string signFilePath, 
            string snkPassword
		)
        {
            this.deployVersion = deployVersion;
            this.magePath = magePath;
            this.providerUrl = providerUrl;
            this.installationBaseUri = installationBaseUri;
            this.lookupAssemblyMetadataPath = lookupAssemblyMetadataPath;
            this.buildPath = buildPath;
            this.temporaryBuildPath = temporaryBuildPath;
            this.versionPath = versionPath;
            this.servicePath = servicePath;
            this.exeFileName = exeFileName;
            this.applicationManifestName = applicationManifestName;
            this.signFilePath = signFilePath;
            this.snkPassword = snkPassword;
        }

        /// <summary>
        /// Copies all simple properties (non-collection and non-model) to the target DeploymentStartupInfoT.
        /// </summary>
        /// <param name="targetObject">The target DeploymentStartupInfoT.</param>
        public virtual void ShallowCopy(object targetObject)
        {
            // The 'as' cast yields null for a null target or one of another type, and the next
            // line then throws NullReferenceException. The caller must therefore pass a
            // DeploymentStartupInfoT, and a subclass instance is accepted.
            var target = targetObject as DeploymentStartupInfoT;
            // Writes go through the target's setters, so the target raises PropertyChanged and
            // turns dirty only for values that actually differ; copying onto an equal object
            // changes nothing.
            target.DeployVersion = deployVersion;
            target.MagePath = magePath;
            target.ProviderUrl = providerUrl;
            target.InstallationBaseUri = installationBaseUri;
            target.LookupAssemblyMetadataPath = lookupAssemblyMetadataPath;
            target.BuildPath = buildPath;
            target.TemporaryBuildPath = temporaryBuildPath;
            target.VersionPath = versionPath;
            target.ServicePath = servicePath;
            target.ExeFileName = exeFileName;
            target.ApplicationManifestName = applicationManifestName;
            target.SignFilePath = signFilePath;
            target.SnkPassword = snkPassword;
        }

        /// <summary>
        /// Reset all properties to null
        /// </summary>
        public virtual void Clear()
        {
            // Each reset goes through the setter, so only settings that were not already null
            // raise PropertyChanged and mark the instance dirty; clearing an already empty object
            // leaves IsDirty as it was.
            DeployVersion = null;
            MagePath = null;
            ProviderUrl = null;
            InstallationBaseUri = null;
            LookupAssemblyMetadataPath = null;
            BuildPath = null;
            TemporaryBuildPath = null;
            VersionPath = null;
            ServicePath = null;
            ExeFileName = null;
            ApplicationManifestName = null;
            SignFilePath = null;
            SnkPassword = null;
        }

        /// <summary>
        /// Set property by property name
        /// </summary>
        /// <param name="propertyName">Name of the property to be changed.</param>
        /// <param name="propertyValue">New value of the property.</param>
        public virtual void SetValue(string propertyName, object propertyValue)
        {
            // The case labels match the Field constants and compare case-sensitively. An unknown
            // or null name matches no case and is silently ignored. A value of the wrong runtime
            // type makes the cast throw InvalidCastException.
            switch(propertyName)
            {
                case "DeployVersion":
                    // A null propertyValue casts to a null Version without error, so
                    // SetValue("DeployVersion", null) clears the setting exactly like Clear does
                    // for this one field.
                    DeployVersion = (System.Version) propertyValue;
                    break;
                case "MagePath":
                    MagePath = (string) propertyValue;
                    break;
                case "ProviderUrl":
                    ProviderUrl = (string) propertyValue;
                    break;
                case "InstallationBaseUri":
                    InstallationBaseUri = (string) propertyValue;
                    break;
                case "LookupAssemblyMetadataPath":
                    LookupAssemblyMetadataPath = (string) propertyValue;
                    break;
                case "BuildPath":
                    BuildPath = (string) propertyValue;
                    break;
                case "TemporaryBuildPath":
                    TemporaryBuildPath = (string) propertyValue;
                    break;
                case "VersionPath":
                    VersionPath = (string) propertyValue;
                    break;
                case "ServicePath":
                    ServicePath = (string) propertyValue;
                    break;
                case "ExeFileName":
                    ExeFileName = (string) propertyValue;
                    break;
                case "ApplicationManifestName":
                    ApplicationManifestName = (string) propertyValue;
                    break;
                case "SignFilePath":
                    SignFilePath = (string) propertyValue;
                    break;
                case "SnkPassword":
                    SnkPassword = (string) propertyValue;
                    break;
            }
        }

        /// <summary>
        /// Get property by property name
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public virtual object GetValue(string propertyName)
        {
            // Reads the backing fields directly and needs no casts. The caller unboxes the
            // returned object to the type named in each property's summary.
            switch(propertyName)
            {
                case "DeployVersion":
                    return deployVersion;
                case "MagePath":
                    return magePath;
                case "ProviderUrl":
                    return providerUrl;
                case "InstallationBaseUri":
                    return installationBaseUri;
                case "LookupAssemblyMetadataPath":
                    return lookupAssemblyMetadataPath;
                case "BuildPath":
                    return buildPath;
                case "TemporaryBuildPath":
                    return temporaryBuildPath;
                case "VersionPath":
                    return versionPath;
                case "ServicePath":
                    return servicePath;
                case "ExeFileName":
                    return exeFileName;
                case "ApplicationManifestName":
                    return applicationManifestName;
                case "SignFilePath":
                    return signFilePath;
                case "SnkPassword":
                    return snkPassword;
            }
            // Reached for any name not listed above, including null. A caller cannot tell this
            // apart from a known setting whose value is null.
            return null;
        }

        /// <summary>
        /// Check the equality of all member fields.
        /// </summary>
        /// <param name="obj">Target to be compared.</param>
        public override bool Equals(object obj)
        {
            // Returns false for null or for any object that is not a DeploymentStartupInfoT. A
            // subclass instance passes this cast and is compared only on these thirteen settings.
            var data = obj as DeploymentStartupInfoT;
            if (data == null) return false;
            
            // System.Version overloads == to compare components and string == compares text, so
            // two instances with equal values are equal even when they hold different object
            // references; two nulls also compare equal.
            return 
            
                    (deployVersion == data.DeployVersion)
                        && 
                    (magePath == data.MagePath)
                        && 
                    (providerUrl == data.ProviderUrl)
                        && 
                    (installationBaseUri == data.InstallationBaseUri)
                        && 
                    (lookupAssemblyMetadataPath == data.LookupAssemblyMetadataPath)
                        && 
                    (buildPath == data.BuildPath)
                        && 
                    (temporaryBuildPath == data.TemporaryBuildPath)
                        && 
                    (versionPath == data.VersionPath)
                        && 
                    (servicePath == data.ServicePath)
                        && 
                    (exeFileName == data.ExeFileName)
                        && 
                    (applicationManifestName == data.ApplicationManifestName)
                        && 
                    (signFilePath == data.SignFilePath)
                        && 
                    (snkPassword == data.SnkPassword)
                    ;
        }

        /// <summary>
        /// Computes hash for member values.
        /// </summary>
        public override int GetHashCode()
        {
            // Adds together the hash of each non-null setting, and a null setting adds nothing.
            // Because Version and string hash by value, objects that Equals accepts produce the
            // same hash, as Dictionary and HashSet require.
            int hash = 0;
            
            if (deployVersion != null) hash += deployVersion.GetHashCode();
            if (magePath != null) hash += magePath.GetHashCode();
            if (providerUrl != null) hash += providerUrl.GetHashCode();
            if (installationBaseUri != null) hash += installationBaseUri.GetHashCode();
            if (lookupAssemblyMetadataPath != null) hash += lookupAssemblyMetadataPath.GetHashCode();
            if (buildPath != null) hash += buildPath.GetHashCode();
            if (temporaryBuildPath != null) hash += temporaryBuildPath.GetHashCode();
            if (versionPath != null) hash += versionPath.GetHashCode();
            if (servicePath != null) hash += servicePath.GetHashCode();
            if (exeFileName != null) hash += exeFileName.GetHashCode();
            if (applicationManifestName != null) hash += applicationManifestName.GetHashCode();
            if (signFilePath != null) hash += signFilePath.GetHashCode();
            if (snkPassword != null) hash += snkPassword.GetHashCode();

            // Addition is order-insensitive, so swapping two string values between settings, for
            // example BuildPath and VersionPath, yields the same hash; Equals still separates such
            // objects.
            return hash;
        }

        /// <summary>
        /// Backing field for DeployVersion. The constructor, ShallowCopy and Clear are the other
        /// places that write to it.
        /// </summary>
        System.Version deployVersion;
        /// <summary>
        /// 배포버전 [System.Version]
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMember]
        public System.Version DeployVersion
        {
            get
            {
                return this.deployVersion;
            }
            set
            {
                // Version's != operator compares values, so assigning a new Version("1.0") over an
                // existing 1.0 is treated as no change and raises no event.
                if(this.deployVersion != value)
                {
                    this.deployVersion = value;
                    OnPropertyChanged("DeployVersion");
                }
            }
        }

        /// <summary>
        /// The XML form of DeployVersion, its text such as "1.2.3.4", since XmlSerializer cannot
        /// write the read-only members of System.Version. An empty element reads as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeployVersion", Order=0)]
        [System.ComponentModel.Browsable(false)]
        public string DeployVersionText
        {
            get
            {
                // Version.ToString prints only the components that were given: a version parsed
                // from "1.2" has Build and Revision of -1 and prints back as "1.2".
                return this.deployVersion == null ? null : this.deployVersion.ToString();
            }
            set
            {
                // Goes through the DeployVersion setter, so reading XML raises PropertyChanged and
                // sets IsDirty. Text that System.Version cannot parse, such as "abc", makes the
                // constructor throw and fails deserialization.
                DeployVersion = string.IsNullOrEmpty(value) ? null : new System.Version(value);
            }
        }
        
        /// <summary>
        /// Each string setting below follows the same pattern: a private field, a property written
        /// as an XML attribute named after it, and a setter that notifies only on a real change.
        /// </summary>
        string magePath;
        /// <summary>
        /// MageUI경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MagePath")]
        [DataMember]
        public string MagePath
        {
            get
            {
                return this.magePath;
            }
            set
            {
                // String != compares characters, not references, and null differs from the empty
                // string, so setting "" over null counts as a change and raises PropertyChanged.
                if(this.magePath != value)
                {
                    this.magePath = value;
                    OnPropertyChanged("MagePath");
                }
            }
        }
        
        string providerUrl;
        /// <summary>
        /// 제공자URL [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProviderUrl")]
        [DataMember]
        public string ProviderUrl
        {
            get
            {
                return this.providerUrl;
            }
            set
            {
                if(this.providerUrl != value)
                {
                    this.providerUrl = value;
                    OnPropertyChanged("ProviderUrl");
                }
            }
        }
        
        string installationBaseUri;
        /// <summary>
        /// 설치기준URI [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InstallationBaseUri")]
        [DataMember]
        public string InstallationBaseUri
        {
            get
            {
                return this.installationBaseUri;
            }
            set
            {
                if(this.installationBaseUri != value)
                {
                    this.installationBaseUri = value;
                    OnPropertyChanged("InstallationBaseUri");
                }
            }
        }
        
        string lookupAssemblyMetadataPath;
        /// <summary>
        /// 어셈블리 메타데이터 경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LookupAssemblyMetadataPath")]
        [DataMember]
        public string LookupAssemblyMetadataPath
        {
            get
            {
                return this.lookupAssemblyMetadataPath;
            }
            set
            {
                if(this.lookupAssemblyMetadataPath != value)
                {
                    this.lookupAssemblyMetadataPath = value;
                    OnPropertyChanged("LookupAssemblyMetadataPath");
                }
            }
        }
        
        string buildPath;
        /// <summary>
        /// 빌드경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BuildPath")]
        [DataMember]
        public string BuildPath
        {
            get
            {
                return this.buildPath;
            }
            set
            {
                if(this.buildPath != value)
                {
                    this.buildPath = value;
                    OnPropertyChanged("BuildPath");
                }
            }
        }
        
        string temporaryBuildPath;
        /// <summary>
        /// 임시빌드경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TemporaryBuildPath")]
        [DataMember]
        public string TemporaryBuildPath
        {
            get
            {
                return this.temporaryBuildPath;
            }
            set
            {
                if(this.temporaryBuildPath != value)
                {
                    this.temporaryBuildPath = value;
                    OnPropertyChanged("TemporaryBuildPath");
                }
            }
        }
        
        string versionPath;
        /// <summary>
        /// 버전경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="VersionPath")]
        [DataMember]
        public string VersionPath
        {
            get
            {
                return this.versionPath;
            }
            set
            {
                if(this.versionPath != value)
                {
                    this.versionPath = value;
                    OnPropertyChanged("VersionPath");
                }
            }
        }
        
        string servicePath;
        /// <summary>
        /// 서비스경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ServicePath")]
        [DataMember]
        public string ServicePath
        {
            get
            {
                return this.servicePath;
            }
            set
            {
                if(this.servicePath != value)
                {
                    this.servicePath = value;
                    OnPropertyChanged("ServicePath");
                }
            }
        }
        
        string exeFileName;
        /// <summary>
        /// 실행화일명 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExeFileName")]
        [DataMember]
        public string ExeFileName
        {
            get
            {
                return this.exeFileName;
            }
            set
            {
                if(this.exeFileName != value)
                {
                    this.exeFileName = value;
                    OnPropertyChanged("ExeFileName");
                }
            }
        }
        
        string applicationManifestName;
        /// <summary>
        /// 응용프로그램 매니페스트명 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ApplicationManifestName")]
        [DataMember]
        public string ApplicationManifestName
        {
            get
            {
                return this.applicationManifestName;
            }
            set
            {
                if(this.applicationManifestName != value)
                {
                    this.applicationManifestName = value;
                    OnPropertyChanged("ApplicationManifestName");
                }
            }
        }
        
        string signFilePath;
        /// <summary>
        /// 서명화일경로 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SignFilePath")]
        [DataMember]
        public string SignFilePath
        {
            get
            {
                return this.signFilePath;
            }
            set
            {
                if(this.signFilePath != value)
                {
                    this.signFilePath = value;
                    OnPropertyChanged("SignFilePath");
                }
            }
        }
        
        /// <summary>
        /// Backing field for SnkPassword. Like the other settings, it takes part in Equals,
        /// GetHashCode, ShallowCopy and the serialized forms.
        /// </summary>
        string snkPassword;
        /// <summary>
        /// 화일암호 [System.String]
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SnkPassword")]
        [DataMember]
        public string SnkPassword
        {
            get
            {
                return this.snkPassword;
            }
            set
            {
                if(this.snkPassword != value)
                {
                    this.snkPassword = value;
                    OnPropertyChanged("SnkPassword");
                }
            }
        }
        

        /// <summary>
        /// Invokes PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        public virtual void OnPropertyChanged(string propertyName)
        {
			// Every property setter calls this overload, and that is the single point where
			// property changes mark the instance dirty.
			OnPropertyChanged(propertyName, false);
        }

        public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
        {
			// Callers that pass true can refresh bound views without the notification counting as
			// a user edit.
			if(!skipDirty)
			{
				isDirty = true;
			}
			
			// A null delegate means nobody has subscribed; the dirty flag has already been updated
			// above either way.
			if(propertyChanged != null)
			{
				System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
				
				// Subscribers run synchronously on the thread that called the setter, in the order
				// they were added, before the setter returns.
				propertyChanged(this, propertyChangedEventArgs);
			}
        }

        /// <summary>
        /// Names of all thirteen settings, equal to the property names. Use these constants with
        /// SetValue, GetValue, the IDataErrorInfo indexer and PropertyChangedEventArgs to avoid
        /// misspelt strings.
        /// </summary>
        public class Field
        {
            public const string DeployVersion = "DeployVersion";
            public const string MagePath = "MagePath";
            public const string ProviderUrl = "ProviderUrl";
            public const string InstallationBaseUri = "InstallationBaseUri";
            public const string LookupAssemblyMetadataPath = "LookupAssemblyMetadataPath";
            public const string BuildPath = "BuildPath";
            public const string TemporaryBuildPath = "TemporaryBuildPath";
            public const string VersionPath = "VersionPath";
            public const string ServicePath = "ServicePath";
            public const string ExeFileName = "ExeFileName";
            public const string ApplicationManifestName = "ApplicationManifestName";
            public const string SignFilePath = "SignFilePath";
            public const string SnkPassword = "SnkPassword";

            /// <summary>
            /// Lists the thirteen names in property declaration order, which suits code that walks
            /// every setting, for example calling GetValue on each one.
            /// </summary>
            public static String[] FieldArray =
            {
                DeployVersion,
                MagePath,
                ProviderUrl,
                InstallationBaseUri,
                LookupAssemblyMetadataPath,
                BuildPath,
                TemporaryBuildPath,
                VersionPath,
                ServicePath,
                ExeFileName,
                ApplicationManifestName,
                SignFilePath,
                SnkPassword
            };
        }

        /// <summary>
        /// Both accessors update the private delegate field without a lock. They build a new
        /// combined delegate and publish it with Interlocked.CompareExchange, so two threads that
        /// subscribe at the same moment cannot lose each other's handler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler customEventHandler;
                System.ComponentModel.PropertyChangedEventHandler eventBeforeChange;
                
                // Takes a snapshot of the current handler list. The loop builds its result from
                // this snapshot and never mutates it, since delegates are immutable.
                customEventHandler = propertyChanged;
                do
                {
                    eventBeforeChange = customEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler eventAfterChange = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(eventBeforeChange, value);
                    
                    // The swap succeeds only if the field still holds the snapshot;
                    // CompareExchange returns what it found, so any other value means another
                    // thread changed the list in between.
                    customEventHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChanged, eventAfterChange, eventBeforeChange);
                } while(!((object)customEventHandler == (object)eventBeforeChange));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler customEventHandler;
                System.ComponentModel.PropertyChangedEventHandler eventBeforeChange;
                
                // Same retry scheme as add. Removing a handler that is not subscribed leaves the
                // combined delegate equal to the snapshot, so the swap succeeds with no change.
                customEventHandler = propertyChanged;
                do
                {
                    eventBeforeChange = customEventHandler;
                    // Delegate.Remove drops the last occurrence of value, so a handler added twice
                    // stays subscribed once after a single removal.
                    System.ComponentModel.PropertyChangedEventHandler eventAfterChange = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(eventBeforeChange, value);
                    
                    customEventHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChanged, eventAfterChange, eventBeforeChange);
                } while(!((object)customEventHandler == (object)eventBeforeChange));
            }
        }

        /// <summary>
        /// The IDataErrorInfo object-level error. It is always null, so binding frameworks never
        /// report an error for the object as a whole.
        /// </summary>
        public virtual string Error
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// The IDataErrorInfo per-property error. A subclass can override this indexer to return a
        /// message for a chosen column name.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                string errorMessage = null;
                // Every listed name breaks with errorMessage still null, and unknown names fall
                // through the switch, so each column currently validates as error-free.
                switch(columnName)
                {
                    case "DeployVersion":
                        break;
                    case "MagePath":
                        break;
                    case "ProviderUrl":
                        break;
                    case "InstallationBaseUri":
                        break;
                    case "LookupAssemblyMetadataPath":
                        break;
                    case "BuildPath":
                        break;
                    case "TemporaryBuildPath":
                        break;
                    case "VersionPath":
                        break;
                    case "ServicePath":
                        break;
                    case "ExeFileName":
                        break;
                    case "ApplicationManifestName":
                        break;
                    case "SignFilePath":
                        break;
                    case "SnkPassword":
                        break;
                };
                // A null result means no error to bindings such as WPF or Windows Forms, which
                // then show no error marker for the column.
                return errorMessage;
            }
        }

        /// <summary>
        /// The one delegate store shared by the event accessors and OnPropertyChanged. It is
        /// written only through CompareExchange in the add and remove accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
    }
}
