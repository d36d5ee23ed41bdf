/*
 * Models one serializable node of a menu tree for WPF binding. Each node keeps its children in
 * SubMenu, a weak link to its parent, and change-tracked values whose setters raise
 * PropertyChanged and set a dirty flag through OnPropertyChanged. Values can also be read and
 * written by name through GetValue and SetValue, keyed by the Field constants. SetParent links a
 * node's children to it, and GetPath climbs those links to join Text values with '>', so SetParent
 * must have run on every level first. GetTrail walks from a root back down such a path, Clone
 * copies a node keeping its concrete type, and IsDescendantOf searches a subtree by Uuid.
 */
namespace JALDETRO.UIFramework
{
	#pragma warning disable 1591
	
	/// <summary>
	/// MenuT
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("MenuT", Namespace="http://www.corp.example/CommonInfra/Infrastructure.xsd", IsNullable=true)]
	[System.Xml.Serialization.XmlTypeAttribute("MenuT", Namespace="http://www.corp.example/CommonInfra/Infrastructure.xsd")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryMenuT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuItemT))]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Runtime.Serialization.DataContractAttribute(Name="MenuT", Namespace="http://www.corp.example/CommonInfra/Infrastructure.xsd")]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Serializable()]
	public class MenuT : IMenuT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo, ITreeParentChildItem
	{
		/// <summary>
		/// Set to true by every OnPropertyChanged call that does not skip dirtiness, and cleared
		/// only through SetDirty; the constructors leave it false because they write fields
		/// directly.
		/// </summary>
		private bool isDirty;
		
		private MenuTCollection subMenu;
		
		private System.Collections.Generic.List<string> serviceRole;
		
		private string code;
		
		private string text;
		
		private string menuPath;
		
		private string programShortNo;
		
		private string description;
		
		private string tag;
		
		private string url;
		
		private string serviceRoleUsingType;
		
		private MenuTypeT menuType;
		
		/// <summary>
		/// The three Specified flags follow the XmlSerializer convention of a bool member named
		/// after a value plus Specified: when the flag is false the matching attribute is not
		/// written. Each value's setter turns its flag on, but only when the value actually
		/// changes.
		/// </summary>
		private bool menuTypeSpecified;
		
		private bool hasRight;
		
		private bool hasRightSpecified;
		
		private long menuSeq;
		
		private bool menuSeqSpecified;
		
		private string svcRoleOptWhcd;
		
		private string dupSucRoleOptYn;
		
		private string useMgrAprvObjYn;
		
		private string useChargrCfmPoinTpcd;
		
		private string useChargrCfmObjYn;
		
		private string extUseMgrInputPossYn;
		
		/// <summary>
		/// The fields from here to parentItem hold view state; they take no part in Equals,
		/// GetHashCode, ShallowCopy, Clear or the Field names.
		/// </summary>
		private object selectedServiceRole;
		
		private object usableServiceRole;
		
		private object usableDtailBizdivs;
		
		private int depth;
		
		private bool isSelected;
		
		private string uuid;
		
		private bool isExpanded;
		
		private System.Windows.Controls.TreeViewItem parentItem;
		
		public bool IsDirty
		{
			get
			{
				return isDirty;
			}
		}

		/// <summary>
		/// The only way to clear the dirty flag; it raises no PropertyChanged.
		/// </summary>
		public void SetDirty(bool dirty)
		{
			isDirty = dirty;
		}

		/// <summary>
		/// Separator shared by GetPath and GetTrail, which join and split on it, so both change
		/// together if it changes.
		/// </summary>
		private string menuPathSplitter = ">";

		/// <summary>
		/// Holds the parent without keeping it alive; it starts empty, so Parent reads null until
		/// assigned, and again once the parent has been collected.
		/// </summary>
		private System.WeakReference parent = new System.WeakReference(null);

		public MenuT()
		{
		}

		/// <summary>
		/// Writes the fields directly instead of through the setters, so no PropertyChanged is
		/// raised, the node stays clean, and the Specified flags take the passed values rather than
		/// being forced on.
		/// </summary>
		public MenuT(MenuTCollection subMenu, System.Collections.Generic.List<string> serviceRole, string code, string text, string menuPath, string programShortNo, string description, string tag, string url, string serviceRoleUsingType, MenuTypeT menuType, bool menuTypeSpecified, bool hasRight, bool hasRightSpecified, long menuSeq, bool menuSeqSpecified, string svcRoleOptWhcd, string dupSucRoleOptYn, string useMgrAprvObjYn, string useChargrCfmPoinTpcd, string useChargrCfmObjYn, string extUseMgrInputPossYn)
		{
			this.subMenu = subMenu;
			this.serviceRole = serviceRole;
			this.code = code;
			this.text = text;
			this.menuPath = menuPath;
			this.programShortNo = programShortNo;
			this.description = description;
			this.tag = tag;
			this.url = url;
			this.serviceRoleUsingType = serviceRoleUsingType;
			this.menuType = menuType;
			this.menuTypeSpecified = menuTypeSpecified;
			this.hasRight = hasRight;
			this.hasRightSpecified = hasRightSpecified;
			this.menuSeq = menuSeq;
			this.menuSeqSpecified = menuSeqSpecified;
			this.svcRoleOptWhcd = svcRoleOptWhcd;
			this.dupSucRoleOptYn = dupSucRoleOptYn;
			this.useMgrAprvObjYn = useMgrAprvObjYn;
			this.useChargrCfmPoinTpcd = useChargrCfmPoinTpcd;
			this.useChargrCfmObjYn = useChargrCfmObjYn;
			this.extUseMgrInputPossYn = extUseMgrInputPossYn;
		}

		/// <summary>
		/// Copies the 19 values named in Field onto targetObject through its setters, so the target
		/// raises PropertyChanged and becomes dirty for each value that differs. targetObject must
		/// be a MenuT or a subclass; otherwise the as-cast yields null and the first assignment
		/// throws. SubMenu and ServiceRole are shared by reference, not duplicated, and Uuid,
		/// Parent and the other view state are not copied.
		/// </summary>
		public virtual void ShallowCopy(object targetObject)
		{
			MenuT target = targetObject as MenuT;
			target.SubMenu = subMenu;
			target.ServiceRole = serviceRole;
			target.Code = code;
			target.Text = text;
			target.MenuPath = menuPath;
			target.ProgramShortNo = programShortNo;
			target.Description = description;
			target.Tag = tag;
			target.Url = url;
			target.ServiceRoleUsingType = serviceRoleUsingType;
			target.MenuType = menuType;
			// Specified flags are not copied; the target's flag turns on only if this assignment
			// changes its value.
			target.HasRight = hasRight;
			target.MenuSeq = menuSeq;
			target.SvcRoleOptWhcd = svcRoleOptWhcd;
			target.DupSucRoleOptYn = dupSucRoleOptYn;
			target.UseMgrAprvObjYn = useMgrAprvObjYn;
			target.UseChargrCfmPoinTpcd = useChargrCfmPoinTpcd;
			target.UseChargrCfmObjYn = useChargrCfmObjYn;
			target.ExtUseMgrInputPossYn = extUseMgrInputPossYn;
		}

		public virtual void Clear()
		{
			// Resets the values named in Field through the setters, so each one that changes
			// raises an event and marks the node dirty. MenuType goes to Folder, HasRight to false
			// and MenuSeq to 0; no Specified flag is turned off here. View state such as Uuid,
			// Parent and IsExpanded is kept.
			SubMenu = null;
			ServiceRole = null;
			Code = null;
			Text = null;
			MenuPath = null;
			ProgramShortNo = null;
			Description = null;
			Tag = null;
			Url = null;
			ServiceRoleUsingType = null;
			MenuType = MenuTypeT.Folder;
			HasRight = false;
			MenuSeq = 0L;
			SvcRoleOptWhcd = null;
			DupSucRoleOptYn = null;
			UseMgrAprvObjYn = null;
			UseChargrCfmPoinTpcd = null;
			UseChargrCfmObjYn = null;
			ExtUseMgrInputPossYn = null;
		}

		/// <summary>
		/// Sets a value by its Field name through the matching setter, so events and dirtiness
		/// behave as for direct assignment, and unknown names are ignored. propertyValue must have
		/// the property's exact type: a wrong type throws InvalidCastException, and null for
		/// MenuType, HasRight or MenuSeq fails on unboxing.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case Field.SubMenu: SubMenu = (MenuTCollection)propertyValue; break;
				case Field.ServiceRole: ServiceRole = (System.Collections.Generic.List<string>)propertyValue; break;
				case Field.Code: Code = (string)propertyValue; break;
				case Field.Text: Text = (string)propertyValue; break;
				case Field.MenuPath: MenuPath = (string)propertyValue; break;
				case Field.ProgramShortNo: ProgramShortNo = (string)propertyValue; break;
				case Field.Description: Description = (string)propertyValue; break;
				case Field.Tag: Tag = (string)propertyValue; break;
				case Field.Url: Url = (string)propertyValue; break;
				case Field.ServiceRoleUsingType: ServiceRoleUsingType = (string)propertyValue; break;
				case Field.MenuType: MenuType = (MenuTypeT)propertyValue; break;
				case Field.HasRight: HasRight = (bool)propertyValue; break;
				case Field.MenuSeq: MenuSeq = (long)propertyValue; break;
				case Field.SvcRoleOptWhcd: SvcRoleOptWhcd = (string)propertyValue; break;
				case Field.DupSucRoleOptYn: DupSucRoleOptYn = (string)propertyValue; break;
				case Field.UseMgrAprvObjYn: UseMgrAprvObjYn = (string)propertyValue; break;
				case Field.UseChargrCfmPoinTpcd: UseChargrCfmPoinTpcd = (string)propertyValue; break;
				case Field.UseChargrCfmObjYn: UseChargrCfmObjYn = (string)propertyValue; break;
				case Field.ExtUseMgrInputPossYn: ExtUseMgrInputPossYn = (string)propertyValue; break;
			}
		}

		/// <summary>
		/// Reads the backing field for a Field name. MenuType, HasRight and MenuSeq come back
		/// boxed, and any other name, view state included, returns null.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case Field.SubMenu: return subMenu;
				case Field.ServiceRole: return serviceRole;
				case Field.Code: return code;
				case Field.Text: return text;
				case Field.MenuPath: return menuPath;
				case Field.ProgramShortNo: return programShortNo;
				case Field.Description: return description;
				case Field.Tag: return tag;
				case Field.Url: return url;
				case Field.ServiceRoleUsingType: return serviceRoleUsingType;
				case Field.MenuType: return menuType;
				case Field.HasRight: return hasRight;
				case Field.MenuSeq: return menuSeq;
				case Field.SvcRoleOptWhcd: return svcRoleOptWhcd;
				case Field.DupSucRoleOptYn: return dupSucRoleOptYn;
				case Field.UseMgrAprvObjYn: return useMgrAprvObjYn;
				case Field.UseChargrCfmPoinTpcd: return useChargrCfmPoinTpcd;
				case Field.UseChargrCfmObjYn: return useChargrCfmObjYn;
				case Field.ExtUseMgrInputPossYn: return extUseMgrInputPossYn;
				default: return null;
			}
		}

		/// <summary>
		/// Value equality over the 19 Field values. Strings, the enum, the bool and the long
		/// compare by value, but SubMenu and ServiceRole match only when both nodes hold the same
		/// instances, so two separately built identical trees are not equal. Uuid, view state and
		/// the Specified flags are ignored. Because the cast is to MenuT, a subclass instance can
		/// equal a plain MenuT with the same values.
		/// </summary>
		public override bool Equals(object obj)
		{
			MenuT other = obj as MenuT;
			if (other == null)
			{
				return false;
			}
			return object.ReferenceEquals(subMenu, other.SubMenu)
				&& object.ReferenceEquals(serviceRole, other.ServiceRole)
				&& code == other.Code
				&& text == other.Text
				&& menuPath == other.MenuPath
				&& programShortNo == other.ProgramShortNo
				&& description == other.Description
				&& tag == other.Tag
				&& url == other.Url
				&& serviceRoleUsingType == other.ServiceRoleUsingType
				&& menuType == other.MenuType
				&& hasRight == other.HasRight
				&& menuSeq == other.MenuSeq
				&& svcRoleOptWhcd == other.SvcRoleOptWhcd
				&& dupSucRoleOptYn == other.DupSucRoleOptYn
				&& useMgrAprvObjYn == other.UseMgrAprvObjYn
				&& useChargrCfmPoinTpcd == other.UseChargrCfmPoinTpcd
				&& useChargrCfmObjYn == other.UseChargrCfmObjYn
				&& extUseMgrInputPossYn == other.ExtUseMgrInputPossYn;
		}

		/// <summary>
		/// Sums the hashes of the same fields Equals compares, skipping nulls, so equal nodes hash
		/// alike. The sum ignores which field a value sits in: with all else equal, Code "A" and
		/// Text "B" give the same total as Code "B" and Text "A". Every field is mutable and
		/// changes the hash, so a node must not be modified while it is a key in a hash-based
		/// collection.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 0;
			if (subMenu != null) hash += subMenu.GetHashCode();
			if (serviceRole != null) hash += serviceRole.GetHashCode();
			if (code != null) hash += code.GetHashCode();
			if (text != null) hash += text.GetHashCode();
			if (menuPath != null) hash += menuPath.GetHashCode();
			if (programShortNo != null) hash += programShortNo.GetHashCode();
			if (description != null) hash += description.GetHashCode();
			if (tag != null) hash += tag.GetHashCode();
			if (url != null) hash += url.GetHashCode();
			if (serviceRoleUsingType != null) hash += serviceRoleUsingType.GetHashCode();
			hash += menuType.GetHashCode();
			hash += hasRight.GetHashCode();
			hash += menuSeq.GetHashCode();
			if (svcRoleOptWhcd != null) hash += svcRoleOptWhcd.GetHashCode();
			if (dupSucRoleOptYn != null) hash += dupSucRoleOptYn.GetHashCode();
			if (useMgrAprvObjYn != null) hash += useMgrAprvObjYn.GetHashCode();
			if (useChargrCfmPoinTpcd != null) hash += useChargrCfmPoinTpcd.GetHashCode();
			if (useChargrCfmObjYn != null) hash += useChargrCfmObjYn.GetHashCode();
			if (extUseMgrInputPossYn != null) hash += extUseMgrInputPossYn.GetHashCode();
			return hash;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute("SubMenu", Order=0)]
		public MenuTCollection SubMenu
		{
			get
			{
				return subMenu;
			}
			set
			{
				// Compares by reference, so adding to or removing from the current collection
				// raises nothing here; only assigning a different collection does.
				if (!object.ReferenceEquals(subMenu, value))
				{
					subMenu = value;
					OnPropertyChanged("SubMenu");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute("ServiceRole", Order=1)]
		public System.Collections.Generic.List<string> ServiceRole
		{
			get
			{
				return serviceRole;
			}
			set
			{
				if (!object.ReferenceEquals(serviceRole, value))
				{
					serviceRole = value;
					OnPropertyChanged("ServiceRole");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("Code")]
		public string Code
		{
			get
			{
				return code;
			}
			set
			{
				// String != compares content, so assigning an equal string raises no event and
				// leaves the node clean.
				if (code != value)
				{
					code = value;
					OnPropertyChanged("Code");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("Text")]
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				if (text != value)
				{
					text = value;
					OnPropertyChanged("Text");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("MenuPath")]
		public string MenuPath
		{
			get
			{
				return menuPath;
			}
			set
			{
				if (menuPath != value)
				{
					menuPath = value;
					OnPropertyChanged("MenuPath");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("ProgramShortNo")]
		public string ProgramShortNo
		{
			get
			{
				return programShortNo;
			}
			set
			{
				if (programShortNo != value)
				{
					programShortNo = value;
					OnPropertyChanged("ProgramShortNo");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("Description")]
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				if (description != value)
				{
					description = value;
					OnPropertyChanged("Description");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("Tag")]
		public string Tag
		{
			get
			{
				return tag;
			}
			set
			{
				if (tag != value)
				{
					tag = value;
					OnPropertyChanged("Tag");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("Url")]
		public string Url
		{
			get
			{
				return url;
			}
			set
			{
				if (url != value)
				{
					url = value;
					OnPropertyChanged("Url");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("ServiceRoleUsingType")]
		public string ServiceRoleUsingType
		{
			get
			{
				return serviceRoleUsingType;
			}
			set
			{
				if (serviceRoleUsingType != value)
				{
					serviceRoleUsingType = value;
					OnPropertyChanged("ServiceRoleUsingType");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("MenuType")]
		public MenuTypeT MenuType
		{
			get
			{
				return menuType;
			}
			set
			{
				if (menuType != value)
				{
					menuType = value;
					// Turning the flag on makes XmlSerializer write MenuType. Assigning the value
					// already held leaves the flag as it was.
					menuTypeSpecified = true;
					OnPropertyChanged("MenuType");
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML; its setter raises no PropertyChanged and
		/// leaves the dirty flag alone.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MenuTypeSpecified
		{
			get
			{
				return menuTypeSpecified;
			}
			set
			{
				if (menuTypeSpecified != value)
				{
					menuTypeSpecified = value;
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("HasRight")]
		public bool HasRight
		{
			get
			{
				return hasRight;
			}
			set
			{
				if (hasRight != value)
				{
					hasRight = value;
					// As with MenuType, assigning false to a node that already holds false does
					// not set the flag, so HasRight stays unwritten.
					hasRightSpecified = true;
					OnPropertyChanged("HasRight");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HasRightSpecified
		{
			get
			{
				return hasRightSpecified;
			}
			set
			{
				if (hasRightSpecified != value)
				{
					hasRightSpecified = value;
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("MenuSeq")]
		public long MenuSeq
		{
			get
			{
				return menuSeq;
			}
			set
			{
				if (menuSeq != value)
				{
					menuSeq = value;
					// A fresh node holds 0, so assigning 0 leaves the flag off and MenuSeq
					// unwritten.
					menuSeqSpecified = true;
					OnPropertyChanged("MenuSeq");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MenuSeqSpecified
		{
			get
			{
				return menuSeqSpecified;
			}
			set
			{
				if (menuSeqSpecified != value)
				{
					menuSeqSpecified = value;
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("SvcRoleOptWhcd")]
		public string SvcRoleOptWhcd
		{
			get
			{
				return svcRoleOptWhcd;
			}
			set
			{
				if (svcRoleOptWhcd != value)
				{
					svcRoleOptWhcd = value;
					OnPropertyChanged("SvcRoleOptWhcd");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("DupSucRoleOptYn")]
		public string DupSucRoleOptYn
		{
			get
			{
				return dupSucRoleOptYn;
			}
			set
			{
				if (dupSucRoleOptYn != value)
				{
					dupSucRoleOptYn = value;
					OnPropertyChanged("DupSucRoleOptYn");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("UseMgrAprvObjYn")]
		public string UseMgrAprvObjYn
		{
			get
			{
				return useMgrAprvObjYn;
			}
			set
			{
				if (useMgrAprvObjYn != value)
				{
					useMgrAprvObjYn = value;
					OnPropertyChanged("UseMgrAprvObjYn");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("UseChargrCfmPoinTpcd")]
		public string UseChargrCfmPoinTpcd
		{
			get
			{
				return useChargrCfmPoinTpcd;
			}
			set
			{
				if (useChargrCfmPoinTpcd != value)
				{
					useChargrCfmPoinTpcd = value;
					OnPropertyChanged("UseChargrCfmPoinTpcd");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("UseChargrCfmObjYn")]
		public string UseChargrCfmObjYn
		{
			get
			{
				return useChargrCfmObjYn;
			}
			set
			{
				if (useChargrCfmObjYn != value)
				{
					useChargrCfmObjYn = value;
					OnPropertyChanged("UseChargrCfmObjYn");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute("ExtUseMgrInputPossYn")]
		public string ExtUseMgrInputPossYn
		{
			get
			{
				return extUseMgrInputPossYn;
			}
			set
			{
				if (extUseMgrInputPossYn != value)
				{
					extUseMgrInputPossYn = value;
					OnPropertyChanged("ExtUseMgrInputPossYn");
				}
			}
		}

		/// <summary>
		/// Shortcut that always marks the node dirty.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName, false);
		}

		/// <summary>
		/// Central notifier used by every setter: it marks the node dirty unless skipDirty is true,
		/// then raises PropertyChanged. The handler is copied to a local first, so a subscriber
		/// removed between the null check and the call cannot leave a null to invoke.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
		{
			if (!skipDirty)
			{
				isDirty = true;
			}
			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public virtual string Error
		{
			get
			{
				return null;
			}
		}

		public virtual string this[string columnName]
		{
			get
			{
				string result = null;
				switch (columnName)
				{
					case Field.SubMenu:
					case Field.ServiceRole:
					case Field.Code:
					case Field.Text:
					case Field.MenuPath:
					case Field.ProgramShortNo:
					case Field.Description:
					case Field.Tag:
					case Field.Url:
					case Field.ServiceRoleUsingType:
					case Field.MenuType:
					case Field.HasRight:
					case Field.MenuSeq:
					case Field.SvcRoleOptWhcd:
					case Field.DupSucRoleOptYn:
					case Field.UseMgrAprvObjYn:
					case Field.UseChargrCfmPoinTpcd:
					case Field.UseChargrCfmObjYn:
					case Field.ExtUseMgrInputPossYn:
						break;
				}
				return result;
			}
		}

		/// <summary>
		/// The view-state setters from here on raise PropertyChanged on every assignment, even of
		/// the same value, and each one marks the node dirty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public object SelectedServiceRole
		{
			get
			{
				return selectedServiceRole;
			}
			set
			{
				selectedServiceRole = value;
				OnPropertyChanged("SelectedServiceRole");
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public object UsableServiceRole
		{
			get
			{
				return usableServiceRole;
			}
			set
			{
				usableServiceRole = value;
				OnPropertyChanged("UsableServiceRole");
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public object UsableDtailBizdivs
		{
			get
			{
				return usableDtailBizdivs;
			}
			set
			{
				usableDtailBizdivs = value;
				OnPropertyChanged("UsableDtailBizdivs");
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Depth
		{
			get
			{
				return depth;
			}
			set
			{
				depth = value;
				OnPropertyChanged("Depth");
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsSelected
		{
			get
			{
				return isSelected;
			}
			set
			{
				isSelected = value;
				OnPropertyChanged("IsSelected");
			}
		}

		/// <summary>
		/// Uuid and IsExpanded are XML attributes, so they round-trip through XmlSerializer unlike
		/// the other view state. They carry no DataMember, so DataContract serialization leaves
		/// them out.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Uuid
		{
			get
			{
				return uuid;
			}
			set
			{
				uuid = value;
				OnPropertyChanged("Uuid");
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IsExpanded
		{
			get
			{
				return isExpanded;
			}
			set
			{
				isExpanded = value;
				OnPropertyChanged("IsExpanded");
			}
		}

		/// <summary>
		/// Reads through the weak reference, so it returns null for a root, for a node whose parent
		/// was never assigned, or once the parent has been collected.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public MenuT Parent
		{
			get
			{
				return parent.Target as MenuT;
			}
			set
			{
				parent.Target = value;
				OnPropertyChanged("Parent");
			}
		}

		/// <summary>
		/// Links only the direct children to this node; grandchildren keep whatever Parent they
		/// had. For GetPath to reach the root, this must be called on every node that has children.
		/// </summary>
		public void SetParent()
		{
			if (SubMenu != null)
			{
				foreach (MenuT child in SubMenu)
				{
					child.Parent = this;
				}
			}
		}

		/// <summary>
		/// Climbs Parent links to the root, putting each Text and the separator in front. Called on
		/// Orders under Sales under Home, path becomes "Orders &gt; ", then "Sales &gt; Orders &gt;
		/// ", then "Home &gt; Sales &gt; Orders &gt; ", and TrimEnd gives "Home &gt; Sales &gt;
		/// Orders". A null Text adds an empty segment.
		/// </summary>
		public string GetPath()
		{
			string path = string.Empty;
			for (MenuT current = this; current != null; current = current.Parent)
			{
				path = current.Text + " " + menuPathSplitter + " " + path;
			}
			// TrimEnd removes any run of these characters, so trailing '>' or spaces in the last
			// node's own Text are stripped as well.
			System.Collections.Generic.List<char> trimChars = new System.Collections.Generic.List<char>(menuPathSplitter.ToCharArray());
			trimChars.Add(' ');
			return path.TrimEnd(trimChars.ToArray());
		}

		/// <summary>
		/// Builds the path from item up to its root and resolves it downward from this node, so
		/// this node should be item's root.
		/// </summary>
		public System.Collections.IList GetTrail(MenuT item)
		{
			string path = item.GetPath();
			return GetTrail(path);
		}

		/// <summary>
		/// Turns a path from GetPath back into nodes. The first segment stands for this node and is
		/// skipped without being compared to Text. Each later segment, trimmed, is matched by exact
		/// Text among the current node's SubMenu, and the first match wins when names repeat. "Home
		/// &gt; Sales &gt; Orders" yields this, its child Sales, then Sales's child Orders. Returns
		/// null as soon as a segment has no match.
		/// </summary>
		public System.Collections.IList GetTrail(string path)
		{
			System.Collections.Generic.List<object> trail = new System.Collections.Generic.List<object>();
			trail.Add(this);
			string[] parts = path.Split(new string[] { menuPathSplitter }, System.StringSplitOptions.RemoveEmptyEntries);
			MenuT current = this;
			foreach (string part in System.Linq.Enumerable.Skip(parts, 1))
			{
				string name = part.Trim();
				// Split already dropped empty entries, so this catches segments made only of
				// spaces; it ends the walk and returns the trail so far.
				if (string.IsNullOrEmpty(name))
				{
					break;
				}
				// Enumerable.FirstOrDefault throws ArgumentNullException on a null source, so
				// every node reached before the last segment must have SubMenu set.
				MenuT found = System.Linq.Enumerable.FirstOrDefault(current.SubMenu, menu => menu.Text == name);
				if (found == null)
				{
					return null;
				}
				trail.Add(found);
				current = found;
			}
			return trail;
		}

		/// <summary>
		/// Returns a copy whose concrete type matches this node. CategoryMenuT nodes go through
		/// DeepCopy with the toFavorite flag, while MenuItemT and plain MenuT get ShallowCopy, so
		/// their SubMenu and ServiceRole stay shared. Because ShallowCopy uses the setters, the
		/// copy comes back dirty whenever a copied value differs from a fresh node's.
		/// </summary>
		public MenuT Clone(bool toFavorite)
		{
			if (this is CategoryMenuT)
			{
				CategoryMenuT source = this as CategoryMenuT;
				CategoryMenuT category = new CategoryMenuT();
				source.DeepCopy(category, toFavorite);
				return category;
			}
			else if (this is MenuItemT)
			{
				MenuItemT item = new MenuItemT();
				ShallowCopy(item);
				// ShallowCopy does not copy Uuid, so without toFavorite the copy's Uuid is null.
				// With toFavorite the copy gets a new GUID string, so IsDescendantOf can tell it
				// apart from the source.
				if (toFavorite)
				{
					item.Uuid = System.Guid.NewGuid().ToString();
				}
				return item;
			}
			else
			{
				// toFavorite has no effect here, and this copy's Uuid also stays null.
				MenuT menu = new MenuT();
				ShallowCopy(menu);
				return menu;
			}
		}

		/// <summary>
		/// Searches target's subtree for a node whose Uuid equals this one's, so identity is by
		/// Uuid, not reference, and a copy sharing the Uuid counts. Only CategoryMenuT children are
		/// searched further down, and the children of other node types are skipped. When this
		/// node's Uuid is null, any child with a null Uuid matches. target must not be null.
		/// </summary>
		public bool IsDescendantOf(MenuT target)
		{
			if (target.SubMenu == null)
			{
				return false;
			}
			foreach (MenuT child in target.SubMenu)
			{
				if (Uuid == child.Uuid)
				{
					return true;
				}
				if (child is CategoryMenuT && IsDescendantOf(child))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets IsExpanded on this node and, depth first, on every node below it. Each assignment
		/// raises PropertyChanged and marks that node dirty, even for nodes already expanded.
		/// </summary>
		public void ExpandAll()
		{
			IsExpanded = true;
			if (SubMenu != null)
			{
				foreach (MenuT child in SubMenu)
				{
					child.ExpandAll();
				}
			}
		}

		/// <summary>
		/// Stored tree item that ParentData reads from; XmlIgnore keeps it out of the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.Windows.Controls.TreeViewItem ParentItem
		{
			get
			{
				return parentItem;
			}
			set
			{
				parentItem = value;
				OnPropertyChanged("ParentItem");
			}
		}

		/// <summary>
		/// Reads the parent through the stored tree item rather than the Parent link. It is null
		/// when no item is set or when the item's DataContext is not a CategoryMenuT.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CategoryMenuT ParentData
		{
			get
			{
				if (parentItem == null)
				{
					return null;
				}
				return parentItem.DataContext as CategoryMenuT;
			}
		}

		/// <summary>
		/// Name constants for the 19 values used by SetValue, GetValue and the indexer. Each one
		/// equals its property name, so it also matches the name those setters pass to
		/// PropertyChanged.
		/// </summary>
		public class Field
		{
			public const string SubMenu = "SubMenu";
			public const string ServiceRole = "ServiceRole";
			public const string Code = "Code";
			public const string Text = "Text";
			public const string MenuPath = "MenuPath";
			public const string ProgramShortNo = "ProgramShortNo";
			public const string Description = "Description";
			public const string Tag = "Tag";
			public const string Url = "Url";
			public const string ServiceRoleUsingType = "ServiceRoleUsingType";
			public const string MenuType = "MenuType";
			public const string HasRight = "HasRight";
			public const string MenuSeq = "MenuSeq";
			public const string SvcRoleOptWhcd = "SvcRoleOptWhcd";
			public const string DupSucRoleOptYn = "DupSucRoleOptYn";
			public const string UseMgrAprvObjYn = "UseMgrAprvObjYn";
			public const string UseChargrCfmPoinTpcd = "UseChargrCfmPoinTpcd";
			public const string UseChargrCfmObjYn = "UseChargrCfmObjYn";
			public const string ExtUseMgrInputPossYn = "ExtUseMgrInputPossYn";

			/// <summary>
			/// Lists all 19 names in property order; view state such as Uuid and IsExpanded is not
			/// included.
			/// </summary>
			public static string[] FieldArray = new string[] { SubMenu, ServiceRole, Code, Text, MenuPath, ProgramShortNo, Description, Tag, Url, ServiceRoleUsingType, MenuType, HasRight, MenuSeq, SvcRoleOptWhcd, DupSucRoleOptYn, UseMgrAprvObjYn, UseChargrCfmPoinTpcd, UseChargrCfmObjYn, ExtUseMgrInputPossYn };
		}
	}
	#pragma warning restore 1591
}
