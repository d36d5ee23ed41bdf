namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;

	/// <summary>
	/// Occurs when a regular expression pattern is found to be invalid.
	/// </summary>
	[Serializable]
	[SuppressMessage("Microsoft.Design", "CA1058:TypesShouldNotExtendCertainBaseTypes")]
	public class InvalidRegexPatternException : System.ApplicationException {

		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class.
		/// </summary>
		public InvalidRegexPatternException() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public InvalidRegexPatternException(string message) : base(message) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public InvalidRegexPatternException(string message, System.Exception innerException) : 
			base(message, innerException) {}

		/// <summary>
		/// Initializes an instance of the <see cref="InvalidRegexPatternException"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected InvalidRegexPatternException(SerializationInfo info, StreamingContext context) : 
			base(info, context) {}
	}
}
