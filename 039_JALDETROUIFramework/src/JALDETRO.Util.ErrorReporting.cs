/*
 * Defines three serializable data classes that describe an error context: a root object holding
 * system, application, task-view and exception objects plus a collection time, a system snapshot
 * of machine, OS and runtime facts, and an application snapshot of version, user and login kind.
 * Each class exposes its data through properties whose setters do nothing for an unchanged value.
 * Otherwise they store the value, set the matching Specified flag for value-typed members, mark
 * the object dirty and raise PropertyChanged. GetValue and SetValue read and write the same
 * properties by name, using the strings in each nested Field class. Attributes map every class to
 * both XmlSerializer and DataContractSerializer, and the dirty flag stays set until
 * SetDirty(false) clears it.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
/// <summary>
/// Root of the context. The nested info objects serialize as ordered child elements, while
/// CollectedDateTime is an XML attribute. ExpandableObjectConverter lets a property grid expand the
/// instance, and DebuggerStepThrough makes the debugger step over its members.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd", TypeName="ErrorContextInfoT")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd", IsNullable=true, ElementName="ErrorContextInfoT")]
[TypeConverter(typeof(ExpandableObjectConverter))]
[DataContract(Name="ErrorContextInfoT", Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd")]
public class ErrorContextInfoT : IErrorContextInfoT, INotifyPropertyChanged, IDataErrorInfo {

    /// <summary>
    /// Set by OnPropertyChanged unless skipDirty is true, and changed otherwise only by SetDirty.
    /// It records whether any property changed since the last SetDirty(false).
    /// </summary>
    private bool isDirty;
    public bool IsDirty
    {
        get { return isDirty; }
    }

    /// <summary>
    /// Lets a caller reset the flag after saving or loading, or force it on; it raises no
    /// PropertyChanged event.
    /// </summary>
    public void SetDirty(bool dirty)
    {
        isDirty = dirty;        
    }

    /// <summary>
    /// The nested objects are held by reference. Nothing in this class subscribes to their
    /// PropertyChanged, so editing a value inside them does not mark this object dirty; only
    /// replacing the reference does.
    /// </summary>
    private SystemInfoT system;
    
    private ApplicationInfoT application;
    
    private TaskViewInfoT taskView;
    
    private ExceptionInfoT exception;
    
    /// <summary>
    /// Starts as new DateTime(), that is DateTime.MinValue, until something assigns it.
    /// </summary>
    private System.DateTime collectedDateTime;
    
    /// <summary>
    /// Backs CollectedDateTimeSpecified. It stays false on a new instance until the date setter
    /// changes the value or a caller sets it.
    /// </summary>
    private bool collectedDateTimeSpecified;

    public ErrorContextInfoT()
    {
    }

    /// <summary>
    /// Assigns fields directly and bypasses the setters. A new instance therefore raises no
    /// PropertyChanged, starts with IsDirty false, and keeps the Specified flag exactly as passed,
    /// even when a date is given.
    /// </summary>
    public ErrorContextInfoT(SystemInfoT system, ApplicationInfoT application, TaskViewInfoT taskView, ExceptionInfoT exception, System.DateTime collectedDateTime, bool collectedDateTimeSpecified)
    {
        this.system = system;
        this.application = application;
        this.taskView = taskView;
        this.exception = exception;
        this.collectedDateTime = collectedDateTime;
        this.collectedDateTimeSpecified = collectedDateTimeSpecified;
    }

    /// <summary>
    /// Copies each value into targetObject through its property setters, so the target raises
    /// PropertyChanged and becomes dirty for every value that differs. Nested objects are shared,
    /// not cloned: afterwards both instances point to the same SystemInfoT and ApplicationInfoT.
    /// The Specified flag is not copied; the target's flag turns true only if its date actually
    /// changed. If the target is null or of another type, the as-cast yields null and the first
    /// assignment throws NullReferenceException.
    /// </summary>
    public virtual void ShallowCopy(object targetObject) 
    {
        ErrorContextInfoT ret = targetObject as ErrorContextInfoT;

        ret.System = this.system;
        ret.Application = this.application;
        ret.TaskView = this.taskView;
        ret.Exception = this.exception;
        ret.CollectedDateTime = this.collectedDateTime;

    }

    /// <summary>
    /// Resets the members through the setters, so each member that held a value raises
    /// PropertyChanged and marks the object dirty. The date returns to DateTime.MinValue.
    /// </summary>
    public virtual void Clear()
    {
        this.System = null;
        this.Application = null;
        this.TaskView = null;
        this.Exception = null;
        this.CollectedDateTime = new System.DateTime();
    }
   
    /// <summary>
    /// Writes a property by name for generic code. Names are case-sensitive and match the Field
    /// constants, and an unknown name is ignored without error. The cast must match the runtime
    /// type: a null for CollectedDateTime throws NullReferenceException when unboxed, and a value
    /// of another type throws InvalidCastException.
    /// </summary>
    public virtual void SetValue(string propertyName, object propertyValue) 
    {
        switch (propertyName)
        {
            case "System":
                this.System = (SystemInfoT) propertyValue;
                break;
            case "Application":
                this.Application = (ApplicationInfoT) propertyValue;
                break;
            case "TaskView":
                this.TaskView = (TaskViewInfoT) propertyValue;
                break;
            case "Exception":
                this.Exception = (ExceptionInfoT) propertyValue;
                break;
            case "CollectedDateTime":
                // Unboxing needs a boxed DateTime exactly. A date held as a string is not parsed;
                // it throws InvalidCastException.
                this.CollectedDateTime = (System.DateTime) propertyValue;
                break;
        }
   
    }

    /// <summary>
    /// Reads the backing fields directly and returns the DateTime boxed. A name not listed,
    /// including a different casing such as "system", returns null, just as a member holding null
    /// does.
    /// </summary>
    public virtual object GetValue(string propertyName)
    {
        switch (propertyName)
        {
            case "System":
                return this.system;
            case "Application":
                return this.application;
            case "TaskView":
                return this.taskView;
            case "Exception":
                return this.exception;
            case "CollectedDateTime":
                return this.collectedDateTime;
        }

        return null;
    } 

    /// <summary>
    /// Compares the five data members; the Specified flag, IsDirty and event subscribers are
    /// ignored. SystemInfoT and ApplicationInfoT define no == operator, so those two are compared
    /// by reference. Two contexts holding separate but equal SystemInfoT instances are therefore
    /// not equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        ErrorContextInfoT target = obj as ErrorContextInfoT;

        if (target == null)
            return false;

        // The trailing true only closes the chain of && terms.
        return
            this.system == target.System &&  
            this.application == target.Application &&  
            this.taskView == target.TaskView &&  
            this.exception == target.Exception &&  
            this.collectedDateTime == target.CollectedDateTime &&  
            true;
    }

    
    /// <summary>
    /// Adds the hash codes of the non-null members, with null counting as 0. Objects that Equals
    /// treats as equal share the same references, so they give the same parts. The result depends
    /// on mutable state: changing a property while the object is a dictionary key or in a HashSet
    /// leaves it unfindable.
    /// </summary>
    public override int GetHashCode()
    {
        int ret = 0;

        if(this.system != null)
            ret += this.system.GetHashCode();
            
        if(this.application != null)
            ret += this.application.GetHashCode();
            
        if(this.taskView != null)
            ret += this.taskView.GetHashCode();
            
        if(this.exception != null)
            ret += this.exception.GetHashCode();
            
        // DateTime is a struct, so it always contributes, even at its default value.
        ret += this.collectedDateTime.GetHashCode();

        return ret;
    }
    
        
    /// <summary>
    /// XmlElement Order fixes the child sequence System, Application, TaskView, Exception, which is
    /// also the order of Field.FieldArray.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="System")]
    [DataMember]
    public SystemInfoT System {
        get {
            return this.system;
        }
        set {
            // For a class type, != here compares references. Assigning an equal but distinct
            // SystemInfoT therefore still counts as a change and raises the event.
            if (this.system != value)
            {
                this.system = value;
                this.OnPropertyChanged("System");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="Application")]
    [DataMember]
    public ApplicationInfoT Application {
        get {
            return this.application;
        }
        set {
            if (this.application != value)
            {
                this.application = value;
                this.OnPropertyChanged("Application");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="TaskView")]
    [DataMember]
    public TaskViewInfoT TaskView {
        get {
            return this.taskView;
        }
        set {
            if (this.taskView != value)
            {
                this.taskView = value;
                this.OnPropertyChanged("TaskView");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="Exception")]
    [DataMember]
    public ExceptionInfoT Exception {
        get {
            return this.exception;
        }
        set {
            if (this.exception != value)
            {
                this.exception = value;
                this.OnPropertyChanged("Exception");
            }
        }
    }
    
    /// <summary>
    /// Written as an XML attribute, which XmlSerializer emits only when CollectedDateTimeSpecified
    /// is true.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CollectedDateTime")]
    [DataMember]
    public System.DateTime CollectedDateTime {
        get {
            return this.collectedDateTime;
        }
        set {
            // Only a real change sets the Specified flag. Assigning DateTime.MinValue to a fresh
            // instance changes nothing, so the flag stays false and the attribute is still
            // omitted.
            if (this.collectedDateTime != value)
            {
                this.collectedDateTime = value;
                this.collectedDateTimeSpecified = true;
                this.OnPropertyChanged("CollectedDateTime");
            }
        }
    }
    
    /// <summary>
    /// Follows the XmlSerializer {Name}Specified convention for CollectedDateTime, and XmlIgnore
    /// keeps it from being written as an item of its own. Unlike the data setters, it raises no
    /// event and does not mark the object dirty.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CollectedDateTimeSpecified {
        get {
            return this.collectedDateTimeSpecified;
        }
        set {
            if (this.collectedDateTimeSpecified != value)
            {
                this.collectedDateTimeSpecified = value; 
            }
        }
    }

    #region Property Changed

    /// <summary>
    /// Shorthand that always marks the object dirty.
    /// </summary>
    public virtual void OnPropertyChanged(string propertyName)
    {
        OnPropertyChanged(propertyName, false);
    }

    /// <summary>
    /// Public and virtual, so a caller or subclass can pass skipDirty true to announce a change
    /// without dirtying the object. The dirty flag is set before handlers run, so a handler that
    /// reads IsDirty already sees true.
    /// </summary>
    public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
    {
        if (skipDirty == false)
        {
            isDirty = true;
        }

        // With no subscribers the event field is null and nothing is raised.
        if (PropertyChanged != null)
        {
            PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
            PropertyChanged(this, e);
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region	Data Error

    /// <summary>
    /// Object-level IDataErrorInfo message. Null means no error, so binding validation sees the
    /// whole object as valid.
    /// </summary>
    public virtual string Error
    {
        get { return null; }
    }

    /// <summary>
    /// Per-property validation hook. Each known name has its own empty case, and every name, listed
    /// or not, returns null, so no property ever reports an error.
    /// </summary>
    public virtual string this[string columnName]
    {
        get
        {
            string result = null;

            switch (columnName)
            { 
                case "System" : // property
                    break;
                case "Application" : // property
                    break;
                case "TaskView" : // property
                    break;
                case "Exception" : // property
                    break;
                case "CollectedDateTime" : // property
                    break;
            }

            return result;
        }
    }
    #endregion	


    /// <summary>
    /// String constants naming the properties that SetValue, GetValue and the indexer accept, so
    /// callers need not type the names by hand.
    /// </summary>
    public class Field
    {
        public const string System = "System";
        public const string Application = "Application";
        public const string TaskView = "TaskView";
        public const string Exception = "Exception";
        public const string CollectedDateTime = "CollectedDateTime";

        /// <summary>
        /// Fields array
        /// </summary>
        public static string[] FieldArray = new string[] {
            System,Application,TaskView,Exception,CollectedDateTime
        };
    }
}

/// <summary>
/// Machine snapshot. Every member is an XML attribute on one element, so the type has no child
/// elements. Each value-typed member pairs with a Specified flag that decides whether XmlSerializer
/// writes it.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd", TypeName="SystemInfoT")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd", IsNullable=true, ElementName="SystemInfoT")]
[TypeConverter(typeof(ExpandableObjectConverter))]
[DataContract(Name="SystemInfoT", Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd")]
public class SystemInfoT : ISystemInfoT, INotifyPropertyChanged, IDataErrorInfo {

    /// <summary>
    /// Follows the same dirty rule as the context class: set by OnPropertyChanged, otherwise
    /// changed only by SetDirty.
    /// </summary>
    private bool isDirty;
    public bool IsDirty
    {
        get { return isDirty; }
    }

    public void SetDirty(bool dirty)
    {
        isDirty = dirty;        
    }

    private string computerName;
    
    private string cPU;
    
    /// <summary>
    /// Stored as ulong, so SetValue must receive a boxed ulong; an int or long value fails the
    /// unboxing cast.
    /// </summary>
    private ulong totalPhysicalMemory;
    
    private bool totalPhysicalMemorySpecified;
    
    private string primaryScreenResolution;
    
    /// <summary>
    /// A plain int with no range check; 0 is both its default and the value Clear writes.
    /// </summary>
    private int wPFRenderingTier;
    
    private bool wPFRenderingTierSpecified;
    
    private string oSVersion;
    
    private string oSUserName;
    
    /// <summary>
    /// Together with its Specified partner, this lets a false value be told apart from one never
    /// set. On a fresh instance both are false and the attribute is left out.
    /// </summary>
    private bool isUACEnabled;
    
    private bool isUACEnabledSpecified;
    
    private bool isAdministrator;
    
    private bool isAdministratorSpecified;
    
    private string timeZone;
    
    private string cLRVersion;

    public SystemInfoT()
    {
    }

    /// <summary>
    /// Takes each value and each Specified flag as given, without going through the setters.
    /// Passing totalPhysicalMemory 8 with totalPhysicalMemorySpecified false therefore still leaves
    /// the attribute out of XML output.
    /// </summary>
    public SystemInfoT(string computerName, string cPU, ulong totalPhysicalMemory, bool totalPhysicalMemorySpecified, string primaryScreenResolution, int wPFRenderingTier, bool wPFRenderingTierSpecified, string oSVersion, string oSUserName, bool isUACEnabled, bool isUACEnabledSpecified, bool isAdministrator, bool isAdministratorSpecified, string timeZone, string cLRVersion)
    {
        this.computerName = computerName;
        this.cPU = cPU;
        this.totalPhysicalMemory = totalPhysicalMemory;
        this.totalPhysicalMemorySpecified = totalPhysicalMemorySpecified;
        this.primaryScreenResolution = primaryScreenResolution;
        this.wPFRenderingTier = wPFRenderingTier;
        this.wPFRenderingTierSpecified = wPFRenderingTierSpecified;
        this.oSVersion = oSVersion;
        this.oSUserName = oSUserName;
        this.isUACEnabled = isUACEnabled;
        this.isUACEnabledSpecified = isUACEnabledSpecified;
        this.isAdministrator = isAdministrator;
        this.isAdministratorSpecified = isAdministratorSpecified;
        this.timeZone = timeZone;
        this.cLRVersion = cLRVersion;
    }

    /// <summary>
    /// Same approach as the context's copy; the members here are strings and value types, so there
    /// are no nested objects to share. The four Specified flags are not copied, and each turns true
    /// on the target only if its value changed. Copying a source with IsAdministrator false and its
    /// flag true onto a fresh target leaves the target's IsAdministratorSpecified false.
    /// </summary>
    public virtual void ShallowCopy(object targetObject) 
    {
        SystemInfoT ret = targetObject as SystemInfoT;

        ret.ComputerName = this.computerName;
        ret.CPU = this.cPU;
        ret.TotalPhysicalMemory = this.totalPhysicalMemory;
        ret.PrimaryScreenResolution = this.primaryScreenResolution;
        ret.WPFRenderingTier = this.wPFRenderingTier;
        ret.OSVersion = this.oSVersion;
        ret.OSUserName = this.oSUserName;
        ret.IsUACEnabled = this.isUACEnabled;
        ret.IsAdministrator = this.isAdministrator;
        ret.TimeZone = this.timeZone;
        ret.CLRVersion = this.cLRVersion;

    }

    /// <summary>
    /// Writes zero, false and null through the setters, raising PropertyChanged for each member
    /// that changes. The literal 0 for TotalPhysicalMemory converts to ulong at compile time.
    /// </summary>
    public virtual void Clear()
    {
        this.ComputerName = null;
        this.CPU = null;
        this.TotalPhysicalMemory = 0;
        this.PrimaryScreenResolution = null;
        this.WPFRenderingTier = 0;
        this.OSVersion = null;
        this.OSUserName = null;
        this.IsUACEnabled = false;
        this.IsAdministrator = false;
        this.TimeZone = null;
        this.CLRVersion = null;
    }
   
    /// <summary>
    /// Follows the same by-name contract, and the unboxing casts are strict. IsUACEnabled needs a
    /// boxed bool and WPFRenderingTier a boxed int, so SetValue("WPFRenderingTier", 2L) throws
    /// InvalidCastException.
    /// </summary>
    public virtual void SetValue(string propertyName, object propertyValue) 
    {
        switch (propertyName)
        {
            case "ComputerName":
                this.ComputerName = (string) propertyValue;
                break;
            case "CPU":
                this.CPU = (string) propertyValue;
                break;
            case "TotalPhysicalMemory":
                // For example, SetValue("TotalPhysicalMemory", 8589934592UL) works. Without the UL
                // suffix the argument boxes a long, and this cast throws.
                this.TotalPhysicalMemory = (ulong) propertyValue;
                break;
            case "PrimaryScreenResolution":
                this.PrimaryScreenResolution = (string) propertyValue;
                break;
            case "WPFRenderingTier":
                this.WPFRenderingTier = (int) propertyValue;
                break;
            case "OSVersion":
                this.OSVersion = (string) propertyValue;
                break;
            case "OSUserName":
                this.OSUserName = (string) propertyValue;
                break;
            case "IsUACEnabled":
                this.IsUACEnabled = (bool) propertyValue;
                break;
            case "IsAdministrator":
                this.IsAdministrator = (bool) propertyValue;
                break;
            case "TimeZone":
                this.TimeZone = (string) propertyValue;
                break;
            case "CLRVersion":
                this.CLRVersion = (string) propertyValue;
                break;
        }
   
    }

    /// <summary>
    /// Value-typed members come back boxed, so callers must unbox to the exact type, as in
    /// (ulong)GetValue("TotalPhysicalMemory"). Unknown names return null.
    /// </summary>
    public virtual object GetValue(string propertyName)
    {
        switch (propertyName)
        {
            case "ComputerName":
                return this.computerName;
            case "CPU":
                return this.cPU;
            case "TotalPhysicalMemory":
                return this.totalPhysicalMemory;
            case "PrimaryScreenResolution":
                return this.primaryScreenResolution;
            case "WPFRenderingTier":
                return this.wPFRenderingTier;
            case "OSVersion":
                return this.oSVersion;
            case "OSUserName":
                return this.oSUserName;
            case "IsUACEnabled":
                return this.isUACEnabled;
            case "IsAdministrator":
                return this.isAdministrator;
            case "TimeZone":
                return this.timeZone;
            case "CLRVersion":
                return this.cLRVersion;
        }

        return null;
    } 

    /// <summary>
    /// Compares the eleven data members, with strings compared by value through ==. The four
    /// Specified flags are not part of equality, so two snapshots that differ only in which values
    /// are marked for output are equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        SystemInfoT target = obj as SystemInfoT;

        if (target == null)
            return false;

        return
            this.computerName == target.ComputerName &&  
            this.cPU == target.CPU &&  
            this.totalPhysicalMemory == target.TotalPhysicalMemory &&  
            this.primaryScreenResolution == target.PrimaryScreenResolution &&  
            this.wPFRenderingTier == target.WPFRenderingTier &&  
            this.oSVersion == target.OSVersion &&  
            this.oSUserName == target.OSUserName &&  
            this.isUACEnabled == target.IsUACEnabled &&  
            this.isAdministrator == target.IsAdministrator &&  
            this.timeZone == target.TimeZone &&  
            this.cLRVersion == target.CLRVersion &&  
            true;
    }

    
    /// <summary>
    /// Sums the member hashes, and the sum ignores which member holds a value. Swapping the strings
    /// in CPU and TimeZone gives the same hash, which is allowed because Equals still tells the two
    /// apart. In the default unchecked context the int sum wraps instead of throwing.
    /// </summary>
    public override int GetHashCode()
    {
        int ret = 0;

        if(this.computerName != null)
            ret += this.computerName.GetHashCode();
            
        if(this.cPU != null)
            ret += this.cPU.GetHashCode();
            
        ret += this.totalPhysicalMemory.GetHashCode();
            
        if(this.primaryScreenResolution != null)
            ret += this.primaryScreenResolution.GetHashCode();
            
        ret += this.wPFRenderingTier.GetHashCode();
            
        if(this.oSVersion != null)
            ret += this.oSVersion.GetHashCode();
            
        if(this.oSUserName != null)
            ret += this.oSUserName.GetHashCode();
            
        ret += this.isUACEnabled.GetHashCode();
            
        ret += this.isAdministrator.GetHashCode();
            
        if(this.timeZone != null)
            ret += this.timeZone.GetHashCode();
            
        if(this.cLRVersion != null)
            ret += this.cLRVersion.GetHashCode();

        return ret;
    }
    
        
    /// <summary>
    /// Strings need no Specified flag, because XmlSerializer omits an attribute whose string is
    /// null. A null ComputerName simply does not appear.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ComputerName")]
    [DataMember]
    public string ComputerName {
        get {
            return this.computerName;
        }
        set {
            if (this.computerName != value)
            {
                this.computerName = value;
                this.OnPropertyChanged("ComputerName");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CPU")]
    [DataMember]
    public string CPU {
        get {
            return this.cPU;
        }
        set {
            if (this.cPU != value)
            {
                this.cPU = value;
                this.OnPropertyChanged("CPU");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TotalPhysicalMemory")]
    [DataMember]
    public ulong TotalPhysicalMemory {
        get {
            return this.totalPhysicalMemory;
        }
        set {
            if (this.totalPhysicalMemory != value)
            {
                this.totalPhysicalMemory = value;
                // Any change sets the flag, including a change back to 0. After Clear on a
                // snapshot that held 8 GB, the attribute is written with the value 0.
                this.totalPhysicalMemorySpecified = true;
                this.OnPropertyChanged("TotalPhysicalMemory");
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer reads this flag to decide whether to write TotalPhysicalMemory. Setting it to
    /// false hides a non-zero value from XML without changing the value or raising an event.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalPhysicalMemorySpecified {
        get {
            return this.totalPhysicalMemorySpecified;
        }
        set {
            if (this.totalPhysicalMemorySpecified != value)
            {
                this.totalPhysicalMemorySpecified = value; 
            }
        }
    }
    
    /// <summary>
    /// Held as free-form text; nothing here parses or checks its format.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PrimaryScreenResolution")]
    [DataMember]
    public string PrimaryScreenResolution {
        get {
            return this.primaryScreenResolution;
        }
        set {
            if (this.primaryScreenResolution != value)
            {
                this.primaryScreenResolution = value;
                this.OnPropertyChanged("PrimaryScreenResolution");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="WPFRenderingTier")]
    [DataMember]
    public int WPFRenderingTier {
        get {
            return this.wPFRenderingTier;
        }
        set {
            // Follows the same Specified rule as TotalPhysicalMemory. Assigning 0 to a fresh
            // instance changes nothing, so the tier stays out of XML.
            if (this.wPFRenderingTier != value)
            {
                this.wPFRenderingTier = value;
                this.wPFRenderingTierSpecified = true;
                this.OnPropertyChanged("WPFRenderingTier");
            }
        }
    }
    
    /// <summary>
    /// Pairs with WPFRenderingTier for XmlSerializer. XmlIgnore keeps XmlSerializer from writing
    /// the flag as data, and without DataMember the DataContractSerializer skips it too.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WPFRenderingTierSpecified {
        get {
            return this.wPFRenderingTierSpecified;
        }
        set {
            if (this.wPFRenderingTierSpecified != value)
            {
                this.wPFRenderingTierSpecified = value; 
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OSVersion")]
    [DataMember]
    public string OSVersion {
        get {
            return this.oSVersion;
        }
        set {
            if (this.oSVersion != value)
            {
                this.oSVersion = value;
                this.OnPropertyChanged("OSVersion");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OSUserName")]
    [DataMember]
    public string OSUserName {
        get {
            return this.oSUserName;
        }
        set {
            if (this.oSUserName != value)
            {
                this.oSUserName = value;
                this.OnPropertyChanged("OSUserName");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsUACEnabled")]
    [DataMember]
    public bool IsUACEnabled {
        get {
            return this.isUACEnabled;
        }
        set {
            // Toggling false to true or back both set the Specified flag. Once toggled, the
            // attribute is written even when its value is false.
            if (this.isUACEnabled != value)
            {
                this.isUACEnabled = value;
                this.isUACEnabledSpecified = true;
                this.OnPropertyChanged("IsUACEnabled");
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer checks this flag before writing IsUACEnabled. Setting it directly raises no
    /// event and leaves IsDirty alone.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsUACEnabledSpecified {
        get {
            return this.isUACEnabledSpecified;
        }
        set {
            if (this.isUACEnabledSpecified != value)
            {
                this.isUACEnabledSpecified = value; 
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsAdministrator")]
    [DataMember]
    public bool IsAdministrator {
        get {
            return this.isAdministrator;
        }
        set {
            if (this.isAdministrator != value)
            {
                this.isAdministrator = value;
                this.isAdministratorSpecified = true;
                this.OnPropertyChanged("IsAdministrator");
            }
        }
    }
    
    /// <summary>
    /// Controls whether IsAdministrator is written, under the same rules as the other Specified
    /// flags.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsAdministratorSpecified {
        get {
            return this.isAdministratorSpecified;
        }
        set {
            if (this.isAdministratorSpecified != value)
            {
                this.isAdministratorSpecified = value; 
            }
        }
    }
    
    /// <summary>
    /// Free text like the other strings. Equality uses ordinal comparison through ==, and hashing
    /// uses string.GetHashCode.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TimeZone")]
    [DataMember]
    public string TimeZone {
        get {
            return this.timeZone;
        }
        set {
            if (this.timeZone != value)
            {
                this.timeZone = value;
                this.OnPropertyChanged("TimeZone");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CLRVersion")]
    [DataMember]
    public string CLRVersion {
        get {
            return this.cLRVersion;
        }
        set {
            if (this.cLRVersion != value)
            {
                this.cLRVersion = value;
                this.OnPropertyChanged("CLRVersion");
            }
        }
    }

    #region Property Changed

    /// <summary>
    /// Uses the same raise-and-dirty logic as the context class. The event carries the property
    /// name, which matches the Field constant.
    /// </summary>
    public virtual void OnPropertyChanged(string propertyName)
    {
        OnPropertyChanged(propertyName, false);
    }

    public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
    {
        if (skipDirty == false)
        {
            isDirty = true;
        }

        if (PropertyChanged != null)
        {
            PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
            PropertyChanged(this, e);
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region	Data Error

    /// <summary>
    /// Always null, so the snapshot as a whole never reports an error.
    /// </summary>
    public virtual string Error
    {
        get { return null; }
    }

    /// <summary>
    /// Every name returns null; the empty cases give per-property checks a place to go.
    /// </summary>
    public virtual string this[string columnName]
    {
        get
        {
            string result = null;

            switch (columnName)
            { 
                case "ComputerName" : // property
                    break;
                case "CPU" : // property
                    break;
                case "TotalPhysicalMemory" : // property
                    break;
                case "PrimaryScreenResolution" : // property
                    break;
                case "WPFRenderingTier" : // property
                    break;
                case "OSVersion" : // property
                    break;
                case "OSUserName" : // property
                    break;
                case "IsUACEnabled" : // property
                    break;
                case "IsAdministrator" : // property
                    break;
                case "TimeZone" : // property
                    break;
                case "CLRVersion" : // property
                    break;
            }

            return result;
        }
    }
    #endregion	


    /// <summary>
    /// Eleven names in the order the members are declared, and FieldArray keeps that order. The
    /// Specified flags are not listed, and SetValue and GetValue do not handle them either.
    /// </summary>
    public class Field
    {
        public const string ComputerName = "ComputerName";
        public const string CPU = "CPU";
        public const string TotalPhysicalMemory = "TotalPhysicalMemory";
        public const string PrimaryScreenResolution = "PrimaryScreenResolution";
        public const string WPFRenderingTier = "WPFRenderingTier";
        public const string OSVersion = "OSVersion";
        public const string OSUserName = "OSUserName";
        public const string IsUACEnabled = "IsUACEnabled";
        public const string IsAdministrator = "IsAdministrator";
        public const string TimeZone = "TimeZone";
        public const string CLRVersion = "CLRVersion";

        /// <summary>
        /// Fields array
        /// </summary>
        public static string[] FieldArray = new string[] {
            ComputerName,CPU,TotalPhysicalMemory,PrimaryScreenResolution,WPFRenderingTier,OSVersion,OSUserName,IsUACEnabled,IsAdministrator,TimeZone,CLRVersion
        };
    }
}

/// <summary>
/// Holds the application version, user and login kind as three string attributes. It has no
/// value-typed members, so it has no Specified flags.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd", TypeName="ApplicationInfoT")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd", IsNullable=true, ElementName="ApplicationInfoT")]
[TypeConverter(typeof(ExpandableObjectConverter))]
[DataContract(Name="ApplicationInfoT", Namespace="http://schemas.example/CommonInfra/ErrorReporting.xsd")]
public class ApplicationInfoT : IApplicationInfoT, INotifyPropertyChanged, IDataErrorInfo {

    private bool isDirty;
    public bool IsDirty
    {
        get { return isDirty; }
    }

    /// <summary>
    /// Clears or forces the dirty flag without raising PropertyChanged.
    /// </summary>
    public void SetDirty(bool dirty)
    {
        isDirty = dirty;        
    }

    private string appBrowserVersion;
    
    private string userID;
    
    private string loginType;

    public ApplicationInfoT()
    {
    }

    /// <summary>
    /// Assigns the fields directly, so the instance starts clean and raises no events.
    /// </summary>
    public ApplicationInfoT(string appBrowserVersion, string userID, string loginType)
    {
        this.appBrowserVersion = appBrowserVersion;
        this.userID = userID;
        this.loginType = loginType;
    }

    /// <summary>
    /// Copies the three strings through the target's setters. A target that already holds the same
    /// strings stays clean, because unchanged values raise nothing.
    /// </summary>
    public virtual void ShallowCopy(object targetObject) 
    {
        ApplicationInfoT ret = targetObject as ApplicationInfoT;

        ret.AppBrowserVersion = this.appBrowserVersion;
        ret.UserID = this.userID;
        ret.LoginType = this.loginType;

    }

    /// <summary>
    /// Sets each string to null. A member that is already null raises no event, so clearing a fresh
    /// instance leaves IsDirty false.
    /// </summary>
    public virtual void Clear()
    {
        this.AppBrowserVersion = null;
        this.UserID = null;
        this.LoginType = null;
    }
   
    /// <summary>
    /// A (string) cast accepts null but throws InvalidCastException for any other type, such as a
    /// boxed int passed for UserID.
    /// </summary>
    public virtual void SetValue(string propertyName, object propertyValue) 
    {
        switch (propertyName)
        {
            case "AppBrowserVersion":
                this.AppBrowserVersion = (string) propertyValue;
                break;
            case "UserID":
                this.UserID = (string) propertyValue;
                break;
            case "LoginType":
                this.LoginType = (string) propertyValue;
                break;
        }
   
    }

    /// <summary>
    /// Returns the field for a known name and null otherwise, so an unknown name looks the same as
    /// an unset member.
    /// </summary>
    public virtual object GetValue(string propertyName)
    {
        switch (propertyName)
        {
            case "AppBrowserVersion":
                return this.appBrowserVersion;
            case "UserID":
                return this.userID;
            case "LoginType":
                return this.loginType;
        }

        return null;
    } 

    /// <summary>
    /// All three strings compare by value, so two instances built from equal strings are equal even
    /// if only one of them is dirty.
    /// </summary>
    public override bool Equals(object obj)
    {
        ApplicationInfoT target = obj as ApplicationInfoT;

        if (target == null)
            return false;

        return
            this.appBrowserVersion == target.AppBrowserVersion &&  
            this.userID == target.UserID &&  
            this.loginType == target.LoginType &&  
            true;
    }

    
    /// <summary>
    /// Null members add nothing, so an instance with all three members null, such as a freshly
    /// constructed one, hashes to 0.
    /// </summary>
    public override int GetHashCode()
    {
        int ret = 0;

        if(this.appBrowserVersion != null)
            ret += this.appBrowserVersion.GetHashCode();
            
        if(this.userID != null)
            ret += this.userID.GetHashCode();
            
        if(this.loginType != null)
            ret += this.loginType.GetHashCode();

        return ret;
    }
    
        
    /// <summary>
    /// Written as an XML attribute, and left out when the value is null.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AppBrowserVersion")]
    [DataMember]
    public string AppBrowserVersion {
        get {
            return this.appBrowserVersion;
        }
        set {
            if (this.appBrowserVersion != value)
            {
                this.appBrowserVersion = value;
                this.OnPropertyChanged("AppBrowserVersion");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UserID")]
    [DataMember]
    public string UserID {
        get {
            return this.userID;
        }
        set {
            if (this.userID != value)
            {
                this.userID = value;
                this.OnPropertyChanged("UserID");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LoginType")]
    [DataMember]
    public string LoginType {
        get {
            return this.loginType;
        }
        set {
            if (this.loginType != value)
            {
                this.loginType = value;
                this.OnPropertyChanged("LoginType");
            }
        }
    }

    #region Property Changed

    public virtual void OnPropertyChanged(string propertyName)
    {
        OnPropertyChanged(propertyName, false);
    }

    /// <summary>
    /// Handlers run synchronously on the caller's thread before the setter returns.
    /// </summary>
    public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
    {
        if (skipDirty == false)
        {
            isDirty = true;
        }

        if (PropertyChanged != null)
        {
            PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
            PropertyChanged(this, e);
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region	Data Error

    /// <summary>
    /// Null here tells IDataErrorInfo consumers that the object has no error.
    /// </summary>
    public virtual string Error
    {
        get { return null; }
    }

    /// <summary>
    /// Returns null for every column name, so bound fields never show a validation message.
    /// </summary>
    public virtual string this[string columnName]
    {
        get
        {
            string result = null;

            switch (columnName)
            { 
                case "AppBrowserVersion" : // property
                    break;
                case "UserID" : // property
                    break;
                case "LoginType" : // property
                    break;
            }

            return result;
        }
    }
    #endregion	


    /// <summary>
    /// Names for the three properties, in declaration order, matching the cases of SetValue,
    /// GetValue and the indexer.
    /// </summary>
    public class Field
    {
        public const string AppBrowserVersion = "AppBrowserVersion";
        public const string UserID = "UserID";
        public const string LoginType = "LoginType";

        /// <summary>
        /// Fields array
        /// </summary>
        public static string[] FieldArray = new string[] {
            AppBrowserVersion,UserID,LoginType
        };
    }
}

}
