/*
 * Holds one paging setting, the integer Count, as a bindable settings object that XmlSerializer
 * writes as an attribute and a data contract serializer can also handle. Every real change made
 * through the Count setter marks the value as specified, flags the object dirty and raises
 * PropertyChanged through OnPropertyChanged, so callers can track unsaved edits and reset the flag
 * with SetDirty(false). Equals, GetHashCode, ShallowCopy, Clear and the name-based SetValue and
 * GetValue work on Count alone; none of them reads or copies CountSpecified or the dirty flag.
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


    public partial interface IGridPagingT {

	int Count { get; set; }
	/// <summary>
	/// Follows the XmlSerializer {Name}Specified pattern: while this is false, the Count attribute
	/// is left out of the written XML.
	/// </summary>
	bool CountSpecified { get; set; }


    }
    #endregion
    /// <summary>
    /// The type converter lets a property grid expand the object to show Count, and
    /// DebuggerStepThrough makes the debugger step over its members.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/ProfileSettings.xsd", TypeName="GridPagingT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.example/ProfileSettings.xsd", IsNullable=true, ElementName="GridPagingT")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.example/ProfileSettings.xsd", Name="GridPagingT")]
    public class GridPagingT : IGridPagingT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

        #region fields

		/// <summary>
		/// Set by OnPropertyChanged unless skipDirty is passed, changed otherwise only through
		/// SetDirty, and never serialized.
		/// </summary>
		private bool isDirty;
		private int count;
		private bool countSpecified;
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
		/// Writes the field directly, so a new instance has Count 30, is not dirty, raises no event
		/// and keeps CountSpecified false until Count is assigned.
		/// </summary>
		public GridPagingT() {
			this.count = 30;
		}
		
		public GridPagingT(int count, bool countSpecified) {
			this.count = count;
			this.countSpecified = countSpecified;
		}
		
        #endregion
		
		#region ShallowCopy
		
		public virtual void ShallowCopy(object targetObject) {
			GridPagingT tObj = targetObject as GridPagingT;

			// Goes through the target's setter, so the target is marked dirty and specified only
			// when its Count differed; this object's CountSpecified is not carried over.
			tObj.Count = this.count;

		}
		
		#endregion

		#region Clear
		
		public virtual void Clear() {

			// On a default instance this turns 30 into 0 and so sets CountSpecified and the dirty
			// flag; on an instance already at 0 nothing happens.
			this.Count = 0;

		}
		
		#endregion

		#region SetValue

		public virtual void SetValue(string propertyName, object propertyValue) {

			switch( propertyName )
			{				
				
				case "Count" : {
					// Unboxing needs a boxed int: a long, a string or null throws here, while
					// names other than "Count" are ignored without error.
					this.Count = (int) propertyValue;
					break;
				}
				
			}			
		}

		#endregion

		#region GetValue

		public virtual object GetValue(string propertyName) {

			switch( propertyName )
			{				
				
				case "Count" : {
					return this.count;
					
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
			GridPagingT tObj = obj as GridPagingT;

			if( tObj == null ) {
				return false;
			}

			// Only Count is compared, in line with GetHashCode, so two instances holding 30 are
			// equal even if only one has CountSpecified set.
			return 	this.count == tObj.Count;
		}
		
		#endregion
		
		#region GetHashCode
		
		public override int GetHashCode() {
		    int hashCode = 0;

			hashCode += this.count.GetHashCode();
		    return hashCode;
		}
		
		#endregion



        #region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count")]
		public int Count {
			get { return this.count; }
			set {
                // Assigning the current value does nothing: no event, no dirty flag, and
                // CountSpecified stays as it was.
                if(this.count != value) {
				    this.count = value;
				    this.countSpecified = true;
				    this.OnPropertyChanged(Field.Count);
                }
			}
		}
		
		[XmlIgnore()]
		public bool CountSpecified {
			get { return this.countSpecified; }
			set {
                if(this.countSpecified != value) {
				    this.countSpecified = value;
                }
			}
		}
		
        #endregion



        #region OnPropertyChanged

        public virtual void OnPropertyChanged(string propertyName) {
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// The dirty flag is set before handlers run, so a handler reading IsDirty already sees
        /// true.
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
        /// Validation is empty: every column, known or not, yields null, as does Error.
        /// </summary>
        public virtual string this[string columnName] {
            get {
                string result = null;

                switch( columnName ) {
                    
                    case Field.Count: {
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

		    public const string Count  = "Count";

            /// <summary>
            /// The constants are also the names sent with PropertyChanged and matched by the error
            /// indexer.
            /// </summary>
            public static string[] FieldArray = { Count  } ;


        }

#endregion


    }
}
#pragma warning restore 1591
