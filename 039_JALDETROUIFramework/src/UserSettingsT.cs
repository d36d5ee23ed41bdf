/*
 * Holds one user's UI profile settings as a mutable object that XmlSerializer,
 * DataContractSerializer and data binding can all work with. The typed property setters store a
 * value and then call OnPropertyChanged, which raises PropertyChanged and sets a shared dirty
 * flag, so an owner can tell whether anything changed since it last called SetDirty(false).
 * SetValue, GetValue and the IDataErrorInfo indexer switch on the names kept in Field, giving
 * string-keyed access that still goes through, or beside, the typed properties. Several XML
 * attributes are paired with an XxxSpecified flag that the value setter turns on, and
 * XmlSerializer reads that flag to decide whether to write the attribute.
 */
using System;

namespace JALDETRO.UIFramework
{
	#pragma warning disable 1591
	
	/// <summary>
	/// The XML attributes map the class to a UserSettingsT root or type in the given namespace, and
	/// IsNullable=true lets a null instance be written as an xsi:nil element.
	/// ExpandableObjectConverter lets a property grid expand the object into its members.
	/// DebuggerStepThrough makes the debugger step over these members instead of into them.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/ProfileSettings.xsd", TypeName="UserSettingsT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.example/ProfileSettings.xsd", IsNullable=true, ElementName="UserSettingsT")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Runtime.Serialization.DataContractAttribute(Name = "UserSettingsT", Namespace = "http://schema.example/ProfileSettings.xsd")]
	public class UserSettingsT :  IUserSettingsT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo 
	{
        /// <summary>
        /// Set by OnPropertyChanged whenever a change is raised without skipDirty. Only SetDirty
        /// clears it, so it stays true from the first change until an owner resets it. Both
        /// constructors write fields directly, so a new object starts clean. It has no DataMember
        /// and is private, so neither serializer carries it.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Get-only, so XmlSerializer skips it and it never appears in the XML.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return isDirty;
            }
        }

        /// <summary>
        /// Call SetDirty(false) after loading through XmlSerializer. That serializer assigns
        /// through the property setters, which leaves IsDirty true whenever a loaded value differs
        /// from the constructor default.
        /// </summary>
        public void SetDirty(bool dirty)
        {
            isDirty = dirty;
        }
        
		/// <summary>
		/// Backing fields. The constructors, GetValue, Equals and GetHashCode read or write them
		/// directly and bypass the setters, so those paths never raise PropertyChanged or touch
		/// isDirty.
		/// </summary>
		private MenuOptionT menuOption;
		private GridPagingT gridPaging;
		/// <summary>
		/// WorkHistory, Favorite and LastSessions share the MenuTCollection type but are
		/// independent instances unless a caller assigns the same one to more than one of them.
		/// </summary>
		private MenuTCollection workHistory;
		private MenuTCollection favorite;
		private FunctionToShortcutTCollection changedShortcuts;
		private LastAccessInfoT lastAccess;
		private MenuTCollection lastSessions;
		private SystemSettingsT systemSettings;
		private ExternalProgramTCollection externalPrograms;
		private ThemeKindT workerThemeType;
		private ThemeKindT appThemeType;
		private int displayScale;
		private string useAgain;
		private int columnViewMenuMaxCount;
		private int maxWorkerCount;
		private bool gadgetAreaIsOpen;
		private GadgetTCollection gadgets;
		/// <summary>
		/// Memos is the one collection of a framework type. Its XML shape is fixed by the
		/// XmlElement attribute on the Memos property.
		/// </summary>
		private System.Collections.Generic.List<string> memos;
		private ContactTCollection contacts;
		private bool isUseQuickAlert;
		private bool isUseQuickAlertAlarm;
		private string alertSoundFilePath;
		private string newAlertSoundFilePath;
		private string displayName;
		private string programPath;
		private string iconPath;
		private string errorDisplayName;
		private string erorrIconPath;
		private ErrorReportType errorReportType;
		/// <summary>
		/// Each XxxSpecified field pairs with the value field above it. Its public property follows
		/// XmlSerializer's Specified naming rule: while the flag is false, the matching attribute
		/// is left out of the XML, and when the attribute is read back, the serializer sets the
		/// flag to true.
		/// </summary>
		private bool errorReportTypeSpecified;
		private int maxCountOfWorkHistory;
		private bool maxCountOfWorkHistorySpecified;
		private bool useHometab;
		private bool useHometabSpecified;
		private string homeAddress;
		private bool useDefaultAuthority;
		private bool useDefaultAuthoritySpecified;
		private string defaultAuthority;
		private bool hWAcceleration;
		private bool hWAccelerationSpecified;
		private bool useNoCache;
		private bool useNoCacheSpecified;
		private bool makeShortcut;
		private bool makeShortcutSpecified;
		/// <summary>
		/// Created lazily by the ServerStore getter. It is kept apart from the Field names and from
		/// the copy, clear, compare and hash methods.
		/// </summary>
		private ServerStoreT serverStore;
		/// <summary>
		/// Property names as string constants, for callers of SetValue, GetValue and the indexer,
		/// so a typo becomes a compile error instead of a silent no-op. Each name here has a case
		/// in all three switches; ServerStore and the Specified flags have none.
		/// </summary>
		public class Field {
			public const string MenuOption = "MenuOption";
			public const string GridPaging = "GridPaging";
			public const string WorkHistory = "WorkHistory";
			public const string Favorite = "Favorite";
			public const string ChangedShortcuts = "ChangedShortcuts";
			public const string LastAccess = "LastAccess";
			public const string LastSessions = "LastSessions";
			public const string SystemSettings = "SystemSettings";
			public const string ExternalPrograms = "ExternalPrograms";
			public const string WorkerThemeType = "WorkerThemeType";
			public const string AppThemeType = "AppThemeType";
			public const string DisplayScale = "DisplayScale";
			public const string UseAgain = "UseAgain";
			public const string ColumnViewMenuMaxCount = "ColumnViewMenuMaxCount";
			public const string MaxWorkerCount = "MaxWorkerCount";
			public const string GadgetAreaIsOpen = "GadgetAreaIsOpen";
			public const string Gadgets = "Gadgets";
			public const string Memos = "Memos";
			public const string Contacts = "Contacts";
			public const string IsUseQuickAlert = "IsUseQuickAlert";
			public const string IsUseQuickAlertAlarm = "IsUseQuickAlertAlarm";
			public const string AlertSoundFilePath = "AlertSoundFilePath";
			public const string NewAlertSoundFilePath = "NewAlertSoundFilePath";
			public const string DisplayName = "DisplayName";
			public const string ProgramPath = "ProgramPath";
			public const string IconPath = "IconPath";
			public const string ErrorDisplayName = "ErrorDisplayName";
			public const string ErorrIconPath = "ErorrIconPath";
			public const string ErrorReportType = "ErrorReportType";
			public const string MaxCountOfWorkHistory = "MaxCountOfWorkHistory";
			public const string UseHometab = "UseHometab";
			public const string HomeAddress = "HomeAddress";
			public const string UseDefaultAuthority = "UseDefaultAuthority";
			public const string DefaultAuthority = "DefaultAuthority";
			public const string HWAcceleration = "HWAcceleration";
			public const string UseNoCache = "UseNoCache";
			public const string MakeShortcut = "MakeShortcut";
			
			/// <summary>
			/// Lists the same names in field declaration order, which is not the XML element order:
			/// UseAgain is element Order 22 but sits thirteenth here. The array is public, static
			/// and mutable, so every caller sees the same instance and any change made to it.
			/// </summary>
			public static string[] FieldArray = new string[] {"MenuOption", "GridPaging", "WorkHistory", "Favorite", "ChangedShortcuts", "LastAccess", "LastSessions", "SystemSettings", "ExternalPrograms", "WorkerThemeType", "AppThemeType", "DisplayScale", "UseAgain", "ColumnViewMenuMaxCount", "MaxWorkerCount", "GadgetAreaIsOpen", "Gadgets", "Memos", "Contacts", "IsUseQuickAlert", "IsUseQuickAlertAlarm", "AlertSoundFilePath", "NewAlertSoundFilePath", "DisplayName", "ProgramPath", "IconPath", "ErrorDisplayName", "ErorrIconPath", "ErrorReportType", "MaxCountOfWorkHistory", "UseHometab", "HomeAddress", "UseDefaultAuthority", "DefaultAuthority", "HWAcceleration", "UseNoCache", "MakeShortcut"};
		}
		/// <summary>
		/// Sets four fields and leaves every other one at its language default (null, 0, false, or
		/// each enum's zero value). Because the fields are written directly, the object starts with
		/// IsDirty false and all Specified flags false. XmlSerializer runs this constructor before
		/// reading, so attributes missing from the XML keep these values. DataContractSerializer
		/// does not run constructors, so it relies on the data holding every member.
		/// </summary>
		public UserSettingsT() {
			// Convert.ChangeType turns the literal "20" into the int 20. The same pattern turns
			// "true" and "false" into bools below and "0" into 0 in Clear.
			this.maxCountOfWorkHistory = ((int)(Convert.ChangeType(("20"), typeof(int))));
            this.hWAcceleration = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
            this.useNoCache = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
            // MakeShortcut starts true while MakeShortcutSpecified stays false, so serializing a
            // fresh object omits the attribute, and reading it back restores true from this
            // constructor.
            this.makeShortcut = ((bool)(Convert.ChangeType(("true"), typeof(bool))));
		}
        /// <summary>
        /// Copies every argument straight into its field, including all seven Specified flags, and
        /// raises no PropertyChanged, so IsDirty stays false. The 20 and true defaults of the other
        /// constructor do not apply here: the caller's values are used as given. Reference
        /// arguments are stored as references, so the caller's collections and nested settings
        /// become shared with this object. serverStore is not set and is created on first read.
        /// </summary>
        public UserSettingsT(MenuOptionT menuOption, GridPagingT gridPaging, MenuTCollection workHistory, MenuTCollection favorite, FunctionToShortcutTCollection changedShortcuts, LastAccessInfoT lastAccess, MenuTCollection lastSessions, SystemSettingsT systemSettings, ExternalProgramTCollection externalPrograms, ThemeKindT workerThemeType, ThemeKindT appThemeType, int displayScale, string useAgain, int columnViewMenuMaxCount, int maxWorkerCount, bool gadgetAreaIsOpen, GadgetTCollection gadgets, System.Collections.Generic.List<string> memos, ContactTCollection contacts, bool isUseQuickAlert, bool isUseQuickAlertAlarm, string alertSoundFilePath, string newAlertSoundFilePath, string displayName, string programPath, string iconPath, string errorDisplayName, string erorrIconPath, ErrorReportType errorReportType, bool errorReportTypeSpecified, int maxCountOfWorkHistory, bool maxCountOfWorkHistorySpecified, bool useHometab, bool useHometabSpecified, string homeAddress, bool useDefaultAuthority, bool useDefaultAuthoritySpecified, string defaultAuthority, bool hWAcceleration, bool hWAccelerationSpecified, bool useNoCache, bool useNoCacheSpecified, bool makeShortcut, bool makeShortcutSpecified) 
        {
            this.menuOption = menuOption;
            this.gridPaging = gridPaging;
            this.workHistory = workHistory;
            this.favorite = favorite;
            this.changedShortcuts = changedShortcuts;
            this.lastAccess = lastAccess;
            this.lastSessions = lastSessions;
            this.systemSettings = systemSettings;
            this.externalPrograms = externalPrograms;
            this.workerThemeType = workerThemeType;
            this.appThemeType = appThemeType;
            this.displayScale = displayScale;
            this.useAgain = useAgain;
            this.columnViewMenuMaxCount = columnViewMenuMaxCount;
            this.maxWorkerCount = maxWorkerCount;
            this.gadgetAreaIsOpen = gadgetAreaIsOpen;
            this.gadgets = gadgets;
            this.memos = memos;
            this.contacts = contacts;
            this.isUseQuickAlert = isUseQuickAlert;
            this.isUseQuickAlertAlarm = isUseQuickAlertAlarm;
            this.alertSoundFilePath = alertSoundFilePath;
            this.newAlertSoundFilePath = newAlertSoundFilePath;
            this.displayName = displayName;
            this.programPath = programPath;
            this.iconPath = iconPath;
            this.errorDisplayName = errorDisplayName;
            this.erorrIconPath = erorrIconPath;
            this.errorReportType = errorReportType;
            this.errorReportTypeSpecified = errorReportTypeSpecified;
            this.maxCountOfWorkHistory = maxCountOfWorkHistory;
            this.maxCountOfWorkHistorySpecified = maxCountOfWorkHistorySpecified;
            this.useHometab = useHometab;
            this.useHometabSpecified = useHometabSpecified;
            this.homeAddress = homeAddress;
            this.useDefaultAuthority = useDefaultAuthority;
            this.useDefaultAuthoritySpecified = useDefaultAuthoritySpecified;
            this.defaultAuthority = defaultAuthority;
            this.hWAcceleration = hWAcceleration;
            this.hWAccelerationSpecified = hWAccelerationSpecified;
            this.useNoCache = useNoCache;
            this.useNoCacheSpecified = useNoCacheSpecified;
            this.makeShortcut = makeShortcut;
            this.makeShortcutSpecified = makeShortcutSpecified;
        }
        #region ShallowCopy
        /// <summary>
        /// Pushes this object's values into the target through the target's public setters. For
        /// each value that differs, the target raises PropertyChanged, becomes dirty and, for the
        /// Specified-paired members, turns its flag on. References are shared rather than cloned,
        /// so afterwards both objects hold the same collection and nested-settings instances.
        /// Specified flags, IsDirty and ServerStore are not copied.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            // as yields null for a null argument or one of another type, and the next assignment
            // then throws NullReferenceException, so the argument must be a UserSettingsT.
            UserSettingsT target = targetObject as UserSettingsT;
            target.MenuOption = this.menuOption;
            target.GridPaging = this.gridPaging;
            target.WorkHistory = this.workHistory;
            target.Favorite = this.favorite;
            target.ChangedShortcuts = this.changedShortcuts;
            target.LastAccess = this.lastAccess;
            target.LastSessions = this.lastSessions;
            target.SystemSettings = this.systemSettings;
            target.ExternalPrograms = this.externalPrograms;
            target.WorkerThemeType = this.workerThemeType;
            target.AppThemeType = this.appThemeType;
            target.DisplayScale = this.displayScale;
            target.UseAgain = this.useAgain;
            target.ColumnViewMenuMaxCount = this.columnViewMenuMaxCount;
            target.MaxWorkerCount = this.maxWorkerCount;
            target.GadgetAreaIsOpen = this.gadgetAreaIsOpen;
            target.Gadgets = this.gadgets;
            target.Memos = this.memos;
            target.Contacts = this.contacts;
            target.IsUseQuickAlert = this.isUseQuickAlert;
            target.IsUseQuickAlertAlarm = this.isUseQuickAlertAlarm;
            target.AlertSoundFilePath = this.alertSoundFilePath;
            target.NewAlertSoundFilePath = this.newAlertSoundFilePath;
            target.DisplayName = this.displayName;
            target.ProgramPath = this.programPath;
            target.IconPath = this.iconPath;
            target.ErrorDisplayName = this.errorDisplayName;
            target.ErorrIconPath = this.erorrIconPath;
            target.ErrorReportType = this.errorReportType;
            // If this object holds 20 and the target holds 0, the target stores 20, sets
            // MaxCountOfWorkHistorySpecified and raises a change. If both already hold 20, nothing
            // happens on the target, so its flag keeps whatever value it had.
            target.MaxCountOfWorkHistory = this.maxCountOfWorkHistory;
            target.UseHometab = this.useHometab;
            target.HomeAddress = this.homeAddress;
            target.UseDefaultAuthority = this.useDefaultAuthority;
            target.DefaultAuthority = this.defaultAuthority;
            target.HWAcceleration = this.hWAcceleration;
            target.UseNoCache = this.useNoCache;
            target.MakeShortcut = this.makeShortcut;
        }
        #endregion
        
        #region Clear
        /// <summary>
        /// Resets through the public setters, so each property that actually changes raises
        /// PropertyChanged and sets IsDirty, while clearing an already-cleared object raises
        /// nothing. References become null, ints 0 and bools false, and the enums take the named
        /// members shown. These values differ from the parameterless constructor:
        /// MaxCountOfWorkHistory ends at 0, not 20, and MakeShortcut at false, not true.
        /// ServerStore is left as it is.
        /// </summary>
        public virtual void Clear()
        {
			this.MenuOption = null;
			this.GridPaging = null;
			this.WorkHistory = null;
			this.Favorite = null;
			this.ChangedShortcuts = null;
			this.LastAccess = null;
			this.LastSessions = null;
			this.SystemSettings = null;
			this.ExternalPrograms = null;
			// Brown and Camera are what Clear assigns, while a freshly constructed object holds
			// each enum's zero value instead. Clear therefore may raise changes for these three
			// even on a new object.
			this.WorkerThemeType = JALDETRO.UIFramework.ThemeKindT.Brown;
			this.AppThemeType = JALDETRO.UIFramework.ThemeKindT.Brown;
			this.DisplayScale = ((int)(Convert.ChangeType(("0"), typeof(int))));
			this.UseAgain = null;
			this.ColumnViewMenuMaxCount = ((int)(Convert.ChangeType(("0"), typeof(int))));
			this.MaxWorkerCount = ((int)(Convert.ChangeType(("0"), typeof(int))));
			this.GadgetAreaIsOpen = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			this.Gadgets = null;
			this.Memos = null;
			this.Contacts = null;
			this.IsUseQuickAlert = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			this.IsUseQuickAlertAlarm = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			this.AlertSoundFilePath = null;
			this.NewAlertSoundFilePath = null;
			this.DisplayName = null;
			this.ProgramPath = null;
			this.IconPath = null;
			this.ErrorDisplayName = null;
			this.ErorrIconPath = null;
			this.ErrorReportType = JALDETRO.UIFramework.ErrorReportType.Camera;
			// Going from 20 to 0 passes through the setter, which also sets
			// MaxCountOfWorkHistorySpecified. A cleared object therefore writes
			// MaxCountOfWorkHistory="0" instead of omitting it, and the same applies to any other
			// Specified-paired member whose value changes here.
			this.MaxCountOfWorkHistory = ((int)(Convert.ChangeType(("0"), typeof(int))));
			this.UseHometab = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			this.HomeAddress = null;
			this.UseDefaultAuthority = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			this.DefaultAuthority = null;
			this.HWAcceleration = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			this.UseNoCache = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
			// After the parameterless constructor, this flips true to false, raises MakeShortcut
			// and turns MakeShortcutSpecified on.
			this.MakeShortcut = ((bool)(Convert.ChangeType(("false"), typeof(bool))));
        }
        #endregion
        
        #region SetValue
        /// <summary>
        /// Dispatches on the exact, case-sensitive property name and assigns through the typed
        /// setter. Notification, dirty tracking and Specified flags therefore behave exactly as
        /// with direct assignment. A name with no case falls through the switch and is ignored
        /// without any error.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
				case "MenuOption":
					// Casts are direct, with no conversion. A value of the wrong type throws
					// InvalidCastException, and in the int, bool and enum cases a null value
					// throws NullReferenceException when it is unboxed.
					this.MenuOption = ((MenuOptionT)(propertyValue));
					break;
				case "GridPaging":
					this.GridPaging = ((GridPagingT)(propertyValue));
					break;
				case "WorkHistory":
					this.WorkHistory = ((MenuTCollection)(propertyValue));
					break;
				case "Favorite":
					this.Favorite = ((MenuTCollection)(propertyValue));
					break;
				case "ChangedShortcuts":
					this.ChangedShortcuts = ((FunctionToShortcutTCollection)(propertyValue));
					break;
				case "LastAccess":
					this.LastAccess = ((LastAccessInfoT)(propertyValue));
					break;
				case "LastSessions":
					this.LastSessions = ((MenuTCollection)(propertyValue));
					break;
				case "SystemSettings":
					this.SystemSettings = ((SystemSettingsT)(propertyValue));
					break;
				case "ExternalPrograms":
					this.ExternalPrograms = ((ExternalProgramTCollection)(propertyValue));
					break;
				case "WorkerThemeType":
					this.WorkerThemeType = ((ThemeKindT)(propertyValue));
					break;
				case "AppThemeType":
					this.AppThemeType = ((ThemeKindT)(propertyValue));
					break;
				case "DisplayScale":
					// The boxed value must be an int: SetValue("DisplayScale", 2L) throws because
					// a boxed long cannot be unboxed as int, even though 2 fits.
					this.DisplayScale = ((int)(propertyValue));
					break;
				case "UseAgain":
					this.UseAgain = ((string)(propertyValue));
					break;
				case "ColumnViewMenuMaxCount":
					this.ColumnViewMenuMaxCount = ((int)(propertyValue));
					break;
				case "MaxWorkerCount":
					this.MaxWorkerCount = ((int)(propertyValue));
					break;
				case "GadgetAreaIsOpen":
					this.GadgetAreaIsOpen = ((bool)(propertyValue));
					break;
				case "Gadgets":
					this.Gadgets = ((GadgetTCollection)(propertyValue));
					break;
				case "Memos":
					this.Memos = ((System.Collections.Generic.List<string>)(propertyValue));
					break;
				case "Contacts":
					this.Contacts = ((ContactTCollection)(propertyValue));
					break;
				case "IsUseQuickAlert":
					this.IsUseQuickAlert = ((bool)(propertyValue));
					break;
				case "IsUseQuickAlertAlarm":
					this.IsUseQuickAlertAlarm = ((bool)(propertyValue));
					break;
				case "AlertSoundFilePath":
					this.AlertSoundFilePath = ((string)(propertyValue));
					break;
				case "NewAlertSoundFilePath":
					this.NewAlertSoundFilePath = ((string)(propertyValue));
					break;
				case "DisplayName":
					this.DisplayName = ((string)(propertyValue));
					break;
				case "ProgramPath":
					this.ProgramPath = ((string)(propertyValue));
					break;
				case "IconPath":
					this.IconPath = ((string)(propertyValue));
					break;
				case "ErrorDisplayName":
					this.ErrorDisplayName = ((string)(propertyValue));
					break;
				case "ErorrIconPath":
					this.ErorrIconPath = ((string)(propertyValue));
					break;
				case "ErrorReportType":
					// Unboxing accepts a boxed ErrorReportType or a boxed value of the enum's
					// underlying integral type. The value is not checked against the defined
					// members.
					this.ErrorReportType = ((JALDETRO.UIFramework.ErrorReportType)(propertyValue));
					break;
				case "MaxCountOfWorkHistory":
					this.MaxCountOfWorkHistory = ((int)(propertyValue));
					break;
				case "UseHometab":
					this.UseHometab = ((bool)(propertyValue));
					break;
				case "HomeAddress":
					this.HomeAddress = ((string)(propertyValue));
					break;
				case "UseDefaultAuthority":
					this.UseDefaultAuthority = ((bool)(propertyValue));
					break;
				case "DefaultAuthority":
					this.DefaultAuthority = ((string)(propertyValue));
					break;
				case "HWAcceleration":
					this.HWAcceleration = ((bool)(propertyValue));
					break;
				case "UseNoCache":
					this.UseNoCache = ((bool)(propertyValue));
					break;
				case "MakeShortcut":
					this.MakeShortcut = ((bool)(propertyValue));
					break;
            }
        }
        #endregion
        
        #region GetValue
        /// <summary>
        /// Reads the backing fields directly and returns them as object, boxing the ints, bools and
        /// enums. An unknown name returns null, which a caller cannot tell apart from a reference
        /// member that is currently null. Collections come back as the live instances, so changing
        /// their contents alters this object without raising PropertyChanged or setting IsDirty.
        /// </summary>
        public virtual object GetValue(string propertyName)
        {
            switch (propertyName)
            {
				case "MenuOption":
					 return this.menuOption;
				case "GridPaging":
					 return this.gridPaging;
				case "WorkHistory":
					 return this.workHistory;
				case "Favorite":
					 return this.favorite;
				case "ChangedShortcuts":
					 return this.changedShortcuts;
				case "LastAccess":
					 return this.lastAccess;
				case "LastSessions":
					 return this.lastSessions;
				case "SystemSettings":
					 return this.systemSettings;
				case "ExternalPrograms":
					 return this.externalPrograms;
				case "WorkerThemeType":
					 return this.workerThemeType;
				case "AppThemeType":
					 return this.appThemeType;
				case "DisplayScale":
					 // Comes back as a boxed int, so (int)GetValue("DisplayScale") works, while
					 // casting straight to long throws.
					 return this.displayScale;
				case "UseAgain":
					 return this.useAgain;
				case "ColumnViewMenuMaxCount":
					 return this.columnViewMenuMaxCount;
				case "MaxWorkerCount":
					 return this.maxWorkerCount;
				case "GadgetAreaIsOpen":
					 return this.gadgetAreaIsOpen;
				case "Gadgets":
					 return this.gadgets;
				case "Memos":
					 return this.memos;
				case "Contacts":
					 return this.contacts;
				case "IsUseQuickAlert":
					 return this.isUseQuickAlert;
				case "IsUseQuickAlertAlarm":
					 return this.isUseQuickAlertAlarm;
				case "AlertSoundFilePath":
					 return this.alertSoundFilePath;
				case "NewAlertSoundFilePath":
					 return this.newAlertSoundFilePath;
				case "DisplayName":
					 return this.displayName;
				case "ProgramPath":
					 return this.programPath;
				case "IconPath":
					 return this.iconPath;
				case "ErrorDisplayName":
					 return this.errorDisplayName;
				case "ErorrIconPath":
					 return this.erorrIconPath;
				case "ErrorReportType":
					 return this.errorReportType;
				case "MaxCountOfWorkHistory":
					 return this.maxCountOfWorkHistory;
				case "UseHometab":
					 return this.useHometab;
				case "HomeAddress":
					 return this.homeAddress;
				case "UseDefaultAuthority":
					 return this.useDefaultAuthority;
				case "DefaultAuthority":
					 return this.defaultAuthority;
				case "HWAcceleration":
					 return this.hWAcceleration;
				case "UseNoCache":
					 return this.useNoCache;
				case "MakeShortcut":
					 return this.makeShortcut;
            }
			// Reached only for names without a case; ServerStore and the Specified flags end here.
			return null;
        }
        #endregion
        
        #region Equals & GetHashCode
        /// <summary>
        /// Compares each member named in Field, this object's field against the other object's
        /// property, and returns false at the first difference. The Specified flags, IsDirty and
        /// ServerStore are ignored. Two objects can therefore be equal while one writes
        /// MakeShortcut to XML and the other omits it.
        /// </summary>
        public override bool Equals(object obj)
        {
            UserSettingsT target = obj as UserSettingsT;
            // A null argument or an object of another type is never equal, because as turns both
            // into null.
            if (target == null) 
            {
                return false;
            }
            else 
            {
                // Uses !=, so the string members compare by content. The nested settings and
                // collection members compare by whatever their types' operators do, which is
                // reference identity unless those types overload it. In that case, two separately
                // built WorkHistory collections with the same items count as different.
                if (this.menuOption != target.MenuOption) return false;
                if (this.gridPaging != target.GridPaging) return false;
                if (this.workHistory != target.WorkHistory) return false;
                if (this.favorite != target.Favorite) return false;
                if (this.changedShortcuts != target.ChangedShortcuts) return false;
                if (this.lastAccess != target.LastAccess) return false;
                if (this.lastSessions != target.LastSessions) return false;
                if (this.systemSettings != target.SystemSettings) return false;
                if (this.externalPrograms != target.ExternalPrograms) return false;
                if (this.workerThemeType != target.WorkerThemeType) return false;
                if (this.appThemeType != target.AppThemeType) return false;
                if (this.displayScale != target.DisplayScale) return false;
                if (this.useAgain != target.UseAgain) return false;
                if (this.columnViewMenuMaxCount != target.ColumnViewMenuMaxCount) return false;
                if (this.maxWorkerCount != target.MaxWorkerCount) return false;
                if (this.gadgetAreaIsOpen != target.GadgetAreaIsOpen) return false;
                if (this.gadgets != target.Gadgets) return false;
                if (this.memos != target.Memos) return false;
                if (this.contacts != target.Contacts) return false;
                if (this.isUseQuickAlert != target.IsUseQuickAlert) return false;
                if (this.isUseQuickAlertAlarm != target.IsUseQuickAlertAlarm) return false;
                if (this.alertSoundFilePath != target.AlertSoundFilePath) return false;
                if (this.newAlertSoundFilePath != target.NewAlertSoundFilePath) return false;
                if (this.displayName != target.DisplayName) return false;
                if (this.programPath != target.ProgramPath) return false;
                if (this.iconPath != target.IconPath) return false;
                if (this.errorDisplayName != target.ErrorDisplayName) return false;
                if (this.erorrIconPath != target.ErorrIconPath) return false;
                if (this.errorReportType != target.ErrorReportType) return false;
                if (this.maxCountOfWorkHistory != target.MaxCountOfWorkHistory) return false;
                if (this.useHometab != target.UseHometab) return false;
                if (this.homeAddress != target.HomeAddress) return false;
                if (this.useDefaultAuthority != target.UseDefaultAuthority) return false;
                if (this.defaultAuthority != target.DefaultAuthority) return false;
                if (this.hWAcceleration != target.HWAcceleration) return false;
                if (this.useNoCache != target.UseNoCache) return false;
                if (this.makeShortcut != target.MakeShortcut) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Sums each member's hash and skips null references, so the sum ignores which member holds
        /// which value: DisplayScale 1 with MaxWorkerCount 2 hashes the same as 2 with 1. An int
        /// hashes to itself, a bool to 1 or 0, and an enum's zero value to 0, so a freshly
        /// constructed object sums to 21 (20 from MaxCountOfWorkHistory plus 1 from MakeShortcut).
        /// The result changes with any property, so an instance must not be mutated while it is a
        /// key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
			// In the default unchecked context, a sum that exceeds int range wraps around instead
			// of throwing.
			int result = 0;
			if (this.menuOption != null) result += this.menuOption.GetHashCode();
			if (this.gridPaging != null) result += this.gridPaging.GetHashCode();
			if (this.workHistory != null) result += this.workHistory.GetHashCode();
			if (this.favorite != null) result += this.favorite.GetHashCode();
			if (this.changedShortcuts != null) result += this.changedShortcuts.GetHashCode();
			if (this.lastAccess != null) result += this.lastAccess.GetHashCode();
			if (this.lastSessions != null) result += this.lastSessions.GetHashCode();
			if (this.systemSettings != null) result += this.systemSettings.GetHashCode();
			if (this.externalPrograms != null) result += this.externalPrograms.GetHashCode();
			result += this.workerThemeType.GetHashCode();
			result += this.appThemeType.GetHashCode();
			result += this.displayScale.GetHashCode();
			result += this.columnViewMenuMaxCount.GetHashCode();
			result += this.maxWorkerCount.GetHashCode();
			result += this.gadgetAreaIsOpen.GetHashCode();
			if (this.gadgets != null) result += this.gadgets.GetHashCode();
			if (this.memos != null) result += this.memos.GetHashCode();
			if (this.contacts != null) result += this.contacts.GetHashCode();
			result += this.isUseQuickAlert.GetHashCode();
			result += this.isUseQuickAlertAlarm.GetHashCode();
			if (this.alertSoundFilePath != null) result += this.alertSoundFilePath.GetHashCode();
			if (this.newAlertSoundFilePath != null) result += this.newAlertSoundFilePath.GetHashCode();
			if (this.displayName != null) result += this.displayName.GetHashCode();
			if (this.programPath != null) result += this.programPath.GetHashCode();
			if (this.iconPath != null) result += this.iconPath.GetHashCode();
			if (this.errorDisplayName != null) result += this.errorDisplayName.GetHashCode();
			if (this.erorrIconPath != null) result += this.erorrIconPath.GetHashCode();
			result += this.errorReportType.GetHashCode();
			result += this.maxCountOfWorkHistory.GetHashCode();
			result += this.useHometab.GetHashCode();
			if (this.homeAddress != null) result += this.homeAddress.GetHashCode();
			result += this.useDefaultAuthority.GetHashCode();
			if (this.defaultAuthority != null) result += this.defaultAuthority.GetHashCode();
			result += this.hWAcceleration.GetHashCode();
			result += this.useNoCache.GetHashCode();
			result += this.makeShortcut.GetHashCode();
			// useAgain is added last, away from its declaration position. Addition does not depend
			// on order, so the result is the same.
			if (this.useAgain != null) result += this.useAgain.GetHashCode();
            return result;
        }
        #endregion
        
        
        #region Element Properties
    	/// <summary>
    	/// Element properties share one pattern. The getter returns the field; the setter compares
    	/// with != and, only on a difference, stores the value and raises PropertyChanged, which
    	/// also sets IsDirty. Assigning an equal value is a no-op with no event. Order fixes the
    	/// element's position among the child elements in the XML.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="MenuOption")]
    	public MenuOptionT MenuOption
    	{
    		get
    		{
    			return this.menuOption;
    		}
    		set
    		{
                // For reference types, this comparison follows the type's own operator. Without an
                // overload, a different instance with identical content still counts as a change
                // and raises the event.
                if (this.menuOption != value)
    			{
    				this.menuOption = value;
    				OnPropertyChanged("MenuOption");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="GridPaging")]
    	public GridPagingT GridPaging
    	{
    		get
    		{
    			return this.gridPaging;
    		}
    		set
    		{
                if (this.gridPaging != value)
    			{
    				this.gridPaging = value;
    				OnPropertyChanged("GridPaging");
                }
    		}
    	}
    	
    	/// <summary>
    	/// Replacing the collection raises WorkHistory. Adding to or removing from the existing
    	/// collection does not pass through this setter, so neither PropertyChanged nor IsDirty
    	/// reacts.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="WorkHistory")]
    	public MenuTCollection WorkHistory
    	{
    		get
    		{
    			return this.workHistory;
    		}
    		set
    		{
                if (this.workHistory != value)
    			{
    				this.workHistory = value;
    				OnPropertyChanged("WorkHistory");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="Favorite")]
    	public MenuTCollection Favorite
    	{
    		get
    		{
    			return this.favorite;
    		}
    		set
    		{
                if (this.favorite != value)
    			{
    				this.favorite = value;
    				OnPropertyChanged("Favorite");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=4, ElementName="ChangedShortcuts")]
    	public FunctionToShortcutTCollection ChangedShortcuts
    	{
    		get
    		{
    			return this.changedShortcuts;
    		}
    		set
    		{
                if (this.changedShortcuts != value)
    			{
    				this.changedShortcuts = value;
    				OnPropertyChanged("ChangedShortcuts");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=5, ElementName="LastAccess")]
    	public LastAccessInfoT LastAccess
    	{
    		get
    		{
    			return this.lastAccess;
    		}
    		set
    		{
                if (this.lastAccess != value)
    			{
    				this.lastAccess = value;
    				OnPropertyChanged("LastAccess");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=6, ElementName="LastSessions")]
    	public MenuTCollection LastSessions
    	{
    		get
    		{
    			return this.lastSessions;
    		}
    		set
    		{
                if (this.lastSessions != value)
    			{
    				this.lastSessions = value;
    				OnPropertyChanged("LastSessions");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=7, ElementName="SystemSettings")]
    	public SystemSettingsT SystemSettings
    	{
    		get
    		{
    			return this.systemSettings;
    		}
    		set
    		{
                if (this.systemSettings != value)
    			{
    				this.systemSettings = value;
    				OnPropertyChanged("SystemSettings");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=8, ElementName="ExternalPrograms")]
    	public ExternalProgramTCollection ExternalPrograms
    	{
    		get
    		{
    			return this.externalPrograms;
    		}
    		set
    		{
                if (this.externalPrograms != value)
    			{
    				this.externalPrograms = value;
    				OnPropertyChanged("ExternalPrograms");
                }
    		}
    	}
    	
    	/// <summary>
    	/// Enum values compare by value, so assigning the theme the field already holds raises
    	/// nothing.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=9, ElementName="WorkerThemeType")]
    	public ThemeKindT WorkerThemeType
    	{
    		get
    		{
    			return this.workerThemeType;
    		}
    		set
    		{
                if (this.workerThemeType != value)
    			{
    				this.workerThemeType = value;
    				OnPropertyChanged("WorkerThemeType");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=10, ElementName="AppThemeType")]
    	public ThemeKindT AppThemeType
    	{
    		get
    		{
    			return this.appThemeType;
    		}
    		set
    		{
                if (this.appThemeType != value)
    			{
    				this.appThemeType = value;
    				OnPropertyChanged("AppThemeType");
                }
    		}
    	}
    	
    	/// <summary>
    	/// Plain int and bool elements have no Specified partner, so XmlSerializer always writes
    	/// them, even as 0 or false.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=11, ElementName="DisplayScale")]
    	public int DisplayScale
    	{
    		get
    		{
    			return this.displayScale;
    		}
    		set
    		{
                if (this.displayScale != value)
    			{
    				this.displayScale = value;
    				OnPropertyChanged("DisplayScale");
                }
    		}
    	}
    	
    	/// <summary>
    	/// Order=22 places UseAgain after NewAlertSoundFilePath (Order 21) in the XML even though
    	/// the property is declared here, so its element is the last one written.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=22, ElementName="UseAgain")]
    	public string UseAgain
    	{
    		get
    		{
    			return this.useAgain;
    		}
    		set
    		{
                if (this.useAgain != value)
    			{
    				this.useAgain = value;
    				OnPropertyChanged("UseAgain");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=12, ElementName="ColumnViewMenuMaxCount")]
    	public int ColumnViewMenuMaxCount
    	{
    		get
    		{
    			return this.columnViewMenuMaxCount;
    		}
    		set
    		{
                if (this.columnViewMenuMaxCount != value)
    			{
    				this.columnViewMenuMaxCount = value;
    				OnPropertyChanged("ColumnViewMenuMaxCount");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=13, ElementName="MaxWorkerCount")]
    	public int MaxWorkerCount
    	{
    		get
    		{
    			return this.maxWorkerCount;
    		}
    		set
    		{
                if (this.maxWorkerCount != value)
    			{
    				this.maxWorkerCount = value;
    				OnPropertyChanged("MaxWorkerCount");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=14, ElementName="GadgetAreaIsOpen")]
    	public bool GadgetAreaIsOpen
    	{
    		get
    		{
    			return this.gadgetAreaIsOpen;
    		}
    		set
    		{
                if (this.gadgetAreaIsOpen != value)
    			{
    				this.gadgetAreaIsOpen = value;
    				OnPropertyChanged("GadgetAreaIsOpen");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=15, ElementName="Gadgets")]
    	public GadgetTCollection Gadgets
    	{
    		get
    		{
    			return this.gadgets;
    		}
    		set
    		{
                if (this.gadgets != value)
    			{
    				this.gadgets = value;
    				OnPropertyChanged("Gadgets");
                }
    		}
    	}
    	
    	/// <summary>
    	/// XmlElement on a List&lt;string&gt; writes the entries inline: each memo becomes its own
    	/// Memos element with no wrapper, and a null or empty list writes nothing.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=16, ElementName="Memos")]
    	public System.Collections.Generic.List<string> Memos
    	{
    		get
    		{
    			return this.memos;
    		}
    		set
    		{
                if (this.memos != value)
    			{
    				this.memos = value;
    				OnPropertyChanged("Memos");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=17, ElementName="Contacts")]
    	public ContactTCollection Contacts
    	{
    		get
    		{
    			return this.contacts;
    		}
    		set
    		{
                if (this.contacts != value)
    			{
    				this.contacts = value;
    				OnPropertyChanged("Contacts");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=18, ElementName="IsUseQuickAlert")]
    	public bool IsUseQuickAlert
    	{
    		get
    		{
    			return this.isUseQuickAlert;
    		}
    		set
    		{
                if (this.isUseQuickAlert != value)
    			{
    				this.isUseQuickAlert = value;
    				OnPropertyChanged("IsUseQuickAlert");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=19, ElementName="IsUseQuickAlertAlarm")]
    	public bool IsUseQuickAlertAlarm
    	{
    		get
    		{
    			return this.isUseQuickAlertAlarm;
    		}
    		set
    		{
                if (this.isUseQuickAlertAlarm != value)
    			{
    				this.isUseQuickAlertAlarm = value;
    				OnPropertyChanged("IsUseQuickAlertAlarm");
                }
    		}
    	}
    	
    	/// <summary>
    	/// A null path writes no element, and reading XML without the element leaves the field
    	/// null.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=20, ElementName="AlertSoundFilePath")]
    	public string AlertSoundFilePath
    	{
    		get
    		{
    			return this.alertSoundFilePath;
    		}
    		set
    		{
                if (this.alertSoundFilePath != value)
    			{
    				this.alertSoundFilePath = value;
    				OnPropertyChanged("AlertSoundFilePath");
                }
    		}
    	}
    	
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlElementAttribute(Order=21, ElementName="NewAlertSoundFilePath")]
    	public string NewAlertSoundFilePath
    	{
    		get
    		{
    			return this.newAlertSoundFilePath;
    		}
    		set
    		{
                if (this.newAlertSoundFilePath != value)
    			{
    				this.newAlertSoundFilePath = value;
    				OnPropertyChanged("NewAlertSoundFilePath");
                }
    		}
    	}
    	#endregion
    	
    	
    	#region Attribute Properties
    	/// <summary>
    	/// Attribute properties are written as XML attributes on the UserSettingsT element rather
    	/// than as child elements, and a null string attribute is omitted.
    	/// </summary>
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
    	
    	/// <summary>
    	/// Setting a different value also turns on ErrorReportTypeSpecified, so the attribute is
    	/// written from then on. Assigning the value already held leaves the flag alone: on a fresh
    	/// object, assigning the enum's zero value keeps the flag false and the attribute omitted.
    	/// </summary>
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
                if (this.errorReportType != value)
    			{
    				this.errorReportType = value;
    				// The flag's own setter raises nothing, so a change here produces exactly one
    				// PropertyChanged, for ErrorReportType.
    				this.ErrorReportTypeSpecified = true;
    				OnPropertyChanged("ErrorReportType");
                }
    		}
    	}
    	
    	/// <summary>
    	/// XmlIgnore keeps the flag itself out of the XML, but XmlSerializer still uses it by name
    	/// to decide whether to write ErrorReportType. Changing it raises no PropertyChanged and
    	/// does not touch IsDirty. It has no DataMember, so DataContractSerializer neither writes
    	/// nor restores it.
    	/// </summary>
    	[System.Xml.Serialization.XmlIgnore]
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
    	
    	/// <summary>
    	/// The constructor's 20 is written straight to the field, so the attribute stays omitted
    	/// until a different value is assigned, and assigning 20 again changes nothing. On reading,
    	/// an absent attribute leaves 20 in place.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MaxCountOfWorkHistory")]
    	public int MaxCountOfWorkHistory
    	{
    		get
    		{
    			return this.maxCountOfWorkHistory;
    		}
    		set
    		{
                if (this.maxCountOfWorkHistory != value)
    			{
    				this.maxCountOfWorkHistory = value;
    				// Once set, the flag stays true even if the value later returns to 20, so the
    				// attribute keeps being written.
    				this.MaxCountOfWorkHistorySpecified = true;
    				OnPropertyChanged("MaxCountOfWorkHistory");
                }
    		}
    	}
    
    	/// <summary>
    	/// On a fresh object, assigning false changes true to false, sets MakeShortcutSpecified and
    	/// writes MakeShortcut="false". Assigning true afterwards keeps the flag on, so the
    	/// attribute is still written.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MakeShortcut")]
    	public bool MakeShortcut
    	{
    		get
    		{
    			return this.makeShortcut;
    		}
    		set
    		{
                if (this.makeShortcut != value)
    			{
    				this.makeShortcut = value;
    				this.MakeShortcutSpecified = true;
    				OnPropertyChanged("MakeShortcut");
                }
    		}
    	}

        /// <summary>
        /// Within this class, it becomes true only through the MakeShortcut setter or the full
        /// constructor, and nothing here resets it. Set it to false to drop the attribute from the
        /// next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool MakeShortcutSpecified
        {
            get
            {
                return this.makeShortcutSpecified;
            }
            set
            {
                if (this.makeShortcutSpecified != value)
                {
                    this.makeShortcutSpecified = value;
                }
            }
        }
        
    	/// <summary>
    	/// Same Specified rule as the others: false omits MaxCountOfWorkHistory from the XML, and
    	/// changing the flag raises no event.
    	/// </summary>
    	[System.Xml.Serialization.XmlIgnore]
    	public bool MaxCountOfWorkHistorySpecified
    	{
    		get
    		{
                return this.maxCountOfWorkHistorySpecified;
    		}
			set
    		{
                if (this.maxCountOfWorkHistorySpecified != value)
    			{
    				this.maxCountOfWorkHistorySpecified = value;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Starts false with its flag off. Assigning true writes UseHometab="true", and the
    	/// attribute stays in the output even after going back to false.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseHometab")]
    	public bool UseHometab
    	{
    		get
    		{
    			return this.useHometab;
    		}
    		set
    		{
                if (this.useHometab != value)
    			{
    				this.useHometab = value;
    				this.UseHometabSpecified = true;
    				OnPropertyChanged("UseHometab");
                }
    		}
    	}
    	
    	[System.Xml.Serialization.XmlIgnore]
    	public bool UseHometabSpecified
    	{
    		get
    		{
                return this.useHometabSpecified;
    		}
			set
    		{
                if (this.useHometabSpecified != value)
    			{
    				this.useHometabSpecified = value;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// There is no Specified partner. The attribute appears whenever the string is non-null,
    	/// and the setter does not check it against UseHometab.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HomeAddress")]
    	public string HomeAddress
    	{
    		get
    		{
    			return this.homeAddress;
    		}
    		set
    		{
                if (this.homeAddress != value)
    			{
    				this.homeAddress = value;
    				OnPropertyChanged("HomeAddress");
                }
    		}
    	}
    	
    	/// <summary>
    	/// UseDefaultAuthority and DefaultAuthority are set independently; neither setter reads or
    	/// changes the other.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseDefaultAuthority")]
    	public bool UseDefaultAuthority
    	{
    		get
    		{
    			return this.useDefaultAuthority;
    		}
    		set
    		{
                if (this.useDefaultAuthority != value)
    			{
    				this.useDefaultAuthority = value;
    				this.UseDefaultAuthoritySpecified = true;
    				OnPropertyChanged("UseDefaultAuthority");
                }
    		}
    	}
    	
    	[System.Xml.Serialization.XmlIgnore]
    	public bool UseDefaultAuthoritySpecified
    	{
    		get
    		{
                return this.useDefaultAuthoritySpecified;
    		}
			set
    		{
                if (this.useDefaultAuthoritySpecified != value)
    			{
    				this.useDefaultAuthoritySpecified = value;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// A null value omits the attribute; there is no Specified flag for a string.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DefaultAuthority")]
    	public string DefaultAuthority
    	{
    		get
    		{
    			return this.defaultAuthority;
    		}
    		set
    		{
                if (this.defaultAuthority != value)
    			{
    				this.defaultAuthority = value;
    				OnPropertyChanged("DefaultAuthority");
                }
    		}
    	}
    
    	/// <summary>
    	/// The constructor's false goes straight to the field, so assigning false again leaves the
    	/// attribute omitted. Assigning true sets HWAccelerationSpecified, and the attribute is
    	/// then written on every later save.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HWAcceleration")]
    	public bool HWAcceleration
    	{
    		get
    		{
    			return this.hWAcceleration;
    		}
    		set
    		{
                if (this.hWAcceleration != value)
    			{
    				this.hWAcceleration = value;
    				this.HWAccelerationSpecified = true;
    				OnPropertyChanged("HWAcceleration");
                }
    		}
    	}
    
    	[System.Xml.Serialization.XmlIgnore]
    	public bool HWAccelerationSpecified
    	{
    		get
    		{
                return this.hWAccelerationSpecified;
    		}
			set
    		{
                if (this.hWAccelerationSpecified != value)
    			{
    				this.hWAccelerationSpecified = value;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Behaves like HWAcceleration: it starts false with no flag, and the first real change
    	/// turns UseNoCacheSpecified on.
    	/// </summary>
    	[System.Runtime.Serialization.DataMember()]
    	[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseNoCache")]
    	public bool UseNoCache
    	{
    		get
    		{
    			return this.useNoCache;
    		}
    		set
    		{
                if (this.useNoCache != value)
    			{
    				this.useNoCache = value;
    				this.UseNoCacheSpecified = true;
    				OnPropertyChanged("UseNoCache");
                }
    		}
    	}
    	
    	[System.Xml.Serialization.XmlIgnore]
    	public bool UseNoCacheSpecified
    	{
    		get
    		{
                return this.useNoCacheSpecified;
    		}
			set
    		{
                if (this.useNoCacheSpecified != value)
    			{
    				this.useNoCacheSpecified = value;
    			}
    		}
    	}
    	#endregion
    	
        #region INotifyPropertyChanged Implementation
        #region OnPropertyChanged
        /// <summary>
        /// Used by every property setter, so each stored change also counts as an edit.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// Sets isDirty before raising the event, so a handler already sees IsDirty true. Passing
        /// skipDirty true notifies bindings of a change that should not count as an edit. The name
        /// is not checked against Field, which is how ServerStore can be raised.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
        {
            if (skipDirty == false)
            {
                isDirty = true;
            }

            // With no subscribers the event field is null. The dirty flag is still updated, and
            // nothing is raised.
            if (PropertyChanged != null)
            {
                System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }
        #endregion
        
        #region PropertyChanged
        /// <summary>
        /// Handlers run synchronously inside the setter that caused the change, on the caller's
        /// thread, before the setter returns.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
        #endregion
        
        #region IDataErrorInfo Implementation
        #region Error
        /// <summary>
        /// Always null, so the object as a whole never reports an error to binding.
        /// </summary>
        public virtual string Error
        {
            get
            {
            	return null;
            }
        }
        #endregion
        
        #region this[]
        /// <summary>
        /// Each listed name breaks out with error still null, and an unknown name skips the switch,
        /// so the indexer returns null for any name and binding treats every property as valid. A
        /// rule for one property would assign a message to error inside its case.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                string error = null;
                switch(columnName)
                {
					case "MenuOption":
						break;
					case "GridPaging":
						break;
					case "WorkHistory":
						break;
					case "Favorite":
						break;
					case "ChangedShortcuts":
						break;
					case "LastAccess":
						break;
					case "LastSessions":
						break;
					case "SystemSettings":
						break;
					case "ExternalPrograms":
						break;
					case "WorkerThemeType":
						break;
					case "AppThemeType":
						break;
					case "DisplayScale":
						break;
					case "UseAgain":
						break;
					case "ColumnViewMenuMaxCount":
						break;
					case "MaxWorkerCount":
						break;
					case "GadgetAreaIsOpen":
						break;
					case "Gadgets":
						break;
					case "Memos":
						break;
					case "Contacts":
						break;
					case "IsUseQuickAlert":
						break;
					case "IsUseQuickAlertAlarm":
						break;
					case "AlertSoundFilePath":
						break;
					case "NewAlertSoundFilePath":
						break;
					case "DisplayName":
						break;
					case "ProgramPath":
						break;
					case "IconPath":
						break;
					case "ErrorDisplayName":
						break;
					case "ErorrIconPath":
						break;
					case "ErrorReportType":
						break;
					case "MaxCountOfWorkHistory":
						break;
					case "UseHometab":
						break;
					case "HomeAddress":
						break;
					case "UseDefaultAuthority":
						break;
					case "DefaultAuthority":
						break;
					case "HWAcceleration":
						break;
					case "UseNoCache":
						break;
					case "MakeShortcut":
						break;
                }
                return error;
            }
        }
        #endregion
        #endregion
		#region 서버 저장 속성 [xsd에 있지 않은 속성]
		/// <summary>
		/// XmlIgnore and the missing DataMember keep it out of both serializers.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ServerStoreT ServerStore
		{
			get
			{
				// Creates an empty ServerStoreT on first read, so the getter does not return null.
				// Creation writes the field directly and raises no event, leaving IsDirty
				// unchanged.
				if(serverStore == null)
				{
					serverStore = new ServerStoreT();
				}
				return serverStore;
			}
			set
			{
                // Unlike the other setters, there is no equality check: assigning the same
                // instance still raises ServerStore and marks the object dirty. Assigning null is
                // accepted, and the next read then builds a fresh empty instance.
                serverStore = value;
                OnPropertyChanged("ServerStore");
			}
		}
		#endregion
        #pragma warning restore 1591
	}
}
