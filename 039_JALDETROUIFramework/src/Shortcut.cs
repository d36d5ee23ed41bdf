/*
 * Models keyboard-shortcut settings for XML and data-contract serialization: shortcut categories
 * hold collections of function mappings, each mapping pairs a default and a changed key
 * combination, and gadget categories hold gadget collections. Every class follows one pattern:
 * setters store a value and raise PropertyChanged only when it differs, which also sets a dirty
 * flag, while the full constructors assign fields directly so a new object starts clean.
 * Name-based GetValue and SetValue dispatch over the names listed in each nested Field class, and
 * Equals and GetHashCode compare field by field. FunctionToShortcutT.IsPressed matches live
 * modifier state and a WPF key, translated by KeyToString, against the changed shortcut, whose
 * ToString renders text such as "Ctrl + S".
 */
using System;
using JALDETRO.UIFramework;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// ShortcutCategoryT
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShortcutCategoryT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ShortcutCategoryT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShortcutCategoryT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable()]
    public class ShortcutCategoryT : IShortcutCategoryT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Holds the property names as constants so callers of GetValue, SetValue and the error
        /// indexer can use them instead of literal strings; each constant equals its property name.
        /// </summary>
        public class Field {
          public const string Function = "Function";
          public const string Id = "Id";
          public const string Text = "Text";
          
          /// <summary>
          /// Lists the names in the order Function, Id, Text, which is the order the constructor
          /// takes its arguments.
          /// </summary>
          public static string[] FieldArray = {Function,Id,Text};


        }
        /// <summary>
        /// Set by any change routed through OnPropertyChanged without skipDirty; nothing in this
        /// class clears it except SetDirty.
        /// </summary>
        bool isDirty = false;
        public bool IsDirty
          {
            get { return isDirty; }
          }
        /// <summary>
        /// Lets the owner reset the flag, for instance to false after saving, since changes only
        /// ever set it to true.
        /// </summary>
        public void SetDirty(bool dirty)
          {
            this.isDirty = dirty;
          }

        /// <summary>
        /// Backing field for the Function property declared at the end of the class; it is
        /// serialized as a child element, while Id and Text are attributes.
        /// </summary>
        private FunctionToShortcutTCollection function;

        private string id;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id 
        {
          get { return id; }
          // The inequality check is an ordinal string comparison, so assigning an equal string
          // raises no event and leaves the dirty flag alone.
          set { 
                if ( id != value)
                {
                  id = value;
                  OnPropertyChanged("Id");
                }
              }
          
        }
        private string text;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Text")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text 
        {
          get { return text; }
          set { 
                if ( text != value)
                {
                  text = value;
                  OnPropertyChanged("Text");
                }
              }
          
        }
        /// <summary>
        /// Parameterless constructor required by XmlSerializer; all fields start null and the
        /// object is not dirty.
        /// </summary>
        public ShortcutCategoryT()
        {
        }
             
        /// <summary>
        /// Assigns fields directly, so no PropertyChanged event fires and IsDirty stays false on
        /// the new object.
        /// </summary>
        public ShortcutCategoryT(FunctionToShortcutTCollection function,string id,string text)
        {

          this.function = function;

          this.id = id;

          this.text = text;

        }
        /// <summary>
        /// The target must be a ShortcutCategoryT, because the as-cast yields null for anything
        /// else and the first assignment then throws. Values go through the target's setters, so
        /// the target raises an event and turns dirty for each field that differs. The collection
        /// reference is shared, not copied.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            ShortcutCategoryT e = targetObject as ShortcutCategoryT;

            e.Function = this.function;

            e.Id = this.id;

            e.Text = this.text;

        }

        /// <summary>
        /// Uses the setters, so each field that was not already null raises PropertyChanged and
        /// marks the object dirty.
        /// </summary>
        public virtual void Clear()
        {
            this.Function = null;



            this.Id = null;



            this.Text = null;


        }
        /// <summary>
        /// The name must match exactly; an unknown name is ignored without error, and a value of
        /// the wrong type makes the cast throw InvalidCastException.
        /// </summary>
        public virtual void SetValue(string propertyName,Object propertyValue)
        {
            switch(propertyName)
              {
                case "Function":
                  this.Function = (FunctionToShortcutTCollection)propertyValue;
                  return;

                case "Id":
                  this.Id = (string)propertyValue;
                  return;

                case "Text":
                  this.Text = (string)propertyValue;
                  return;

              }

        }
        /// <summary>
        /// Reads the backing fields directly and returns null both for an unknown name and for a
        /// field that is null, so callers cannot tell the two cases apart.
        /// </summary>
        public virtual object GetValue(string propertyName)
        {

            switch(propertyName)
              {
                case "Function":
                  return this.function;

                case "Id":
                  return this.id;

                case "Text":
                  return this.text;

              }
            return null;
        }




        /// <summary>
        /// Id and Text compare as strings by value, while the Function comparison uses the
        /// collection type's != operator.
        /// </summary>
        public override bool Equals(object obj)
        {
          ShortcutCategoryT data = obj as ShortcutCategoryT;
          
          if (data == null)
          {
              return false;
          }
        
          if (this.Function != data.Function)
            return false;

          if (this.Id != data.Id)
            return false;

          if (this.Text != data.Text)
            return false;


          return true;
            
        }
        
        /// <summary>
        /// Adds the hash of each non-null field, so a null field contributes 0; two objects equal
        /// under Equals produce the same sum provided the collection's hash agrees with its !=
        /// operator.
        /// </summary>
        public override int GetHashCode()
        {
          int result = 0;
           if (function != null)
            result = result + function.GetHashCode();



          if (id != null)
            result = result + id.GetHashCode();



          if (text != null)
            result = result + text.GetHashCode();
 
          return result;
        }
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Entry point used by every setter; it always counts the change as dirtying.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
          this.OnPropertyChanged(propertyName,false);
        }
        /// <summary>
        /// Passing skipDirty as true notifies listeners without touching IsDirty, which suits
        /// changes that should not count as edits.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName,bool skipDirty)
      {

          if (!skipDirty)
          {
            this.isDirty = true;            
          }

            // Without subscribers the event field is null, so the check keeps a change on an
            // unbound object from throwing.
            if (PropertyChanged != null)
            {
               PropertyChangedEventArgs e = 
               new PropertyChangedEventArgs(propertyName);
               this.PropertyChanged(this, e);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
      #endregion
      #region IDataErrorInfo Members
        /// <summary>
        /// Part of IDataErrorInfo; returning null reports no object-level error to data binding.
        /// </summary>
        public virtual string Error
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Every known name hits an empty case, and unknown names fall through, so the result is
        /// null in all cases and binding validation never sees an error.
        /// </summary>
        public virtual string this[string columnName]
        {
            get 
            { 
                string error = null;
                switch (columnName)
                {
                  case Field.Function:
                    break;
                  case Field.Id:
                    break;
                  case Field.Text:
                    break;

                }

                return error;
            }
        }
      #endregion


        /// <summary>
        /// Serialized as the first child element named Function; Id and Text travel as attributes
        /// on the same element.
        /// </summary>
        [XmlElementAttribute(Order = 0,ElementName="Function")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FunctionToShortcutTCollection Function
        {
          get { return this.function; }
          set { 
                if (this.function != value)
                {
                  this.function = value;
                  OnPropertyChanged("Function");
                }
              }
          
        }
    }
    /// <summary>
    /// One function's shortcut binding: a default combination, a user-changed combination and an
    /// optional pending one, plus an id, a display text and a popup flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FunctionToShortcutT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FunctionToShortcutT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FunctionToShortcutT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable()]
    public class FunctionToShortcutT : IFunctionToShortcutT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {

        /// <summary>
        /// Names the five serialized properties; NewKeyValue is not among them and so cannot be
        /// reached through GetValue or SetValue.
        /// </summary>
        public class Field {
          public const string DefaultValue = "DefaultValue";
          public const string ChangedValue = "ChangedValue";
          public const string Id = "Id";
          public const string Text = "Text";
          public const string EnableInPopup = "EnableInPopup";
          
          public static string[] FieldArray = {DefaultValue,ChangedValue,Id,Text,EnableInPopup};


        }
        bool isDirty = false;
        public bool IsDirty
          {
            get { return isDirty; }
          }
        public void SetDirty(bool dirty)
          {
            this.isDirty = dirty;
          }

        /// <summary>
        /// Combination the function ships with; serialized as the first child element.
        /// </summary>
        private KeyboardShortcutT defaultValue;

        /// <summary>
        /// Combination currently in effect; IsPressed matches against this one, not the default.
        /// </summary>
        private KeyboardShortcutT changedValue;

        private string id;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id 
        {
          get { return id; }
          set { 
                if ( id != value)
                {
                  id = value;
                  OnPropertyChanged("Id");
                }
              }
          
        }
        private string text;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Text")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text 
        {
          get { return text; }
          set { 
                if ( text != value)
                {
                  text = value;
                  OnPropertyChanged("Text");
                }
              }
          
        }
        private bool enableInPopup;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EnableInPopup")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableInPopup 
        {
          get { return enableInPopup; }
          // Setting a new value also flags it as specified, so it will be written as an attribute.
          // Assigning the same value, such as false to a fresh object, changes nothing and leaves
          // the flag as it was.
          set { 
                if ( enableInPopup != value)
                {
                  enableInPopup = value;
                  enableInPopupSpecified = true;
                  OnPropertyChanged("EnableInPopup");
                }
              }
          
        }
        /// <summary>
        /// Follows the XmlSerializer convention for a property with a Specified companion: when
        /// false the EnableInPopup attribute is omitted on write, and the serializer sets it when
        /// it reads the attribute. Its setter raises no event and does not mark the object dirty.
        /// </summary>
        private bool enableInPopupSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableInPopupSpecified
        {
          get { return enableInPopupSpecified; }
          set { 
                if ( enableInPopupSpecified != value)
                {
                  enableInPopupSpecified = value;
                  
                }
              }
        }
        public FunctionToShortcutT()
        {
        }
             
        /// <summary>
        /// Fields are assigned directly, so the specified flag is taken exactly as passed, with no
        /// event and no dirty mark.
        /// </summary>
        public FunctionToShortcutT(KeyboardShortcutT defaultValue,KeyboardShortcutT changedValue,string id,string text,bool enableInPopup,bool enableInPopupSpecified)
        {

          this.defaultValue = defaultValue;

          this.changedValue = changedValue;

          this.id = id;

          this.text = text;

          this.enableInPopup = enableInPopup;
          this.enableInPopupSpecified = enableInPopupSpecified;

        }
        /// <summary>
        /// EnableInPopupSpecified is not copied itself; the target's setter only sets it when the
        /// copied value differs from what the target held, so copying false onto a fresh target
        /// leaves it unspecified.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            FunctionToShortcutT e = targetObject as FunctionToShortcutT;

            e.DefaultValue = this.defaultValue;

            e.ChangedValue = this.changedValue;

            e.Id = this.id;

            e.Text = this.text;

            e.EnableInPopup = this.enableInPopup;

        }

        /// <summary>
        /// Example: an object with EnableInPopup true ends with false and EnableInPopupSpecified
        /// true, so false is still written; one that already held false keeps its flag unchanged.
        /// </summary>
        public virtual void Clear()
        {
            this.DefaultValue = null;



            this.ChangedValue = null;



            this.Id = null;



            this.Text = null;



            this.EnableInPopup = false;


        }
        /// <summary>
        /// For EnableInPopup, a null value or one that is not a boxed bool makes the unboxing cast
        /// throw.
        /// </summary>
        public virtual void SetValue(string propertyName,Object propertyValue)
        {
            switch(propertyName)
              {
                case "DefaultValue":
                  this.DefaultValue = (KeyboardShortcutT)propertyValue;
                  return;

                case "ChangedValue":
                  this.ChangedValue = (KeyboardShortcutT)propertyValue;
                  return;

                case "Id":
                  this.Id = (string)propertyValue;
                  return;

                case "Text":
                  this.Text = (string)propertyValue;
                  return;

                case "EnableInPopup":
                  this.EnableInPopup = (bool)propertyValue;
                  return;

              }

        }
        /// <summary>
        /// The EnableInPopup value comes back boxed as a bool.
        /// </summary>
        public virtual object GetValue(string propertyName)
        {

            switch(propertyName)
              {
                case "DefaultValue":
                  return this.defaultValue;

                case "ChangedValue":
                  return this.changedValue;

                case "Id":
                  return this.id;

                case "Text":
                  return this.text;

                case "EnableInPopup":
                  return this.enableInPopup;

              }
            return null;
        }




        /// <summary>
        /// KeyboardShortcutT declares no equality operators, so DefaultValue and ChangedValue are
        /// compared by reference here; two separate shortcut objects with identical keys make the
        /// mappings unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
          FunctionToShortcutT data = obj as FunctionToShortcutT;
          
          if (data == null)
          {
              return false;
          }
        
          if (this.DefaultValue != data.DefaultValue)
            return false;

          if (this.ChangedValue != data.ChangedValue)
            return false;

          if (this.Id != data.Id)
            return false;

          if (this.Text != data.Text)
            return false;

          if (this.EnableInPopup != data.EnableInPopup)
            return false;


          return true;
            
        }
        
        /// <summary>
        /// Adds the shortcuts' value-based hashes, which agree with reference equality because
        /// equal references give equal hashes; a bool adds 1 for true and 0 for false.
        /// </summary>
        public override int GetHashCode()
        {
          int result = 0;
           if (defaultValue != null)
            result = result + defaultValue.GetHashCode();

           if (changedValue != null)
            result = result + changedValue.GetHashCode();



          if (id != null)
            result = result + id.GetHashCode();



          if (text != null)
            result = result + text.GetHashCode();



            result += enableInPopup.GetHashCode();
 
          return result;
        }
        #region INotifyPropertyChanged Members
        
        public virtual void OnPropertyChanged(string propertyName)
        {
          this.OnPropertyChanged(propertyName,false);
        }
        /// <summary>
        /// Same notification path as the other classes: mark dirty unless told to skip, then raise
        /// the event if anyone subscribed.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName,bool skipDirty)
      {

          if (!skipDirty)
          {
            this.isDirty = true;            
          }

            if (PropertyChanged != null)
            {
               PropertyChangedEventArgs e = 
               new PropertyChangedEventArgs(propertyName);
               this.PropertyChanged(this, e);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
      #endregion
      #region IDataErrorInfo Members
        public virtual string Error
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns null for every column, so bindings validating this object never show an error.
        /// </summary>
        public virtual string this[string columnName]
        {
            get 
            { 
                string error = null;
                switch (columnName)
                {
                  case Field.DefaultValue:
                    break;
                  case Field.ChangedValue:
                    break;
                  case Field.Id:
                    break;
                  case Field.Text:
                    break;
                  case Field.EnableInPopup:
                    break;

                }

                return error;
            }
        }
      #endregion


        /// <summary>
        /// Serialized as the first child element; assigning a different instance raises
        /// PropertyChanged even when its keys match, because the check compares references.
        /// </summary>
        [XmlElementAttribute(Order = 0,ElementName="DefaultValue")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyboardShortcutT DefaultValue
        {
          get { return this.defaultValue; }
          set { 
                if (this.defaultValue != value)
                {
                  this.defaultValue = value;
                  OnPropertyChanged("DefaultValue");
                }
              }
          
        }

        /// <summary>
        /// Serialized as the second child element, after DefaultValue.
        /// </summary>
        [XmlElementAttribute(Order = 1,ElementName="ChangedValue")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyboardShortcutT ChangedValue
        {
          get { return this.changedValue; }
          set { 
                if (this.changedValue != value)
                {
                  this.changedValue = value;
                  OnPropertyChanged("ChangedValue");
                }
              }
          
        }

        /// <summary>
        /// Held only in memory: XmlIgnore keeps it out of the XML, and it takes no part in Equals,
        /// hashing, ShallowCopy, Clear or the name-based accessors. It still raises PropertyChanged
        /// and marks the object dirty when it changes.
        /// </summary>
        [XmlIgnore]
        public KeyboardShortcutT NewKeyValue { 
          get
          {
            return newKeyValue;
          }
          set
          {
            if (this.newKeyValue != value)
              {
                this.newKeyValue = value;
                OnPropertyChanged("NewKeyValue");
              }
            
          } 
        }

        private KeyboardShortcutT newKeyValue;

        /// <summary>
        /// ChangedValue and its InputKey must be non-null, or the comparison throws
        /// NullReferenceException.
        /// </summary>
        internal bool IsPressed(bool controlKeyPressed, bool shiftKeyPressed, bool altKeyPressed, System.Windows.Input.Key key)
        {
            KeyboardShortcutT shortcut = this.ChangedValue;

            // All three modifiers must match exactly, so Ctrl+Shift+S does not match a Ctrl+S
            // shortcut. The key name is compared ordinally ignoring case: with Control true and
            // Key.S pressed, InputKey "s" or "S" matches.
            if (shortcut.Control == controlKeyPressed &&
                shortcut.Shift == shiftKeyPressed &&
                shortcut.Alt == altKeyPressed &&
                shortcut.InputKey.Equals(FunctionToShortcutT.KeyToString(key), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns a WPF Key into the text stored in InputKey, so the same mapping serves both
        /// matching and recording.
        /// </summary>
        public static string KeyToString(System.Windows.Input.Key key)
        {
            switch (key)
            {
                case System.Windows.Input.Key.LeftShift:
                case System.Windows.Input.Key.RightShift:
                case System.Windows.Input.Key.LeftCtrl:
                case System.Windows.Input.Key.RightCtrl:
                case System.Windows.Input.Key.LeftAlt:
                // A modifier pressed alone yields an empty string, so it only matches a shortcut
                // whose InputKey is empty.
                case System.Windows.Input.Key.RightAlt: return string.Empty;

                // These OEM keys have enum names that are not the characters stored in InputKey,
                // so each is mapped to a fixed character.
                case System.Windows.Input.Key.OemMinus: return "-";
                case System.Windows.Input.Key.OemPlus: return "=";
                case System.Windows.Input.Key.Oem5: return @"\";
                case System.Windows.Input.Key.Oem4: return "[";
                case System.Windows.Input.Key.Oem6: return "]";
                case System.Windows.Input.Key.Oem7: return "'";
                case System.Windows.Input.Key.Oem1: return ";";
                case System.Windows.Input.Key.OemComma: return ",";
                case System.Windows.Input.Key.OemPeriod: return ".";
                case System.Windows.Input.Key.Oem2: return "/";
            }

            // Digit keys are named D0 to D9; removing the D leaves the digit, so Key.D5 becomes
            // "5".
            if (key >= System.Windows.Input.Key.D0 && key <= System.Windows.Input.Key.D9)
            {
                return key.ToString().Replace("D", string.Empty);
            }

            // Any other key keeps its enum name, so Key.F5 gives "F5" and Key.A gives "A".
            return key.ToString();
        }
    }
    /// <summary>
    /// One key combination: three modifier flags and the name of the main key, as produced by
    /// FunctionToShortcutT.KeyToString.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyboardShortcutT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="KeyboardShortcutT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyboardShortcutT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable()]
    public class KeyboardShortcutT : IKeyboardShortcutT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {

        public class Field {
          public const string Control = "Control";
          public const string Shift = "Shift";
          public const string Alt = "Alt";
          public const string InputKey = "InputKey";
          
          public static string[] FieldArray = {Control,Shift,Alt,InputKey};


        }
        bool isDirty = false;
        public bool IsDirty
          {
            get { return isDirty; }
          }
        public void SetDirty(bool dirty)
          {
            this.isDirty = dirty;
          }

        /// <summary>
        /// The three modifier properties share one pattern: a changed value sets its Specified
        /// flag, so the attribute is written, and raises PropertyChanged.
        /// </summary>
        private bool control;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Control")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Control 
        {
          get { return control; }
          set { 
                if ( control != value)
                {
                  control = value;
                  controlSpecified = true;
                  OnPropertyChanged("Control");
                }
              }
          
        }
        /// <summary>
        /// XmlSerializer convention: while false the Control attribute is left out of the XML. Only
        /// a real value change through the Control setter, or this setter, turns it on.
        /// </summary>
        private bool controlSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlSpecified
        {
          get { return controlSpecified; }
          set { 
                if ( controlSpecified != value)
                {
                  controlSpecified = value;
                  
                }
              }
        }
        private bool shift;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Shift")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Shift 
        {
          get { return shift; }
          set { 
                if ( shift != value)
                {
                  shift = value;
                  shiftSpecified = true;
                  OnPropertyChanged("Shift");
                }
              }
          
        }
        private bool shiftSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftSpecified
        {
          get { return shiftSpecified; }
          set { 
                if ( shiftSpecified != value)
                {
                  shiftSpecified = value;
                  
                }
              }
        }
        private bool alt;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Alt")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alt 
        {
          get { return alt; }
          set { 
                if ( alt != value)
                {
                  alt = value;
                  altSpecified = true;
                  OnPropertyChanged("Alt");
                }
              }
          
        }
        private bool altSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AltSpecified
        {
          get { return altSpecified; }
          set { 
                if ( altSpecified != value)
                {
                  altSpecified = value;
                  
                }
              }
        }
        /// <summary>
        /// Name of the main key without modifiers; IsPressed compares it ignoring case, and
        /// ToString appends it after the modifier text.
        /// </summary>
        private string inputKey;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InputKey")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InputKey 
        {
          get { return inputKey; }
          set { 
                if ( inputKey != value)
                {
                  inputKey = value;
                  OnPropertyChanged("InputKey");
                }
              }
          
        }

        public KeyboardShortcutT()
        {
        }
             
        /// <summary>
        /// Takes each modifier with its Specified flag and stores them as given; no event fires and
        /// IsDirty stays false.
        /// </summary>
        public KeyboardShortcutT(bool control,bool controlSpecified,bool shift,bool shiftSpecified,bool alt,bool altSpecified,string inputKey)
        {

          this.control = control;
          this.controlSpecified = controlSpecified;

          this.shift = shift;
          this.shiftSpecified = shiftSpecified;

          this.alt = alt;
          this.altSpecified = altSpecified;

          this.inputKey = inputKey;

        }
        /// <summary>
        /// Copies the four values through the target's setters; a modifier's Specified flag on the
        /// target is set only where the copied value differs from the target's old value.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            KeyboardShortcutT e = targetObject as KeyboardShortcutT;

            e.Control = this.control;

            e.Shift = this.shift;

            e.Alt = this.alt;

            e.InputKey = this.inputKey;

        }

        /// <summary>
        /// Resetting a modifier that was true to false marks it specified, so an explicit false is
        /// written afterwards instead of the attribute being omitted.
        /// </summary>
        public virtual void Clear()
        {
            this.Control = false;



            this.Shift = false;



            this.Alt = false;



            this.InputKey = null;


        }
        /// <summary>
        /// Bool properties need a boxed bool; null or another type makes the unboxing cast throw,
        /// and an unknown name is ignored.
        /// </summary>
        public virtual void SetValue(string propertyName,Object propertyValue)
        {
            switch(propertyName)
              {
                case "Control":
                  this.Control = (bool)propertyValue;
                  return;

                case "Shift":
                  this.Shift = (bool)propertyValue;
                  return;

                case "Alt":
                  this.Alt = (bool)propertyValue;
                  return;

                case "InputKey":
                  this.InputKey = (string)propertyValue;
                  return;

              }

        }
        public virtual object GetValue(string propertyName)
        {

            switch(propertyName)
              {
                case "Control":
                  return this.control;

                case "Shift":
                  return this.shift;

                case "Alt":
                  return this.alt;

                case "InputKey":
                  return this.inputKey;

              }
            return null;
        }




        /// <summary>
        /// Compares all four values, InputKey as an ordinal case-sensitive string, so "s" and "S"
        /// are unequal here even though IsPressed treats them alike. Specified flags are not
        /// compared.
        /// </summary>
        public override bool Equals(object obj)
        {
          KeyboardShortcutT data = obj as KeyboardShortcutT;
          
          if (data == null)
          {
              return false;
          }
        
          if (this.Control != data.Control)
            return false;

          if (this.Shift != data.Shift)
            return false;

          if (this.Alt != data.Alt)
            return false;

          if (this.InputKey != data.InputKey)
            return false;


          return true;
            
        }
        
        /// <summary>
        /// Each true modifier adds 1 and each false one adds 0. Example: Ctrl+S and Shift+S both
        /// give 1 plus the hash of "S"; the hash collides, and Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
          int result = 0;
           result += control.GetHashCode();



            result += shift.GetHashCode();



            result += alt.GetHashCode();



          if (inputKey != null)
            result = result + inputKey.GetHashCode();
 
          return result;
        }
        #region INotifyPropertyChanged Members
        
        public virtual void OnPropertyChanged(string propertyName)
        {
          this.OnPropertyChanged(propertyName,false);
        }
        /// <summary>
        /// Every modifier or key change comes through here, marking the object dirty unless
        /// skipDirty is true.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName,bool skipDirty)
      {

          if (!skipDirty)
          {
            this.isDirty = true;            
          }

            if (PropertyChanged != null)
            {
               PropertyChangedEventArgs e = 
               new PropertyChangedEventArgs(propertyName);
               this.PropertyChanged(this, e);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
      #endregion
      #region IDataErrorInfo Members
        public virtual string Error
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Every case is empty and error stays null, so no column ever reports a validation
        /// message.
        /// </summary>
        public virtual string this[string columnName]
        {
            get 
            { 
                string error = null;
                switch (columnName)
                {
                  case Field.Control:
                    break;
                  case Field.Shift:
                    break;
                  case Field.Alt:
                    break;
                  case Field.InputKey:
                    break;

                }

                return error;
            }
        }
      #endregion


        /// <summary>
        /// Modifiers appear in the fixed order Ctrl, Shift, Alt, each followed by " + ". Example:
        /// Control and Shift true with InputKey "S" gives "Ctrl + Shift + S".
        /// </summary>
        public override string ToString()
        {
          System.Text.StringBuilder result = new System.Text.StringBuilder();
          if (Control == true)
          {
            result.Append("Ctrl + ");
          }
          if (Shift == true)
          {
            result.Append("Shift + ");
          }
          if (Alt == true)
          {
            result.Append("Alt + ");
          }
          // A null InputKey appends nothing, leaving a trailing separator such as "Ctrl + ".
          result.Append(InputKey);
          return result.ToString();

        }
    }

    /// <summary>
    /// A named group of gadgets, built the same way as ShortcutCategoryT but holding a gadget
    /// collection instead of function mappings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GadgetCategoryT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GadgetCategoryT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GadgetCategoryT", Namespace="http://www.infra.example/CommonInfra/Infrastructure.xsd")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable()]
    public class GadgetCategoryT : IGadgetCategoryT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        public class Field {
          public const string Gadgets = "Gadgets";
          public const string Id = "Id";
          public const string Text = "Text";
          
          public static string[] FieldArray = {Gadgets,Id,Text};


        }
        bool isDirty = false;
        public bool IsDirty
          {
            get { return isDirty; }
          }
        public void SetDirty(bool dirty)
          {
            this.isDirty = dirty;
          }

        /// <summary>
        /// Backing field for Gadgets, serialized as the only child element; Id and Text are
        /// attributes.
        /// </summary>
        private GadgetTCollection gadgets;

        private string id;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id 
        {
          get { return id; }
          set { 
                if ( id != value)
                {
                  id = value;
                  OnPropertyChanged("Id");
                }
              }
          
        }
        private string text;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Text")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text 
        {
          get { return text; }
          set { 
                if ( text != value)
                {
                  text = value;
                  OnPropertyChanged("Text");
                }
              }
          
        }
        public GadgetCategoryT()
        {
        }
             
        /// <summary>
        /// Stores the collection reference and strings as given, without events, so the new object
        /// is not dirty.
        /// </summary>
        public GadgetCategoryT(GadgetTCollection gadgets,string id,string text)
        {

          this.gadgets = gadgets;

          this.id = id;

          this.text = text;

        }
        /// <summary>
        /// The target must be a GadgetCategoryT or the first assignment throws; both objects then
        /// refer to the same gadget collection.
        /// </summary>
        public virtual void ShallowCopy(object targetObject)
        {
            GadgetCategoryT e = targetObject as GadgetCategoryT;

            e.Gadgets = this.gadgets;

            e.Id = this.id;

            e.Text = this.text;

        }

        /// <summary>
        /// Each field that was not already null raises PropertyChanged and marks the object dirty
        /// as it is nulled.
        /// </summary>
        public virtual void Clear()
        {
            this.Gadgets = null;



            this.Id = null;



            this.Text = null;


        }
        public virtual void SetValue(string propertyName,Object propertyValue)
        {
            switch(propertyName)
              {
                case "Gadgets":
                  this.Gadgets = (GadgetTCollection)propertyValue;
                  return;

                case "Id":
                  this.Id = (string)propertyValue;
                  return;

                case "Text":
                  this.Text = (string)propertyValue;
                  return;

              }

        }
        public virtual object GetValue(string propertyName)
        {

            switch(propertyName)
              {
                case "Gadgets":
                  return this.gadgets;

                case "Id":
                  return this.id;

                case "Text":
                  return this.text;

              }
            return null;
        }




        /// <summary>
        /// Strings compare by value; the gadget collections are compared with their type's !=
        /// operator.
        /// </summary>
        public override bool Equals(object obj)
        {
          GadgetCategoryT data = obj as GadgetCategoryT;
          
          if (data == null)
          {
              return false;
          }
        
          if (this.Gadgets != data.Gadgets)
            return false;

          if (this.Id != data.Id)
            return false;

          if (this.Text != data.Text)
            return false;


          return true;
            
        }
        
        /// <summary>
        /// Sums the hashes of the non-null fields, counting a null as 0.
        /// </summary>
        public override int GetHashCode()
        {
          int result = 0;
           if (gadgets != null)
            result = result + gadgets.GetHashCode();



          if (id != null)
            result = result + id.GetHashCode();



          if (text != null)
            result = result + text.GetHashCode();
 
          return result;
        }
        #region INotifyPropertyChanged Members
        
        public virtual void OnPropertyChanged(string propertyName)
        {
          this.OnPropertyChanged(propertyName,false);
        }
        /// <summary>
        /// Marks dirty unless skipDirty is true, then notifies any subscribers with the property
        /// name.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName,bool skipDirty)
      {

          if (!skipDirty)
          {
            this.isDirty = true;            
          }

            if (PropertyChanged != null)
            {
               PropertyChangedEventArgs e = 
               new PropertyChangedEventArgs(propertyName);
               this.PropertyChanged(this, e);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
      #endregion
      #region IDataErrorInfo Members
        public virtual string Error
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Always returns null, whatever the column name.
        /// </summary>
        public virtual string this[string columnName]
        {
            get 
            { 
                string error = null;
                switch (columnName)
                {
                  case Field.Gadgets:
                    break;
                  case Field.Id:
                    break;
                  case Field.Text:
                    break;

                }

                return error;
            }
        }
      #endregion


        /// <summary>
        /// Replacing the collection with a different reference raises PropertyChanged; changes
        /// inside the same collection do not pass through this setter.
        /// </summary>
        [XmlElementAttribute(Order = 0,ElementName="Gadgets")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GadgetTCollection Gadgets
        {
          get { return this.gadgets; }
          set { 
                if (this.gadgets != value)
                {
                  this.gadgets = value;
                  OnPropertyChanged("Gadgets");
                }
              }
          
        }

    }

}
