#pragma warning disable 1591

namespace JALDETRO.UIFramework {
    
    
    /// <summary>
    /// Holds a menu view kind and its display text. The dirty flag and PropertyChanged are driven
    /// only through the property setters, never by the constructors.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("MenuViewItemT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true)]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContract(Name="MenuViewItemT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    public class MenuViewItemT : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo, IMenuViewItemT {
        
        /// <summary>
        /// Set to true by every OnPropertyChanged call that does not skip it, and cleared only
        /// through SetDirty.
        /// </summary>
        private bool isDirty;
        
        private MenuViewKindT menuTypeField;
        
        /// <summary>
        /// Exposed as MenuTypeSpecified for the serializer. It becomes true as soon as the MenuType
        /// setter stores a changed value.
        /// </summary>
        private bool menuTypeFieldSpecified;
        
        private string textField;
        
        public bool IsDirty
		{
            get { return isDirty; }
        }
        
        /// <summary>
        /// Writes the flag directly without raising PropertyChanged, so a caller can reset IsDirty
        /// to false without notifying bindings.
        /// </summary>
        public void SetDirty(bool dirty)
        {
            isDirty = dirty;
        }

        public MenuViewItemT() {
        }
        /// <summary>
        /// Assigns the fields directly, so no event fires and IsDirty stays false. The Specified
        /// flag is taken exactly as passed rather than derived from menuType.
        /// </summary>
        public MenuViewItemT(
            MenuViewKindT menuType,
            bool menuTypeSpecified,
            string text)
        {
            this.menuTypeField = menuType;
            this.menuTypeFieldSpecified = menuTypeSpecified;
            this.textField = text;
        }

        /// <summary>
        /// Copies through the target's setters, so the target raises PropertyChanged, turns dirty
        /// and sets MenuTypeSpecified only for values that differ from what it already holds. This
        /// source's own Specified flag is not copied: if both items hold ColumnView, the target's
        /// flag keeps whatever it had.
        /// </summary>
        public virtual void ShallowCopy(object targetObject) {
            MenuViewItemT obj = targetObject as MenuViewItemT;
            obj.MenuType = this.menuTypeField;
            obj.Text = this.textField;
        }

        /// <summary>
        /// Goes through the setters, so only values that actually change raise events. If MenuType
        /// is already ColumnView, MenuTypeSpecified keeps its previous value, and clearing does not
        /// set it back to false.
        /// </summary>
        public virtual void Clear() {
            MenuType = MenuViewKindT.ColumnView;
            Text = null;
        }

        /// <summary>
        /// Unknown names are ignored silently. The casts throw InvalidCastException when the boxed
        /// value does not fit the property type, and passing null for MenuType throws
        /// NullReferenceException when it is unboxed.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue) {
            switch (propertyName) {
                case "MenuType":
                    MenuType = (MenuViewKindT)propertyValue;
                    break;
                case "Text":
                    Text = (string)propertyValue;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the fields directly and boxes the enum. An unknown name returns null, which is
        /// indistinguishable from a null Text.
        /// </summary>
        public virtual object GetValue(string propertyName) {
            switch (propertyName) {
                case "MenuType":
                    return this.menuTypeField;
                case "Text":
                    return this.textField;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Compares only MenuType and Text, ignoring IsDirty and MenuTypeSpecified. Two items that
        /// differ only in whether MenuType is marked specified therefore compare equal. The string
        /// operator compares contents ordinally and treats two nulls as equal.
        /// </summary>
        public override bool Equals(object obj) {
            MenuViewItemT castedObj = obj as MenuViewItemT;
            if (castedObj == null) {
                return false;
            }
            if (this.menuTypeField != castedObj.MenuType) {
                return false;
            }
            if (this.textField != castedObj.Text) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the hashes of the same two fields that Equals compares, so equal items hash alike.
        /// A null Text adds nothing, leaving only the enum's hash.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = 0;
            hashCode += this.menuTypeField.GetHashCode();
            if ((this.textField != null)) {
                hashCode += this.textField.GetHashCode();
            }
            return hashCode;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MenuViewKindT MenuType {
            get {
                return this.menuTypeField;
            }
            set {
                // Reassigning the current value does nothing: no event fires, IsDirty is unchanged
                // and MenuTypeSpecified is untouched.
                if ((((this.menuTypeField == value) 
                    == false)))
					{
                    this.menuTypeField = value;
					// Marking the value specified makes the serializer write the changed MenuType
					// attribute, even when the new value is the one Clear uses.
					this.menuTypeFieldSpecified = true;
                    this.OnPropertyChanged("MenuType");
                                            }
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag out of the XML itself. XmlSerializer reads it to decide whether
        /// to write MenuType and sets it while reading. Its setter raises no event and leaves
        /// IsDirty alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MenuTypeSpecified {
            get {
                return this.menuTypeFieldSpecified;
            }
            set {
                if ((this.menuTypeFieldSpecified.Equals(value) == false)) {
                    this.menuTypeFieldSpecified = value;
                                    }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                // Text has no Specified flag. When it is null, the serializer omits the attribute
                // instead.
                if ((this.textField != value)) {
                    this.textField = value;
                    this.OnPropertyChanged("Text");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Always marks the record dirty. Every value setter in the record uses this overload.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName) {
            this.OnPropertyChanged(propertyName, false);
        }
        /// <summary>
        /// Passing skipDirty as true raises the notification without marking the record changed.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty) {
            if ((skipDirty == false)) {
                isDirty = true;
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Always null, so there is never an object-level validation error.
        /// </summary>
        public virtual string Error {
            get {
                return null;
            }
        }

        /// <summary>
        /// The column cases contain no checks, so every name, known or unknown, yields null and a
        /// bound view reports no field errors.
        /// </summary>
        public virtual string this[string columnName] {
            get {
                string checkError = null;
                switch (columnName) {
                    case "MenuType" :
                        break;
                    case "Text" :
                        break;
                }
                return checkError;
            }
        }

        /// <summary>
        /// Its constants match the case labels used by SetValue, GetValue and the indexer.
        /// FieldArray lists them in the same order as the properties.
        /// </summary>
        public class Field {
            public const string MenuType = "MenuType";
            public const string Text = "Text";
            public static string[] FieldArray = {"MenuType", "Text"};
        }
    }
    
    /// <summary>
    /// Follows the same pattern as MenuViewItemT, but for a theme kind. Clear resets the kind to
    /// Brown rather than to a menu view.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ThemeItemT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true)]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContract(Name="ThemeItemT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    public class ThemeItemT : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo, IThemeItemT {
        
        /// <summary>
        /// Set by OnPropertyChanged unless skipped, and cleared only through SetDirty.
        /// </summary>
        private bool isDirty;
        
        private ThemeKindT themeTypeField;
        
        private bool themeTypeFieldSpecified;
        
        private string textField;
        
        public bool IsDirty
		{
            get { return isDirty; }
        }
        
        public void SetDirty(bool dirty)
        {
            isDirty = dirty;
        }

        public ThemeItemT() {
        }
        /// <summary>
        /// Writes the fields directly, so the new item is not dirty and its Specified flag is
        /// exactly the themeTypeSpecified argument.
        /// </summary>
        public ThemeItemT(
            ThemeKindT themeType,
            bool themeTypeSpecified,
            string text)
        {
            this.themeTypeField = themeType;
            this.themeTypeFieldSpecified = themeTypeSpecified;
            this.textField = text;
        }

        /// <summary>
        /// The target's ThemeTypeSpecified becomes true only if its ThemeType actually changes, and
        /// each change raises PropertyChanged on the target.
        /// </summary>
        public virtual void ShallowCopy(object targetObject) {
            ThemeItemT obj = targetObject as ThemeItemT;
            obj.ThemeType = this.themeTypeField;
            obj.Text = this.textField;
        }

        /// <summary>
        /// If ThemeType is already Brown, no event fires for it and ThemeTypeSpecified keeps its
        /// earlier value.
        /// </summary>
        public virtual void Clear() {
            ThemeType = ThemeKindT.Brown;
            Text = null;
        }

        /// <summary>
        /// Unmatched names fall through without effect. Mismatched types throw
        /// InvalidCastException, and passing null for ThemeType throws NullReferenceException.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue) {
            switch (propertyName) {
                case "ThemeType":
                    ThemeType = (ThemeKindT)propertyValue;
                    break;
                case "Text":
                    Text = (string)propertyValue;
                    break;
                default:
                    break;
            }
        }

        public virtual object GetValue(string propertyName) {
            switch (propertyName) {
                case "ThemeType":
                    return this.themeTypeField;
                case "Text":
                    return this.textField;
                default:
                    return null;
            }
        }

        /// <summary>
        /// ThemeTypeSpecified and IsDirty take no part in the comparison. Only the theme kind and
        /// the text decide equality.
        /// </summary>
        public override bool Equals(object obj) {
            ThemeItemT castedObj = obj as ThemeItemT;
            if (castedObj == null) {
                return false;
            }
            if (this.themeTypeField != castedObj.ThemeType) {
                return false;
            }
            if (this.textField != castedObj.Text) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hashes the same fields that Equals compares, with a null Text contributing zero.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = 0;
            hashCode += this.themeTypeField.GetHashCode();
            if ((this.textField != null)) {
                hashCode += this.textField.GetHashCode();
            }
            return hashCode;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThemeKindT ThemeType {
            get {
                return this.themeTypeField;
            }
            set {
                // Only a different value gets past this guard. Setting Brown on an item that
                // already holds Brown leaves the Specified flag and IsDirty unchanged.
                if ((((this.themeTypeField == value) 
                    == false)))
					{
                    this.themeTypeField = value;
					this.themeTypeFieldSpecified = true;
                    this.OnPropertyChanged("ThemeType");
                                            }
            }
        }

        /// <summary>
        /// The serializer reads this flag to decide whether the ThemeType attribute is written.
        /// Changing it does not mark the item dirty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThemeTypeSpecified {
            get {
                return this.themeTypeFieldSpecified;
            }
            set {
                if ((this.themeTypeFieldSpecified.Equals(value) == false)) {
                    this.themeTypeFieldSpecified = value;
                                    }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                if ((this.textField != value)) {
                    this.textField = value;
                    this.OnPropertyChanged("Text");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName) {
            this.OnPropertyChanged(propertyName, false);
        }
        /// <summary>
        /// skipDirty as true notifies listeners without changing IsDirty.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty) {
            if ((skipDirty == false)) {
                isDirty = true;
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual string Error {
            get {
                return null;
            }
        }

        /// <summary>
        /// Returns null for every column, because the cases perform no checks.
        /// </summary>
        public virtual string this[string columnName] {
            get {
                string checkError = null;
                switch (columnName) {
                    case "ThemeType" :
                        break;
                    case "Text" :
                        break;
                }
                return checkError;
            }
        }

        /// <summary>
        /// These names must stay in step with the switch labels in SetValue, GetValue and the
        /// indexer.
        /// </summary>
        public class Field {
            public const string ThemeType = "ThemeType";
            public const string Text = "Text";
            public static string[] FieldArray = {"ThemeType", "Text"};
        }
    }
    
    /// <summary>
    /// Holds two menu options, a dashboard switch and a default menu view, each with its own
    /// Specified flag for the serializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("MenuOptionT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true)]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContract(Name="MenuOptionT", Namespace="http://schema.jaldetro.example/ProfileSettings.xsd")]
    public class MenuOptionT : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo, IMenuOptionT {
        
        private bool isDirty;
        
        /// <summary>
        /// Starts false from the parameterless constructor and only becomes true through the setter
        /// or the four-argument constructor.
        /// </summary>
        private bool useDashBoardField;
        
        private bool useDashBoardFieldSpecified;
        
        private MenuViewKindT defaultMenuViewField;
        
        private bool defaultMenuViewFieldSpecified;
        
        public bool IsDirty
		{
            get { return isDirty; }
        }
        
        public void SetDirty(bool dirty)
        {
            isDirty = dirty;
        }

        /// <summary>
        /// Sets the same values that Clear uses, but writes the fields directly. Both Specified
        /// flags therefore stay false and no event fires.
        /// </summary>
        public MenuOptionT() {
            this.useDashBoardField = false;
            this.defaultMenuViewField = MenuViewKindT.ColumnView;
        }
        /// <summary>
        /// Writes all four fields as given, so the Specified flags do not have to agree with
        /// whether a value was supplied.
        /// </summary>
        public MenuOptionT(
            bool useDashBoard,
            bool useDashBoardSpecified,
            MenuViewKindT defaultMenuView,
            bool defaultMenuViewSpecified)
        {
            this.useDashBoardField = useDashBoard;
            this.useDashBoardFieldSpecified = useDashBoardSpecified;
            this.defaultMenuViewField = defaultMenuView;
            this.defaultMenuViewFieldSpecified = defaultMenuViewSpecified;
        }

        /// <summary>
        /// Goes through the target's setters. Each option that differs raises PropertyChanged and
        /// sets its Specified flag on the target, while matching options leave the target's flags
        /// as they were.
        /// </summary>
        public virtual void ShallowCopy(object targetObject) {
            MenuOptionT obj = targetObject as MenuOptionT;
            obj.UseDashBoard = this.useDashBoardField;
            obj.DefaultMenuView = this.defaultMenuViewField;
        }

        /// <summary>
        /// Restoring false and ColumnView through the setters notifies only the options that
        /// change. Options that already hold these values keep their Specified flags.
        /// </summary>
        public virtual void Clear() {
            UseDashBoard = false;
            DefaultMenuView = MenuViewKindT.ColumnView;
        }

        /// <summary>
        /// A boxed bool is required for UseDashBoard. A null value for either option throws
        /// NullReferenceException when unboxed, and unknown names are ignored.
        /// </summary>
        public virtual void SetValue(string propertyName, object propertyValue) {
            switch (propertyName) {
                case "UseDashBoard":
                    UseDashBoard = (bool)propertyValue;
                    break;
                case "DefaultMenuView":
                    DefaultMenuView = (MenuViewKindT)propertyValue;
                    break;
                default:
                    break;
            }
        }

        public virtual object GetValue(string propertyName) {
            switch (propertyName) {
                case "UseDashBoard":
                    return this.useDashBoardField;
                case "DefaultMenuView":
                    return this.defaultMenuViewField;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Compares the two option values only. Specified flags and the dirty state do not affect
        /// equality.
        /// </summary>
        public override bool Equals(object obj) {
            MenuOptionT castedObj = obj as MenuOptionT;
            if (castedObj == null) {
                return false;
            }
            if (this.useDashBoardField != castedObj.UseDashBoard) {
                return false;
            }
            if (this.defaultMenuViewField != castedObj.DefaultMenuView) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sums the hashes of the two compared values, so equal options produce equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = 0;
            hashCode += this.useDashBoardField.GetHashCode();
            hashCode += this.defaultMenuViewField.GetHashCode();
            return hashCode;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseDashBoard {
            get {
                return this.useDashBoardField;
            }
            set {
                // Assigning the current bool is a no-op. For example, setting false on a fresh
                // instance leaves UseDashBoardSpecified false and raises no event.
                if ((this.useDashBoardField.Equals(value) == false)) {
                    this.useDashBoardField = value;
                    this.useDashBoardFieldSpecified = true;
                    this.OnPropertyChanged("UseDashBoard");
                }
            }
        }

        /// <summary>
        /// Tells XmlSerializer whether to write UseDashBoard. Setting it here raises no
        /// notification and does not mark the record dirty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseDashBoardSpecified {
            get {
                return this.useDashBoardFieldSpecified;
            }
            set {
                if ((this.useDashBoardFieldSpecified.Equals(value) == false)) {
                    this.useDashBoardFieldSpecified = value;
                                    }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MenuViewKindT DefaultMenuView {
            get {
                return this.defaultMenuViewField;
            }
            set {
                // A changed value also marks the option specified, so the serializer will emit it.
                if ((((this.defaultMenuViewField == value) 
                    == false)))
					{
                    this.defaultMenuViewField = value;
					this.defaultMenuViewFieldSpecified = true;
                    this.OnPropertyChanged("DefaultMenuView");
                                            }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the output. The serializer consults it for the
        /// DefaultMenuView attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultMenuViewSpecified {
            get {
                return this.defaultMenuViewFieldSpecified;
            }
            set {
                if ((this.defaultMenuViewFieldSpecified.Equals(value) == false)) {
                    this.defaultMenuViewFieldSpecified = value;
                                    }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName) {
            this.OnPropertyChanged(propertyName, false);
        }
        /// <summary>
        /// Unless skipDirty is true, any notification sets IsDirty, which stays set until SetDirty
        /// is called.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty) {
            if ((skipDirty == false)) {
                isDirty = true;
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual string Error {
            get {
                return null;
            }
        }

        /// <summary>
        /// Both option cases are empty, so the indexer reports no error for any column.
        /// </summary>
        public virtual string this[string columnName] {
            get {
                string checkError = null;
                switch (columnName) {
                    case "UseDashBoard" :
                        break;
                    case "DefaultMenuView" :
                        break;
                }
                return checkError;
            }
        }

        /// <summary>
        /// These constants name the same properties that SetValue and GetValue switch on.
        /// </summary>
        public class Field {
            public const string UseDashBoard = "UseDashBoard";
            public const string DefaultMenuView = "DefaultMenuView";
            public static string[] FieldArray = {"UseDashBoard", "DefaultMenuView"};
        }
    }
}

#pragma warning restore 1591
