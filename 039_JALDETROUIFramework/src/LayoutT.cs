/*
 * Describes a window's position and size as four doubles plus a docking layout string, kept as a
 * bindable settings object that XmlSerializer writes as attributes and that is also marked for
 * data contract serialization. Each serialized property setter stores a changed value, sets its
 * Specified flag where it has one, marks the object dirty and raises PropertyChanged. Equals,
 * GetHashCode, ShallowCopy, Clear and the name-based SetValue and GetValue cover exactly these
 * five values. A separate window section turns the stored numbers into a WPF Rect, supplies a
 * fixed minimum screen size and holds a ScreenType that is kept in memory only.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    
    #endregion

    #region interface


    public partial interface ILayoutT {

	double X { get; set; }
	bool XSpecified { get; set; }
	double Y { get; set; }
	bool YSpecified { get; set; }
	double Width { get; set; }
	bool WidthSpecified { get; set; }
	double Height { get; set; }
	bool HeightSpecified { get; set; }
	/// <summary>
	/// The only layout value without a Specified partner; XmlSerializer omits the attribute when it
	/// is null.
	/// </summary>
	string DockSiteLayout { get; set; }


    }
    #endregion
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/ProfileSettings.xsd", TypeName="LayoutT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.example/ProfileSettings.xsd", IsNullable=true, ElementName="LayoutT")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.example/ProfileSettings.xsd", Name="LayoutT")]
    public class LayoutT : ILayoutT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

        #region fields

		/// <summary>
		/// Set by OnPropertyChanged unless skipDirty is passed, otherwise changed only by SetDirty,
		/// and never serialized.
		/// </summary>
		private bool isDirty;
		private double x;
		private bool xSpecified;
		private double y;
		private bool ySpecified;
		private double width;
		private bool widthSpecified;
		private double height;
		private bool heightSpecified;
		private string dockSiteLayout;
		/// <summary>
		/// Held only in memory: it is not serialized and has no part in equality, hashing, copying,
		/// clearing or SetValue and GetValue.
		/// </summary>
		private ScreenTypeT screenType;
        #endregion

        #region IsDirty

		[System.Xml.Serialization.XmlIgnore]
        public bool IsDirty {
            get { return this.isDirty; }
        }

		public void SetDirty(bool dirty) {
			this.isDirty = dirty;
		}

		#endregion

        #region Constructor

		/// <summary>
		/// All numbers start at 0, every Specified flag false and DockSiteLayout null, with no
		/// event raised.
		/// </summary>
		public LayoutT() {
		}
		
		public LayoutT(double x, bool xSpecified, 
				double y, bool ySpecified, 
				double width, bool widthSpecified, 
				double height, bool heightSpecified, 
				string dockSiteLayout) {
			// Fields are written directly, so the given Specified flags are kept as passed, with
			// no events and no dirty flag.
			this.x = x;
			this.xSpecified = xSpecified;
			this.y = y;
			this.ySpecified = ySpecified;
			this.width = width;
			this.widthSpecified = widthSpecified;
			this.height = height;
			this.heightSpecified = heightSpecified;
			this.dockSiteLayout = dockSiteLayout;
		}
		
        #endregion
		
		#region ShallowCopy
		
		public virtual void ShallowCopy(object targetObject) {
			LayoutT tObj = targetObject as LayoutT;

			// Each value goes through the target's setter, so only values that differ raise
			// events, dirty the target and turn on its Specified flag; this object's flags and
			// ScreenType are not copied.
			tObj.X = this.x;
			tObj.Y = this.y;
			tObj.Width = this.width;
			tObj.Height = this.height;
			tObj.DockSiteLayout = this.dockSiteLayout;

		}
		
		#endregion

		#region Clear
		
		public virtual void Clear() {

			// Each coordinate that was nonzero becomes a change, so after clearing a layout at X
			// 100, only XSpecified is turned on, not cleared, and the object is dirty.
			this.X = 0;
			this.Y = 0;
			this.Width = 0;
			this.Height = 0;
			this.DockSiteLayout = null;

		}
		
		#endregion

		#region SetValue

		public virtual void SetValue(string propertyName, object propertyValue) {

			switch( propertyName )
			{				
				
				case "X" : {
					// Each numeric case needs a boxed double: a boxed int such as 5 throws on
					// unboxing even though 5 would convert, and null throws as well; unknown names
					// are ignored.
					this.X = (double) propertyValue;
					break;
				}
				
				case "Y" : {
					this.Y = (double) propertyValue;
					break;
				}
				
				case "Width" : {
					this.Width = (double) propertyValue;
					break;
				}
				
				case "Height" : {
					this.Height = (double) propertyValue;
					break;
				}
				
				case "DockSiteLayout" : {
					this.DockSiteLayout = (string) propertyValue;
					break;
				}
				
			}			
		}

		#endregion

		#region GetValue

		public virtual object GetValue(string propertyName) {

			switch( propertyName )
			{				
				
				case "X" : {
					// Values come back boxed; unknown names fall through to the final null, which
					// matches an unset DockSiteLayout.
					return this.x;
					
				}
				
				case "Y" : {
					return this.y;
					
				}
				
				case "Width" : {
					return this.width;
					
				}
				
				case "Height" : {
					return this.height;
					
				}
				
				case "DockSiteLayout" : {
					return this.dockSiteLayout;
					
				}
				
				default : {
					break;
					
				}
			}			
			
			return null;
			
		}

		#endregion

		#region Equals
		
		public override bool Equals(object obj) {
			LayoutT tObj = obj as LayoutT;

			if( tObj == null ) {
				return false;
			}

			// Exact floating-point comparison, so a NaN coordinate makes an instance unequal even
			// to itself; Specified flags and ScreenType are ignored.
			return 	this.x == tObj.X && 
					this.y == tObj.Y && 
					this.width == tObj.Width && 
					this.height == tObj.Height && 
					this.dockSiteLayout == tObj.DockSiteLayout;
		}
		
		#endregion
		
		#region GetHashCode
		
		public override int GetHashCode() {
		    int hashCode = 0;

			// Summing the parts ignores order, so swapping the values of X and Y yields the same
			// hash while Equals still tells the two apart.
			hashCode += this.x.GetHashCode();
			hashCode += this.y.GetHashCode();
			hashCode += this.width.GetHashCode();
			hashCode += this.height.GetHashCode();
			if(this.dockSiteLayout != null) hashCode += this.dockSiteLayout.GetHashCode();
		    return hashCode;
		}
		
		#endregion



        #region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="X")]
		public double X {
			get { return this.x; }
			set {
                // Since NaN is never equal to anything, assigning NaN counts as a change every
                // time and raises the event again.
                if(this.x != value) {
				    this.x = value;
				    this.xSpecified = true;
				    this.OnPropertyChanged(Field.X);
                }
			}
		}
		
		/// <summary>
		/// While false, XmlSerializer omits X; the Y, Width and Height flags below work the same
		/// way with their own properties.
		/// </summary>
		[XmlIgnore()]
		public bool XSpecified {
			get { return this.xSpecified; }
			set {
                if(this.xSpecified != value) {
				    this.xSpecified = value;
                }
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Y")]
		public double Y {
			get { return this.y; }
			set {
                if(this.y != value) {
				    this.y = value;
				    this.ySpecified = true;
				    this.OnPropertyChanged(Field.Y);
                }
			}
		}
		
		[XmlIgnore()]
		public bool YSpecified {
			get { return this.ySpecified; }
			set {
                if(this.ySpecified != value) {
				    this.ySpecified = value;
                }
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width")]
		public double Width {
			get { return this.width; }
			set {
                if(this.width != value) {
				    this.width = value;
				    this.widthSpecified = true;
				    this.OnPropertyChanged(Field.Width);
                }
			}
		}
		
		[XmlIgnore()]
		public bool WidthSpecified {
			get { return this.widthSpecified; }
			set {
                if(this.widthSpecified != value) {
				    this.widthSpecified = value;
                }
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height")]
		public double Height {
			get { return this.height; }
			set {
                if(this.height != value) {
				    this.height = value;
				    this.heightSpecified = true;
				    this.OnPropertyChanged(Field.Height);
                }
			}
		}
		
		[XmlIgnore()]
		public bool HeightSpecified {
			get { return this.heightSpecified; }
			set {
                if(this.heightSpecified != value) {
				    this.heightSpecified = value;
                }
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DockSiteLayout")]
		public string DockSiteLayout {
			get { return this.dockSiteLayout; }
			set {
                // Strings compare by content, so assigning an equal string from another instance
                // raises nothing.
                if(this.dockSiteLayout != value) {
				    this.dockSiteLayout = value;
				    this.OnPropertyChanged(Field.DockSiteLayout);
                }
			}
		}
		
        #endregion



        #region OnPropertyChanged

        public virtual void OnPropertyChanged(string propertyName) {
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// The dirty flag is set before handlers run, so they already see IsDirty true; skipDirty
        /// raises the event without dirtying.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty) {
            if(!skipDirty) {
                this.isDirty = true;
            }

            if(PropertyChanged != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged( this,e);
            }
        }

        #endregion


        #region Errors

        public event PropertyChangedEventHandler PropertyChanged;

        #region IDataErrorInfo Members

        public virtual string Error {
            get {
                return null;
            }
        }

        /// <summary>
        /// Every case, and every unknown name, leaves the result null, so no column ever reports an
        /// error.
        /// </summary>
        public virtual string this[string columnName] {
            get {
                string result = null;

                switch( columnName ) {
                    
                    case Field.X: {
                        break;
                    }
                    
                    case Field.Y: {
                        break;
                    }
                    
                    case Field.Width: {
                        break;
                    }
                    
                    case Field.Height: {
                        break;
                    }
                    
                    case Field.DockSiteLayout: {
                        break;
                    }
                    
                }

                return result;
            }
        }

        #endregion

        #endregion

        #region Window

        public System.Windows.Rect PreviousWindowPosition {
            // Built fresh from the stored numbers on each read; WPF's Rect constructor throws
            // ArgumentException if Width or Height is negative, so such a stored layout cannot be
            // read here.
            get { return new System.Windows.Rect(this.x, this.y, this.width, this.height); }
        }

        public System.Windows.Size MinimumScreenResolution {
            // A fixed 1024 by 768 size, not stored and not serializable, created anew on each
            // read.
            get { return new System.Windows.Size(1024, 768); }
        }

		/// <summary>
		/// Raises "ScreenType" and marks the object dirty on every assignment, even when the value
		/// is unchanged, since the setter has no equality check.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ScreenTypeT ScreenType {
			get { return this.screenType; }
			set {
				this.screenType = value;
				this.OnPropertyChanged("ScreenType");
			}
		}

        #endregion

#region == Field ==

        public class Field
        {

		    public const string X  = "X";
		    public const string Y  = "Y";
		    public const string Width  = "Width";
		    public const string Height  = "Height";
		    public const string DockSiteLayout  = "DockSiteLayout";

            /// <summary>
            /// Lists the five serialized property names; ScreenType is absent, so code that walks
            /// this array skips it.
            /// </summary>
            public static string[] FieldArray = { X , Y , Width , Height , DockSiteLayout  } ;


        }

#endregion


    }
}
#pragma warning restore 1591
