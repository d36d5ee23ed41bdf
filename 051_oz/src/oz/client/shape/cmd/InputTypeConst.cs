namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of InputType.
	/// </summary>
	class InputTypeConst
	{
		/// <summary>
		/// Button.
		/// </summary>
		public string Button
		{
			get { return "Button"; }
		}

		/// <summary>
		/// CheckBox.
		/// </summary>
		public string CheckBox
		{
			get { return "CheckBox"; }
		}

		/// <summary>
		/// ComboBox.
		/// </summary>
		public string ComboBox
		{
			get { return "ComboBox"; }
		}

		/// <summary>
		/// ImagePicker.
		/// </summary>
		public string ImagePicker
		{
			get { return "ImagePicker"; }
		}

		/// <summary>
		/// NumericUpDown.
		/// </summary>
		public string NumericUpDown
		{
			get { return "NumericUpDown"; }
		}

		/// <summary>
		/// RadioButton.
		/// </summary>
		public string RadioButton
		{
			get { return "RadioButton"; }
		}

		/// <summary>
		/// SignPad.
		/// </summary>
		public string SignPad
		{
			get { return "SignPad"; }
		}

		/// <summary>
		/// TextBox.
		/// </summary>
		public string TextBox
		{
			get { return "TextBox"; }
		}

		/// <summary>
		/// VoiceRecorder.
		/// </summary>
		public string VoiceRecorder
		{
			get { return "VoiceRecorder"; }
		}

		/// <summary>
		/// RadioButtonGroup.
		/// </summary>
		public string RadioButtonGroup
		{
			get { return "RadioButtonGroup"; }
		}

		/// <summary>
		/// DateTimePicker.
		/// </summary>
		public string DateTimePicker
		{
			get { return "DateTimePicker"; }
		}

		/// <summary>
		/// ToggleButton.
		/// </summary>
		public string ToggleButton
		{
			get { return "ToggleButton"; }
		}

		/// <summary>
		/// VideoPlayer.
		/// </summary>
		public string VideoPlayer
		{
			get { return "VideoPlayer"; }
		}
		
		/// <summary>
		/// None.
		/// </summary>
		public string None
		{
			// Marks a field without an input control.
			get { return "None"; }
		}
	}
}
