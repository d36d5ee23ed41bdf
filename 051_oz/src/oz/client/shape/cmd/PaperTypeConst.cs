namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of PaperType.
	/// </summary>
	class PaperTypeConst
	{
		/// <summary>
		/// UserDefined
		/// </summary>
		public string UserDefined
		{
			// Marks a custom size, so no preset dimensions apply.
			get { return "UserDefined"; }
		}

		/// <summary>
		/// A4Plate
		/// </summary>
		public string A4
		{
			get { return "A4"; }
		}

		/// <summary>
		/// A3Plate
		/// </summary>
		public string A3
		{
			get { return "A3"; }
		}

		/// <summary>
		/// B4Plate
		/// </summary>
		public string B4
		{
			get { return "B4"; }
		}

		/// <summary>
		/// B5Plate(JIS)
		/// </summary>
		public string B5JIS
		{
			get { return "B5JIS"; }
		}

		/// <summary>
		/// A5 
		/// </summary>
		public string A5
		{
			get { return "A5"; }
		}

		/// <summary>
		/// LetterSheetofPaper
		/// </summary>
		public string Letter
		{
			get { return "Letter"; }
		}

		/// <summary>
		/// TablodSheetofPaper
		/// </summary>
		public string Tabloid
		{
			get { return "Tabloid"; }
		}

		/// <summary>
		/// Legal PaperofPapers
		/// </summary>
		public string Legal
		{
			get { return "Legal"; }
		}

		/// <summary>
		/// ExecutiveSheetofPaper
		/// </summary>
		public string Executive
		{
			get { return "Executive"; }
		}

		/// <summary>
		/// #10Envelope
		/// </summary>
		public string Envelope_10
		{
			// The leading # is dropped because the value must be a valid identifier-like name.
			get { return "Envelope_10"; }
		}

		/// <summary>
		/// DLEnvelope(220x110mm)
		/// </summary>
		public string EnvelopeDL
		{
			get { return "EnvelopeDL"; }
		}

		/// <summary>
		/// C5Envelope(229x162mm)
		/// </summary>
		public string EnvelopeC5
		{
			get { return "EnvelopeC5"; }
		}

		/// <summary>
		/// B5Envelope(250x176mm)
		/// </summary>
		public string EnvelopeB5
		{
			get { return "EnvelopeB5"; }
		}

		/// <summary>
		/// MonarchEnvelope(3 7/8x7 1/2inches)
		/// </summary>
		public string EnvelopeMonarch
		{
			get { return "EnvelopeMonarch"; }
		}
	}
}
