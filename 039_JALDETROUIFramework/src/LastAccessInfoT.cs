/*
 * Stores when something was last accessed and an IP string, as a bindable settings object written
 * by XmlSerializer as two attributes and also marked for data contract serialization. Changes made
 * through either property setter raise PropertyChanged and mark the object dirty; only the time
 * setter also records that its value was specified. Equality, hashing, copying, clearing and the
 * name-based SetValue and GetValue all cover the same two values, while the Specified flag and the
 * dirty state stay outside them.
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


    public partial interface ILastAccessInfoT {

	System.DateTime LastAccessTime { get; set; }
	/// <summary>
	/// While false, XmlSerializer leaves the LastAccessTime attribute out of the written XML.
	/// </summary>
	bool LastAccessTimeSpecified { get; set; }
	/// <summary>
	/// Has no Specified partner; XmlSerializer omits the IP attribute when the value is null.
	/// </summary>
	string IP { get; set; }


    }
    #endregion
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/ProfileSettings.xsd", TypeName="LastAccessInfoT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.example/ProfileSettings.xsd", IsNullable=true, ElementName="LastAccessInfoT")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.example/ProfileSettings.xsd", Name="LastAccessInfoT")]
    public class LastAccessInfoT : ILastAccessInfoT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

        #region fields

		/// <summary>
		/// Set by OnPropertyChanged unless skipDirty is passed, otherwise changed only through
		/// SetDirty, and not serialized.
		/// </summary>
		private bool isDirty;
		private System.DateTime lastAccessTime;
		private bool lastAccessTimeSpecified;
		private string iP;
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
		/// Leaves LastAccessTime at default(DateTime), IP null and the Specified flag false, with
		/// no event raised.
		/// </summary>
		public LastAccessInfoT() {
		}
		
		public LastAccessInfoT(System.DateTime lastAccessTime, bool lastAccessTimeSpecified, 
				string iP) {
			// Fields are written directly, so construction neither raises events nor marks the
			// object dirty.
			this.lastAccessTime = lastAccessTime;
			this.lastAccessTimeSpecified = lastAccessTimeSpecified;
			this.iP = iP;
		}
		
        #endregion
		
		#region ShallowCopy
		
		public virtual void ShallowCopy(object targetObject) {
			LastAccessInfoT tObj = targetObject as LastAccessInfoT;

			// Both values pass through the target's setters, so the target raises an event and
			// becomes dirty only for values that differ; LastAccessTimeSpecified is not copied.
			tObj.LastAccessTime = this.lastAccessTime;
			tObj.IP = this.iP;

		}
		
		#endregion

		#region Clear
		
		public virtual void Clear() {

			// Moving a non-default time back to default(DateTime) counts as a change, which sets
			// LastAccessTimeSpecified to true rather than clearing it.
			this.LastAccessTime = default(System.DateTime);
			this.IP = null;

		}
		
		#endregion

		#region SetValue

		public virtual void SetValue(string propertyName, object propertyValue) {

			switch( propertyName )
			{				
				
				case "LastAccessTime" : {
					// The value must be a boxed DateTime; null or any other type throws, whereas a
					// null IP below is accepted.
					this.LastAccessTime = (System.DateTime) propertyValue;
					break;
				}
				
				case "IP" : {
					this.IP = (string) propertyValue;
					break;
				}
				
			}			
		}

		#endregion

		#region GetValue

		public virtual object GetValue(string propertyName) {

			switch( propertyName )
			{				
				
				case "LastAccessTime" : {
					return this.lastAccessTime;
					
				}
				
				case "IP" : {
					// A null result is ambiguous: it is returned both for an unset IP and for an
					// unknown property name.
					return this.iP;
					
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
			LastAccessInfoT tObj = obj as LastAccessInfoT;

			if( tObj == null ) {
				return false;
			}

			// DateTime equality compares ticks only and ignores Kind, and string equality compares
			// contents, so a local and a UTC time with the same ticks count as equal.
			return 	this.lastAccessTime == tObj.LastAccessTime && 
					this.iP == tObj.IP;
		}
		
		#endregion
		
		#region GetHashCode
		
		public override int GetHashCode() {
		    int hashCode = 0;

			hashCode += this.lastAccessTime.GetHashCode();
			// A null IP adds nothing, so it hashes like an empty contribution and stays consistent
			// with Equals.
			if(this.iP != null) hashCode += this.iP.GetHashCode();
		    return hashCode;
		}
		
		#endregion



        #region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LastAccessTime")]
		public System.DateTime LastAccessTime {
			get { return this.lastAccessTime; }
			set {
                // Because this comparison ignores Kind, assigning the same ticks with a different
                // Kind leaves the stored value, including its Kind, unchanged.
                if(this.lastAccessTime != value) {
				    this.lastAccessTime = value;
				    this.lastAccessTimeSpecified = true;
				    this.OnPropertyChanged(Field.LastAccessTime);
                }
			}
		}
		
		[XmlIgnore()]
		public bool LastAccessTimeSpecified {
			get { return this.lastAccessTimeSpecified; }
			set {
                if(this.lastAccessTimeSpecified != value) {
				    this.lastAccessTimeSpecified = value;
                }
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IP")]
		public string IP {
			get { return this.iP; }
			set {
                if(this.iP != value) {
				    this.iP = value;
				    this.OnPropertyChanged(Field.IP);
                }
			}
		}
		
        #endregion



        #region OnPropertyChanged

        public virtual void OnPropertyChanged(string propertyName) {
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// Dirty is set before PropertyChanged fires, so handlers already see IsDirty true;
        /// skipDirty raises the event alone.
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
        /// No rules are checked: every column yields null, and so does Error.
        /// </summary>
        public virtual string this[string columnName] {
            get {
                string result = null;

                switch( columnName ) {
                    
                    case Field.LastAccessTime: {
                        break;
                    }
                    
                    case Field.IP: {
                        break;
                    }
                    
                }

                return result;
            }
        }

        #endregion

        #endregion

#region == Field ==

        public class Field
        {

		    public const string LastAccessTime  = "LastAccessTime";
		    public const string IP  = "IP";

            /// <summary>
            /// Holds the two serialized property names; the same constants name the PropertyChanged
            /// events and the error indexer cases.
            /// </summary>
            public static string[] FieldArray = { LastAccessTime , IP  } ;


        }

#endregion


    }
}
#pragma warning restore 1591
