/*
 * Holds one user event as 23 string values, each behind a property whose setter raises
 * PropertyChanged and marks the record dirty only when the new value differs from the old one.
 * SetValue and GetValue reach the same values by name, using the strings in Field, so generic code
 * can walk Field.FieldArray to read or write every column. ShallowCopy and Clear go through the
 * setters, so they fire notifications and set the dirty flag just like single assignments, while
 * the full constructor writes the backing fields directly and leaves the record not dirty. Equals
 * compares all 23 values by string content, and GetHashCode sums their hashes, so equal records
 * always hash alike.
 */
using System.ComponentModel;



namespace JALDETRO.UIFramework.DataModel
{
	#region UserEvent
	/// <summary>
	/// Every value, including times, speeds, capacities and sizes, is kept as a string; nothing in
	/// this class parses or checks its format.
	/// </summary>
	public class UserEventDataT : IUserEventData, INotifyPropertyChanged,  IDataErrorInfo
	{
		/// <summary>
		/// Property names as string constants, so callers of SetValue, GetValue and the error
		/// indexer can avoid typing literals.
		/// </summary>
		public class Field
		{
			public const string LoginTime = "LoginTime";
			public const string UserEqNum = "UserEqNum";
			public const string ProgramDomain = "ProgramDomain";
			public const string ProgramID = "ProgramID";
			public const string ProgramName = "ProgramName";
			public const string ProgramVersion = "ProgramVersion";
			public const string PermissionSearch = "PermissionSearch";
			public const string PermissionDownload = "PermissionDownload";
			public const string PermissionManager = "PermissionManager";
			public const string ActionName = "ActionName";
			public const string ActionSpeed = "ActionSpeed";
			public const string EventTimeStart = "EventTimeStart";
			public const string EventTimeEnd = "EventTimeEnd";
			public const string WSName = "WSName";
			public const string WSOutboundCapaReal = "WSOutboundCapaReal";
			public const string WSOutboundCapaNetwork = "WSOutboundCapaNetwork";
			public const string WSInboundCapaReal = "WSInboundCapaReal";
			public const string WSInboundCapaNetwork = "WSInboundCapaNetwork";
			public const string AttachFileName = "AttachFileName";
			public const string AttachFileSize = "AttachFileSize";
			public const string FileUpDownLoadSection = "FileUpDownLoadSection";
			public const string ErrorID = "ErrorID";
			public const string ErrorContents = "ErrorContents";

			/// <summary>
			/// Lists the same 23 names in the same order as the constants and the full
			/// constructor's parameters; it repeats literals instead of referencing the constants,
			/// so adding or renaming a column means editing this array, the constants, both
			/// switches, Equals, GetHashCode and the indexer together.
			/// </summary>
			public static string[] FieldArray = new string[] {
			"LoginTime",
			"UserEqNum",
			"ProgramDomain",
			"ProgramID",
			"ProgramName",
			"ProgramVersion",
			"PermissionSearch",
			"PermissionDownload",
			"PermissionManager",
			"ActionName",
			"ActionSpeed",
			"EventTimeStart",
			"EventTimeEnd",
			"WSName",
			"WSOutboundCapaReal",
			"WSOutboundCapaNetwork",
			"WSInboundCapaReal",
			"WSInboundCapaNetwork",
			"AttachFileName",
			"AttachFileSize",
			"FileUpDownLoadSection",
			"ErrorID",
			"ErrorContents" };
		}


		#region Construct

		/// <summary>
		/// Set to true by every change notification unless the caller passes skipDirty; starts
		/// false and is only reset through SetDirty.
		/// </summary>
		bool	isDirty;


		public bool IsDirty
		{
			get { return isDirty; }
		}


		/// <summary>
		/// The only way to clear the flag; Clear and ShallowCopy set it to true whenever they
		/// change anything, so a caller that wants a clean record after either must call
		/// SetDirty(false) afterwards.
		/// </summary>
		public void SetDirty( bool dirty )
		{
			isDirty	= dirty;
		}


		/// <summary>
		/// Leaves all 23 values null and the record not dirty.
		/// </summary>
		public UserEventDataT()
		{
		}


		/// <summary>
		/// Parameters follow the FieldArray order; assigning the backing fields directly skips the
		/// setters, so no PropertyChanged is raised and IsDirty stays false after construction.
		/// </summary>
		public UserEventDataT( string LoginTime, string UserEqNum, string ProgramDomain, string ProgramID, string ProgramName, string ProgramVersion, string PermissionSearch, string PermissionDownload, string PermissionManager, string ActionName, string ActionSpeed, string EventTimeStart, string EventTimeEnd, string WSName, string WSOutboundCapaReal, string WSOutboundCapaNetwork, string WSInboundCapaReal, string WSInboundCapaNetwork, string AttachFileName, string AttachFileSize, string FileUpDownLoadSection, string ErrorID, string ErrorContents )
		{

			this.loginTime	= LoginTime;
			this.userEqNum	= UserEqNum;
			this.programDomain	= ProgramDomain;
			this.programID	= ProgramID;
			this.programName	= ProgramName;
			this.programVersion	= ProgramVersion;
			this.permissionSearch	= PermissionSearch;
			this.permissionDownload	= PermissionDownload;
			this.permissionManager	= PermissionManager;
			this.actionName	= ActionName;
			this.actionSpeed	= ActionSpeed;
			this.eventTimeStart	= EventTimeStart;
			this.eventTimeEnd	= EventTimeEnd;
			this.wsName	= WSName;
			this.wsOutboundCapaReal	= WSOutboundCapaReal;
			this.wsOutboundCapaNetwork	= WSOutboundCapaNetwork;
			this.wsInboundCapaReal	= WSInboundCapaReal;
			this.wsInboundCapaNetwork	= WSInboundCapaNetwork;
			this.attachFileName	= AttachFileName;
			this.attachFileSize	= AttachFileSize;
			this.fileUpDownLoadSection	= FileUpDownLoadSection;
			this.errorID	= ErrorID;
			this.errorContents	= ErrorContents;

		}


		/// <summary>
		/// The target must be a UserEventDataT: for anything else, or for null, the as cast yields
		/// null and the first assignment throws NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy( object targetObject )
		{

			UserEventDataT targetEntityObject = targetObject as UserEventDataT;
			// Assigns through the target's setters, so the target raises one PropertyChanged per
			// differing value and becomes dirty if at least one differed; copying onto an equal
			// record changes nothing and fires nothing. The strings end up shared, which has no
			// effect because strings cannot be modified.
			targetEntityObject.LoginTime	= this.loginTime;
			targetEntityObject.UserEqNum	= this.userEqNum;
			targetEntityObject.ProgramDomain	= this.programDomain;
			targetEntityObject.ProgramID	= this.programID;
			targetEntityObject.ProgramName	= this.programName;
			targetEntityObject.ProgramVersion	= this.programVersion;
			targetEntityObject.PermissionSearch	= this.permissionSearch;
			targetEntityObject.PermissionDownload	= this.permissionDownload;
			targetEntityObject.PermissionManager	= this.permissionManager;
			targetEntityObject.ActionName	= this.actionName;
			targetEntityObject.ActionSpeed	= this.actionSpeed;
			targetEntityObject.EventTimeStart	= this.eventTimeStart;
			targetEntityObject.EventTimeEnd	= this.eventTimeEnd;
			targetEntityObject.WSName	= this.wsName;
			targetEntityObject.WSOutboundCapaReal	= this.wsOutboundCapaReal;
			targetEntityObject.WSOutboundCapaNetwork	= this.wsOutboundCapaNetwork;
			targetEntityObject.WSInboundCapaReal	= this.wsInboundCapaReal;
			targetEntityObject.WSInboundCapaNetwork	= this.wsInboundCapaNetwork;
			targetEntityObject.AttachFileName	= this.attachFileName;
			targetEntityObject.AttachFileSize	= this.attachFileSize;
			targetEntityObject.FileUpDownLoadSection	= this.fileUpDownLoadSection;
			targetEntityObject.ErrorID	= this.errorID;
			targetEntityObject.ErrorContents	= this.errorContents;

		}

		/// <summary>
		/// Runs through the setters, so only values that were non-null raise PropertyChanged;
		/// clearing a freshly constructed record fires nothing and leaves IsDirty false, while
		/// clearing a filled one marks it dirty.
		/// </summary>
		public virtual void Clear()
		{

			LoginTime	= null;
			UserEqNum	= null;
			ProgramDomain	= null;
			ProgramID	= null;
			ProgramName	= null;
			ProgramVersion	= null;
			PermissionSearch	= null;
			PermissionDownload	= null;
			PermissionManager	= null;
			ActionName	= null;
			ActionSpeed	= null;
			EventTimeStart	= null;
			EventTimeEnd	= null;
			WSName	= null;
			WSOutboundCapaReal	= null;
			WSOutboundCapaNetwork	= null;
			WSInboundCapaReal	= null;
			WSInboundCapaNetwork	= null;
			AttachFileName	= null;
			AttachFileSize	= null;
			FileUpDownLoadSection	= null;
			ErrorID	= null;
			ErrorContents	= null;
		}

		/// <summary>
		/// Names are matched case-sensitively, and a name that matches no case is silently ignored
		/// with no exception and no change.
		/// </summary>
		public virtual void SetValue( string propertyName, object propertyValue )
		{
			switch ( propertyName )
			{
				// The cast accepts a string or null; any other type, such as a boxed int, throws
				// InvalidCastException before the setter runs.
				case "LoginTime" : LoginTime = (string)propertyValue; break;
				case "UserEqNum" : UserEqNum = (string)propertyValue; break;
				case "ProgramDomain" : ProgramDomain = (string)propertyValue; break;
				case "ProgramID" : ProgramID = (string)propertyValue; break;
				case "ProgramName" : ProgramName = (string)propertyValue; break;
				case "ProgramVersion" : ProgramVersion = (string)propertyValue; break;
				case "PermissionSearch" : PermissionSearch = (string)propertyValue; break;
				case "PermissionDownload" : PermissionDownload = (string)propertyValue; break;
				case "PermissionManager" : PermissionManager = (string)propertyValue; break;
				case "ActionName" : ActionName = (string)propertyValue; break;
				case "ActionSpeed" : ActionSpeed = (string)propertyValue; break;
				case "EventTimeStart" : EventTimeStart = (string)propertyValue; break;
				case "EventTimeEnd" : EventTimeEnd = (string)propertyValue; break;
				case "WSName" : WSName = (string)propertyValue; break;
				case "WSOutboundCapaReal" : WSOutboundCapaReal = (string)propertyValue; break;
				case "WSOutboundCapaNetwork" : WSOutboundCapaNetwork = (string)propertyValue; break;
				case "WSInboundCapaReal" : WSInboundCapaReal = (string)propertyValue; break;
				case "WSInboundCapaNetwork" : WSInboundCapaNetwork = (string)propertyValue; break;
				case "AttachFileName" : AttachFileName = (string)propertyValue; break;
				case "AttachFileSize" : AttachFileSize = (string)propertyValue; break;
				case "FileUpDownLoadSection" : FileUpDownLoadSection = (string)propertyValue; break;
				case "ErrorID" : ErrorID = (string)propertyValue; break;
				case "ErrorContents" : ErrorContents = (string)propertyValue; break;
			}
		}

		/// <summary>
		/// Reads the backing fields directly and raises no events.
		/// </summary>
		public virtual object GetValue( string propertyName )
		{
			switch ( propertyName )
			{
				case "LoginTime" : return loginTime;
				case "UserEqNum" : return userEqNum;
				case "ProgramDomain" : return programDomain;
				case "ProgramID" : return programID;
				case "ProgramName" : return programName;
				case "ProgramVersion" : return programVersion;
				case "PermissionSearch" : return permissionSearch;
				case "PermissionDownload" : return permissionDownload;
				case "PermissionManager" : return permissionManager;
				case "ActionName" : return actionName;
				case "ActionSpeed" : return actionSpeed;
				case "EventTimeStart" : return eventTimeStart;
				case "EventTimeEnd" : return eventTimeEnd;
				case "WSName" : return wsName;
				case "WSOutboundCapaReal" : return wsOutboundCapaReal;
				case "WSOutboundCapaNetwork" : return wsOutboundCapaNetwork;
				case "WSInboundCapaReal" : return wsInboundCapaReal;
				case "WSInboundCapaNetwork" : return wsInboundCapaNetwork;
				case "AttachFileName" : return attachFileName;
				case "AttachFileSize" : return attachFileSize;
				case "FileUpDownLoadSection" : return fileUpDownLoadSection;
				case "ErrorID" : return errorID;
				case "ErrorContents" : return errorContents;

				// An unknown name returns null, the same result as a known column that is unset,
				// so a null return cannot tell the two apart.
				default : return null;
			}
				
		}

		public override bool Equals(object obj)
		{
			// Any object that is not a UserEventDataT, including null, is treated as unequal.
			UserEventDataT	p	= obj as UserEventDataT;
			if ( p == null )	return	false;

			// String == compares content, and null equals null, so two default-constructed records
			// are equal; a single column differing, such as "a" against null, makes the whole
			// result false.
			return			loginTime == p.LoginTime		&& userEqNum == p.UserEqNum		&& programDomain == p.ProgramDomain		&& programID == p.ProgramID		&& programName == p.ProgramName		&& programVersion == p.ProgramVersion		&& permissionSearch == p.PermissionSearch		&& permissionDownload == p.PermissionDownload		&& permissionManager == p.PermissionManager		&& actionName == p.ActionName		&& actionSpeed == p.ActionSpeed		&& eventTimeStart == p.EventTimeStart		&& eventTimeEnd == p.EventTimeEnd		&& wsName == p.WSName		&& wsOutboundCapaReal == p.WSOutboundCapaReal		&& wsOutboundCapaNetwork == p.WSOutboundCapaNetwork		&& wsInboundCapaReal == p.WSInboundCapaReal		&& wsInboundCapaNetwork == p.WSInboundCapaNetwork		&& attachFileName == p.AttachFileName		&& attachFileSize == p.AttachFileSize		&& fileUpDownLoadSection == p.FileUpDownLoadSection		&& errorID == p.ErrorID		&& errorContents == p.ErrorContents		;
		}

		public override int GetHashCode()
		{
			// Null values add nothing, so a record with every value null hashes to 0, and a record
			// whose only value is LoginTime hashes to that string's own hash.
			int	hashCode	= 0;
			
			// Addition does not depend on which column a string sits in, so records that swap two
			// values, such as ProgramID "A" with ProgramName "B" against ProgramID "B" with
			// ProgramName "A", hash alike even though Equals tells them apart.
			if ( loginTime != null )		hashCode	+= loginTime.GetHashCode();
			if ( userEqNum != null )		hashCode	+= userEqNum.GetHashCode();
			if ( programDomain != null )		hashCode	+= programDomain.GetHashCode();
			if ( programID != null )		hashCode	+= programID.GetHashCode();
			if ( programName != null )		hashCode	+= programName.GetHashCode();
			if ( programVersion != null )		hashCode	+= programVersion.GetHashCode();
			if ( permissionSearch != null )		hashCode	+= permissionSearch.GetHashCode();
			if ( permissionDownload != null )		hashCode	+= permissionDownload.GetHashCode();
			if ( permissionManager != null )		hashCode	+= permissionManager.GetHashCode();
			if ( actionName != null )		hashCode	+= actionName.GetHashCode();
			if ( actionSpeed != null )		hashCode	+= actionSpeed.GetHashCode();
			if ( eventTimeStart != null )		hashCode	+= eventTimeStart.GetHashCode();
			if ( eventTimeEnd != null )		hashCode	+= eventTimeEnd.GetHashCode();
			if ( wsName != null )		hashCode	+= wsName.GetHashCode();
			if ( wsOutboundCapaReal != null )		hashCode	+= wsOutboundCapaReal.GetHashCode();
			if ( wsOutboundCapaNetwork != null )		hashCode	+= wsOutboundCapaNetwork.GetHashCode();
			if ( wsInboundCapaReal != null )		hashCode	+= wsInboundCapaReal.GetHashCode();
			if ( wsInboundCapaNetwork != null )		hashCode	+= wsInboundCapaNetwork.GetHashCode();
			if ( attachFileName != null )		hashCode	+= attachFileName.GetHashCode();
			if ( attachFileSize != null )		hashCode	+= attachFileSize.GetHashCode();
			if ( fileUpDownLoadSection != null )		hashCode	+= fileUpDownLoadSection.GetHashCode();
			if ( errorID != null )		hashCode	+= errorID.GetHashCode();
			if ( errorContents != null )		hashCode	+= errorContents.GetHashCode();

			// The sum wraps past int.MaxValue under C#'s default unchecked arithmetic rather than
			// throwing.
			return hashCode;
	 
		}
		#endregion




		#region UserEvent Table
		/// <summary>
		/// Backing store for the properties below; the constructor, GetValue, Equals and
		/// GetHashCode use these fields directly, while ShallowCopy, Clear and SetValue go through
		/// the properties.
		/// </summary>
		private string loginTime = null;
		private string userEqNum = null;
		private string programDomain = null;
		private string programID = null;
		private string programName = null;
		private string programVersion = null;
		private string permissionSearch = null;
		private string permissionDownload = null;
		private string permissionManager = null;
		private string actionName = null;
		private string actionSpeed = null;
		private string eventTimeStart = null;
		private string eventTimeEnd = null;
		private string wsName = null;
		private string wsOutboundCapaReal = null;
		private string wsOutboundCapaNetwork = null;
		private string wsInboundCapaReal = null;
		private string wsInboundCapaNetwork = null;
		private string attachFileName = null;
		private string attachFileSize = null;
		private string fileUpDownLoadSection = null;
		private string errorID = null;
		private string errorContents = null;

		
		/// <summary>
		/// All 23 properties follow this pattern: the != test compares string content, so assigning
		/// text equal to the current value fires no event and leaves IsDirty as it was.
		/// </summary>
		public string LoginTime
		{
			get { return loginTime; }
			set 
			{
				// Going from null to "" counts as a change here, as does going from "" back to
				// null.
				if ( loginTime != value )
				{
					loginTime = value;
					OnPropertyChanged( "LoginTime" );
				}
			}
		}
		
		public string UserEqNum
		{
			get { return userEqNum; }
			set 
			{
				if ( userEqNum != value )
				{
					userEqNum = value;
					OnPropertyChanged( "UserEqNum" );
				}
			}
		}
		
		public string ProgramDomain
		{
			get { return programDomain; }
			set 
			{
				if ( programDomain != value )
				{
					programDomain = value;
					OnPropertyChanged( "ProgramDomain" );
				}
			}
		}
		
		public string ProgramID
		{
			get { return programID; }
			set 
			{
				if ( programID != value )
				{
					programID = value;
					OnPropertyChanged( "ProgramID" );
				}
			}
		}
		
		public string ProgramName
		{
			get { return programName; }
			set 
			{
				if ( programName != value )
				{
					programName = value;
					OnPropertyChanged( "ProgramName" );
				}
			}
		}
		
		public string ProgramVersion
		{
			get { return programVersion; }
			set 
			{
				if ( programVersion != value )
				{
					programVersion = value;
					OnPropertyChanged( "ProgramVersion" );
				}
			}
		}
		
		public string PermissionSearch
		{
			get { return permissionSearch; }
			set 
			{
				if ( permissionSearch != value )
				{
					permissionSearch = value;
					OnPropertyChanged( "PermissionSearch" );
				}
			}
		}
		
		public string PermissionDownload
		{
			get { return permissionDownload; }
			set 
			{
				if ( permissionDownload != value )
				{
					permissionDownload = value;
					OnPropertyChanged( "PermissionDownload" );
				}
			}
		}
		
		public string PermissionManager
		{
			get { return permissionManager; }
			set 
			{
				if ( permissionManager != value )
				{
					permissionManager = value;
					OnPropertyChanged( "PermissionManager" );
				}
			}
		}
		
		public string ActionName
		{
			get { return actionName; }
			set 
			{
				if ( actionName != value )
				{
					actionName = value;
					OnPropertyChanged( "ActionName" );
				}
			}
		}
		
		public string ActionSpeed
		{
			get { return actionSpeed; }
			set 
			{
				if ( actionSpeed != value )
				{
					actionSpeed = value;
					OnPropertyChanged( "ActionSpeed" );
				}
			}
		}
		
		/// <summary>
		/// Stored as plain text; no ordering against EventTimeEnd is checked.
		/// </summary>
		public string EventTimeStart
		{
			get { return eventTimeStart; }
			set 
			{
				if ( eventTimeStart != value )
				{
					eventTimeStart = value;
					OnPropertyChanged( "EventTimeStart" );
				}
			}
		}
		
		public string EventTimeEnd
		{
			get { return eventTimeEnd; }
			set 
			{
				if ( eventTimeEnd != value )
				{
					eventTimeEnd = value;
					OnPropertyChanged( "EventTimeEnd" );
				}
			}
		}
		
		public string WSName
		{
			get { return wsName; }
			set 
			{
				if ( wsName != value )
				{
					wsName = value;
					OnPropertyChanged( "WSName" );
				}
			}
		}
		
		public string WSOutboundCapaReal
		{
			get { return wsOutboundCapaReal; }
			set 
			{
				if ( wsOutboundCapaReal != value )
				{
					wsOutboundCapaReal = value;
					OnPropertyChanged( "WSOutboundCapaReal" );
				}
			}
		}
		
		public string WSOutboundCapaNetwork
		{
			get { return wsOutboundCapaNetwork; }
			set 
			{
				if ( wsOutboundCapaNetwork != value )
				{
					wsOutboundCapaNetwork = value;
					OnPropertyChanged( "WSOutboundCapaNetwork" );
				}
			}
		}
		
		public string WSInboundCapaReal
		{
			get { return wsInboundCapaReal; }
			set 
			{
				if ( wsInboundCapaReal != value )
				{
					wsInboundCapaReal = value;
					OnPropertyChanged( "WSInboundCapaReal" );
				}
			}
		}
		
		public string WSInboundCapaNetwork
		{
			get { return wsInboundCapaNetwork; }
			set 
			{
				if ( wsInboundCapaNetwork != value )
				{
					wsInboundCapaNetwork = value;
					OnPropertyChanged( "WSInboundCapaNetwork" );
				}
			}
		}
		
		public string AttachFileName
		{
			get { return attachFileName; }
			set 
			{
				if ( attachFileName != value )
				{
					attachFileName = value;
					OnPropertyChanged( "AttachFileName" );
				}
			}
		}
		
		/// <summary>
		/// Kept as a string like the other columns, so any arithmetic on the size has to parse it
		/// first.
		/// </summary>
		public string AttachFileSize
		{
			get { return attachFileSize; }
			set 
			{
				if ( attachFileSize != value )
				{
					attachFileSize = value;
					OnPropertyChanged( "AttachFileSize" );
				}
			}
		}
		
		public string FileUpDownLoadSection
		{
			get { return fileUpDownLoadSection; }
			set 
			{
				if ( fileUpDownLoadSection != value )
				{
					fileUpDownLoadSection = value;
					OnPropertyChanged( "FileUpDownLoadSection" );
				}
			}
		}
		
		public string ErrorID
		{
			get { return errorID; }
			set 
			{
				if ( errorID != value )
				{
					errorID = value;
					OnPropertyChanged( "ErrorID" );
				}
			}
		}
		
		public string ErrorContents
		{
			get { return errorContents; }
			set 
			{
				if ( errorContents != value )
				{
					errorContents = value;
					OnPropertyChanged( "ErrorContents" );
				}
			}
		}

		#endregion



		#region INotifyPropertyChanged Members

		/// <summary>
		/// Used by every property setter, so each real change marks the record dirty.
		/// </summary>
		public virtual void OnPropertyChanged( string propertyName )
		{
			OnPropertyChanged( propertyName, false );
		}


		/// <summary>
		/// Passing skipDirty as true raises the notification without touching the flag, for
		/// refreshing listeners without counting it as an edit; the flag is set before handlers
		/// run, so a handler that reads IsDirty already sees true.
		/// </summary>
		public virtual void OnPropertyChanged( string propertyName, bool skipDirty )
		{
			// Dirty
			if ( skipDirty == false )
			{
				isDirty	= true;
			}
			
			// 이벤트 호출
			if ( PropertyChanged != null )
			{
				// The event carries only the property name, not the old or new value; handlers
				// read the current value from the sender.
				PropertyChangedEventArgs eventArg = new PropertyChangedEventArgs( propertyName );
				PropertyChanged( this, eventArg );
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region IDataErrorInfo 멤버

		/// <summary>
		/// Always null, so an IDataErrorInfo consumer never sees an error for the record as a
		/// whole.
		/// </summary>
		public virtual string Error
		{
			get{ return null; }
		}

		/// <summary>
		/// Every case, and any name that matches none of them, leaves error null, so this indexer
		/// returns null for every column and a binding that queries it reports no error.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string error = null;

				switch ( columnName )
				{
					case "LoginTime":	break;
					case "UserEqNum":	break;
					case "ProgramDomain":	break;
					case "ProgramID":	break;
					case "ProgramName":	break;
					case "ProgramVersion":	break;
					case "PermissionSearch":	break;
					case "PermissionDownload":	break;
					case "PermissionManager":	break;
					case "ActionName":	break;
					case "ActionSpeed":	break;
					case "EventTimeStart":	break;
					case "EventTimeEnd":	break;
					case "WSName":	break;
					case "WSOutboundCapaReal":	break;
					case "WSOutboundCapaNetwork":	break;
					case "WSInboundCapaReal":	break;
					case "WSInboundCapaNetwork":	break;
					case "AttachFileName":	break;
					case "AttachFileSize":	break;
					case "FileUpDownLoadSection":	break;
					case "ErrorID":	break;
					case "ErrorContents":	break;
				}

				return error;
			}
		}

		#endregion
	}
	#endregion

}
