using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace JALDETRO.UIFramework 
{
	/// <summary>
	/// Represents a collection of <see cref="GadgetT"/> objects.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlType(TypeName = "GadgetTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlRoot(ElementName = "GadgetTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true)]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
    public class GadgetTCollection : BindingList<GadgetT> {

		/// <summary>
		/// Initializes a new instance of the <see cref="GadgetTCollection"/> class.
		/// </summary>
		public GadgetTCollection() {
		}
	}
    
	/// <summary>
	/// Represents a collection of <see cref="ContactT"/> objects.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlType(TypeName = "ContactTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlRoot(ElementName = "ContactTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true)]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
    public class ContactTCollection : BindingList<ContactT> {

		/// <summary>
		/// Initializes a new instance of the <see cref="ContactTCollection"/> class.
		/// </summary>
		public ContactTCollection() {
		}
	}

	#region Class : CategoryMenuT


	/// <summary>
	/// Represents a <see cref="CategoryMenuT"/> object.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlType(TypeName = "CategoryMenuT", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlRoot(ElementName = "CategoryMenuT", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="CategoryMenuT", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class CategoryMenuT : MenuT, ICategoryMenuT 
	{

		/// <summary>
		/// Field holds the property name used by SetValue, GetValue and the validation indexer;
		/// keep it in step with the string cases there.
		/// </summary>
		public class Field {
			public const string Dummy = "Dummy";

			public static string[] FieldArray = { Dummy };
		}

		private string dummy;


		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryMenuT"/> class.
		/// </summary>
		public CategoryMenuT() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryMenuT"/> class.
		/// </summary>
		/// <param name="dummy">See <see cref="Dummy"/>.</param>
		public CategoryMenuT(string dummy) 
		{
			this.dummy = dummy;
		}

		/// <summary>
		/// 동일한 타입으로 shallowCopy 합니다.
		/// </summary>		
		public override void ShallowCopy(object targetObject)
		{
			// The as cast yields null for any other type, and the next line then throws
			// NullReferenceException, so the target must be a CategoryMenuT or a subclass of it.
			CategoryMenuT target = targetObject as CategoryMenuT;

			target.Dummy = this.Dummy;

			// This level's field is set before the base copy; both writes go through property
			// setters, so change notifications fire on the target.
			base.ShallowCopy(target);
		}

		/// <summary>
		/// 모든 멤버 변수를 null로 할당한다.
		/// </summary>		
		public override void Clear()
		{
			// Base members are reset first, then Dummy; setting it through the property raises
			// PropertyChanged only if it was not already null.
			base.Clear();
			this.Dummy = null;
		}

/// <summary>
/// 법칙에 명시된 PropertyName으로 값을 설정한다.
/// </summary>
/// <param name="propertyName">Property 이름</param>
/// <param name="propertyValue">Property 값</param>
public override void SetValue(string propertyName, Object propertyValue)
{
	switch(propertyName) {
		case "Dummy":
			// The cast throws InvalidCastException for any non-string value; null is allowed and
			// clears the field.
			this.Dummy = (string)propertyValue;
			break;
		default:
			// Unknown names go to the base class, which decides what happens for names no level
			// defines.
			base.SetValue(propertyName, propertyValue);
			break;
	}
}

/// <summary>
/// 법칙에 명시된 PropertyName의 값을 반환한다.
/// </summary>
/// <param name="propertyName">Property 이름</param>
/// <returns>Property 이름에 해당하는 값</returns>
public override object GetValue(string propertyName)
{
	switch(propertyName) {
		case "Dummy":
			// Reads the backing field directly, which matches the property getter.
			return this.dummy;
		default:
			return base.GetValue(propertyName);
	}
}


		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			CategoryMenuT target = obj as CategoryMenuT;
			if (target == null)
				return false;

			// Two objects are equal only if both the base-class comparison and Dummy agree;
			// string.Equals treats two nulls as equal.
			return base.Equals(obj) && string.Equals(this.Dummy, target.Dummy);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// The hash uses only Dummy, so objects that are equal always get the same hash, but
			// objects with the same Dummy and different base fields collide.
			int hashCode = 0;
			if (this.Dummy != null) hashCode += this.Dummy.GetHashCode();
			return hashCode;
		}



		#region Validation
/// <summary>
/// See <see cref="Dummy"/>
/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Dummy")]
		public string Dummy
		{
			get
			{
				return this.dummy;
			}
			set
			{
				// Assigning an equal string is a no-op, so PropertyChanged fires only on a real
				// change; string != compares by value, not reference.
				if (this.dummy != value)
				{
					this.dummy = value;
					OnPropertyChanged("Dummy");
				}
			}
		}



		/// <summary>
		/// Gets an error message indicating what is wrong with this object.
		/// </summary>
		/// <returns>
		/// An error message indicating what is wrong with this object. The default is an empty string ("").
		/// </returns>
		public override string Error
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the error message for the property with the given name.
		/// </summary>
		/// <param name="columnName">Name of the property whose error message to get. </param>
		/// <returns>
		/// The error message for the property. The default is an empty string ("").
		/// </returns>
		public override string this[string columnName]
		{
			get
			{
				string result = null;
				// Base-class validation messages take priority; this level's checks run only when
				// the base reports nothing.
				result = base[columnName];
				if (string.IsNullOrEmpty(result) == false)
				{
					return result;
				}

				switch (columnName)
				{
					// Dummy has no validation rule yet, so the indexer returns null for it and for
					// any name the base does not flag.
					case "Dummy":
						break;
				}
				return null;
			}
		}
		#endregion

		/// <summary>
		/// 동일한 타입을 deep copy합니다.
		/// </summary>		
		public void DeepCopy(CategoryMenuT newCategory, bool toFavorite)
		{
			// The instance method forwards to the static overload with this as the source;
			// newCategory is filled in place and must not be null.
			CategoryMenuT.DeepCopy(this, newCategory, toFavorite);
		}


		/// <summary>
		/// 동일한 타입을 deep copy합니다.
		/// </summary>		
		static private void DeepCopy(CategoryMenuT src, CategoryMenuT dest, bool toFavorite)
		{
			// Copies this level's fields and the base-class fields first, then replaces SubMenu
			// below, so the copy never shares the source's submenu collection.
			src.ShallowCopy( dest );

			// A favourite copy gets a fresh Uuid so it can sit beside its source without the two
			// sharing an identifier; a plain deep copy keeps the source's Uuid.
			if (toFavorite)
			{
				dest.Uuid = System.Guid.NewGuid().ToString();
			}

			// When the source has no submenu, dest keeps whatever SubMenu the shallow copy left on
			// it; a new collection is built only when there is something to copy.
			if (src.SubMenu != null)
			{
				dest.SubMenu = new MenuTCollection();

				foreach (MenuT sub in src.SubMenu)
				{
					// Each child is cloned with true rather than added as is, so editing a child
					// of the copy leaves the source tree unchanged.
					MenuT subCopy = sub.Clone(true);
					dest.SubMenu.Add(subCopy);
				}
			}
		}

	}
	#endregion

	#region Class : CategoryMenuTCollection

	/// <summary>
	/// Represents a collection of <see cref="CategoryMenuT"/> objects.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlType(TypeName = "CategoryMenuTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlRoot(ElementName = "CategoryMenuTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true)]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
    public class CategoryMenuTCollection : BindingList<CategoryMenuT> {

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryMenuTCollection"/> class.
		/// </summary>
		public CategoryMenuTCollection() {
		}
	}
	#endregion
    
	#region Class : MenuItemT


	/// <summary>
	/// 웹 투어, 외부 시스템, 자료실등의 외부 서비스에서 사용될 메뉴를 정의한다.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlType(TypeName = "MenuItemT", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlRoot(ElementName = "MenuItemT", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="MenuItemT", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class MenuItemT : MenuT, IMenuItemT 
	{

		/// <summary>
		/// Property-name constants for this type; they must match the "Dummy" cases in SetValue,
		/// GetValue and the indexer.
		/// </summary>
		public class Field {
			public const string Dummy = "Dummy";

			public static string[] FieldArray = { Dummy };
		}

		private string dummy;


		/// <summary>
		/// Initializes a new instance of the <see cref="MenuItemT"/> class.
		/// </summary>
		public MenuItemT() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuItemT"/> class.
		/// </summary>
		/// <param name="dummy">See <see cref="Dummy"/>.</param>
		public MenuItemT(string dummy) 
		{
			this.dummy = dummy;
		}

		/// <summary>
		/// 동일한 타입으로 shallowCopy 합니다.
		/// </summary>		
		public override void ShallowCopy(object targetObject)
		{
			// Same precondition as the category copy: a target that is not a MenuItemT makes the
			// cast null and the assignment throw.
			MenuItemT target = targetObject as MenuItemT;

			target.Dummy = this.Dummy;

			base.ShallowCopy(target);
		}

		/// <summary>
		/// 모든 멤버 변수를 null로 할당한다.
		/// </summary>		
		public override void Clear()
		{
			base.Clear();
			this.Dummy = null;
		}

/// <summary>
/// 법칙에 명시된 PropertyName으로 값을 설정한다.
/// </summary>
/// <param name="propertyName">Property 이름</param>
/// <param name="propertyValue">Property 값</param>
public override void SetValue(string propertyName, Object propertyValue)
{
	switch(propertyName) {
		case "Dummy":
			// Non-string values throw InvalidCastException; null clears Dummy.
			this.Dummy = (string)propertyValue;
			break;
		default:
			base.SetValue(propertyName, propertyValue);
			break;
	}
}

/// <summary>
/// 법칙에 명시된 PropertyName의 값을 반환한다.
/// </summary>
/// <param name="propertyName">Property 이름</param>
/// <returns>Property 이름에 해당하는 값</returns>
public override object GetValue(string propertyName)
{
	switch(propertyName) {
		case "Dummy":
			return this.dummy;
		default:
			return base.GetValue(propertyName);
	}
}


		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			MenuItemT target = obj as MenuItemT;
			if (target == null)
				return false;

			// Requires the base fields and Dummy to match; null Dummy on both sides counts as
			// equal.
			return base.Equals(obj) && string.Equals(this.Dummy, target.Dummy);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// Only Dummy feeds the hash, consistent with Equals since equal items always share
			// Dummy.
			int hashCode = 0;
			if (this.Dummy != null) hashCode += this.Dummy.GetHashCode();
			return hashCode;
		}



		#region Validation
/// <summary>
/// See <see cref="Dummy"/>
/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Dummy")]
		public string Dummy
		{
			get
			{
				return this.dummy;
			}
			set
			{
				// Unchanged values are ignored, so bindings are notified only when the text
				// actually differs.
				if (this.dummy != value)
				{
					this.dummy = value;
					OnPropertyChanged("Dummy");
				}
			}
		}



		/// <summary>
		/// Gets an error message indicating what is wrong with this object.
		/// </summary>
		/// <returns>
		/// An error message indicating what is wrong with this object. The default is an empty string ("").
		/// </returns>
		public override string Error
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the error message for the property with the given name.
		/// </summary>
		/// <param name="columnName">Name of the property whose error message to get. </param>
		/// <returns>
		/// The error message for the property. The default is an empty string ("").
		/// </returns>
		public override string this[string columnName]
		{
			get
			{
				string result = null;
				// A non-empty base message wins; otherwise this level has no rule of its own and
				// reports null.
				result = base[columnName];
				if (string.IsNullOrEmpty(result) == false)
				{
					return result;
				}

				switch (columnName)
				{
					case "Dummy":
						break;
				}
				return null;
			}
		}
		#endregion

	}
	#endregion

	#region Class : MenuItemTCollection

	/// <summary>
	/// Represents a collection of <see cref="MenuItemT"/> objects.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlType(TypeName = "MenuItemTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlRoot(ElementName = "MenuItemTCollection", Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true)]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
    public class MenuItemTCollection : BindingList<MenuItemT> {

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuItemTCollection"/> class.
		/// </summary>
		public MenuItemTCollection() {
		}
	}
	#endregion
    
}
