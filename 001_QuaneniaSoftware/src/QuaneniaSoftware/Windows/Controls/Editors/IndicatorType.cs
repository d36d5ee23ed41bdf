namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// What stands for a character that is not shown: a prompt of a masked text box or a character of a password. <see cref="PasswordChar"/> is the name the password box uses for <see cref="Character"/>.
	/// </summary>
	public enum IndicatorType {
		/// <summary>A character.</summary>
		Character,
		/// <summary>A geometry.</summary>
		Geometry,
		/// <summary>Same as <see cref="Character"/>.</summary>
		PasswordChar = Character
	}
}
