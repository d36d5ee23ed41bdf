namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of SystemFieldName.
	/// </summary>
	class SystemFieldNameConst
	{
		/// <summary>
		/// System.Date.
		/// </summary>
		public string Date{ get{ return "Date"; } }

		/// <summary>
		/// System.Time.
		/// </summary>
		public string Time{ get{ return "Time"; } }

		/// <summary>
		/// System.DateTime.
		/// </summary>
		public string DateTime{ get{ return "DateTime"; } }

		/// <summary>
		/// PageNumber.
		/// </summary>
		public string PageNumber{ get{ return "PageNumber"; } }

		/// <summary>
		/// TotalPage.
		/// </summary>
		public string TotalPage{ get{ return "TotalPage"; } }

		/// <summary>
		/// PageOfTotal.
		/// </summary>
		public string PageOfTotal{ get{ return "PageOfTotal"; } }

		/// <summary>
		/// System.CreatedDate.
		/// </summary>
		public string CreatedDate{ get{ return "CreatedDate"; } }

		/// <summary>
		/// System.CreatedTime.
		/// </summary>
		public string CreatedTime{ get{ return "CreatedTime"; } }

		/// <summary>
		/// System.CreatedDateTime.
		/// </summary>
		public string CreatedDateTime{ get{ return "CreatedDateTime"; } }

		/// <summary>
		/// System.UserName.
		/// </summary>
		public string UserName{ get{ return "UserName"; } }

		/// <summary>
		/// System.UserID.
		/// </summary>
		public string UserID{ get{ return "UserID"; } }

		/// <summary>
		/// System.CreatorName.
		/// </summary>
		public string CreatorName{ get{ return "CreatorName"; } }

		/// <summary>
		/// System.CreatorID.
		/// </summary>
		public string CreatorID{ get{ return "CreatorID"; } }

		/// <summary>
		/// Address of (Client)location.
		/// </summary>
		public string LocationAddress{ get{ return "LocationAddress"; } }
	}
}
