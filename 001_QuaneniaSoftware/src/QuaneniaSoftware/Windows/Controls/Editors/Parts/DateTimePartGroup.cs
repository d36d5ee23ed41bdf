using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Collections.Generic;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>Represents a container for <see cref="IDateTimePart"/> objects.</summary>
	public class DateTimePartGroup : RangeTypeSpecificPartGroupBase<DateTime?> {
		/// <summary>Identifies the <see cref="EditableParts"/> dependency property.</summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(DateTimeEditableParts), typeof(DateTimePartGroup), new FrameworkPropertyMetadata(DateTimeEditableParts.DateAndTime));
		/// <summary>Identifies the <see cref="ExportFormat"/> dependency property.</summary>
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(DateTimePartGroup), new FrameworkPropertyMetadata(null, ExportFormatPropertyChanged));
		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		public static readonly DependencyProperty FormatProperty = DateTimePartBase.FormatProperty.AddOwner(typeof(DateTimePartGroup), new FrameworkPropertyMetadata(DateTimeHelper.DefaultFormat, FormatPropertyChanged));

		/// <summary>
		/// Initializes the <see cref="DateTimePartGroup"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimePartGroup() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimePartGroup), new FrameworkPropertyMetadata(typeof(DateTimePartGroup)));
		}

		/// <summary>
		/// Gets the resolved version of the <see cref="ExportFormat"/> property for conversions to and from text.
		/// </summary>
		/// <value>The resolved version of the <see cref="ExportFormat"/> property for conversions to and from text.</value>
		private string ExportFormatResolved {
			get {
				var exportFormat = this.ExportFormat;
				if (String.IsNullOrEmpty(exportFormat)) return this.Format;
				return exportFormat;
			}
		}

		/// <summary>
		/// Called if the <see cref="ExportFormatProperty"/> dependency property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> the property exists on.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void ExportFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var group = d as DateTimePartGroup;
			if (group == null)
				return;
			var peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(group);
			if (peer != null)
				peer.InvalidatePeer();
		}

		/// <summary>
		/// Called if the <see cref="FormatProperty"/> dependency property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> the property exists on.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void FormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is DateTimePartGroup group) group.UpdateDefaultItems();
		}

		/// <summary>
		/// Converts the <see cref="string"/> version of a value to an instance of the associated type.
		/// </summary>
		/// <param name="text">The input as a <see cref="string"/>.</param>
		/// <returns>A converted instance.</returns>
		protected internal override DateTime? ConvertFromString(string? text) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);

				var dt = DateTimeHelper.ParseExact(text, this.ExportFormatResolved);
				return DateTimeHelper.UpdateDateTime(this.EditableParts, this.EffectiveValue, dt);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		/// <summary>
		/// Converts the type-specific value to its <see cref="string"/> version.
		/// </summary>
		/// <param name="value">The input value.</param>
		/// <returns>The converted <see cref="string"/> version of the input value.</returns>
		protected internal override string? ConvertToString(DateTime? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);

				return DateTimeHelper.ToString(value, this.ExportFormatResolved);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}

			return null;
		}

		/// <summary>
		/// Gets or sets what values can be manipulated for a <see cref="IDateTimePart"/> object.
		/// </summary>
		/// <value>What values can be manipulated for a <see cref="IDateTimePart"/> object.</value>
		public DateTimeEditableParts EditableParts {
			get => (DateTimeEditableParts)this.GetValue(EditablePartsProperty);
			set => this.SetValue(EditablePartsProperty, value);
		}

		/// <summary>
		/// Gets or sets the format string that controls how the value is converted to and from text.
		/// </summary>
		/// <value>The format string that controls how the value is converted to and from text.</value>
		/// <remarks>If the value is a <see langword="null"/> or empty <see cref="string"/>, the <see cref="Format"/> property will be used.</remarks>
		/// <seealso cref="FormatProperty">FormatProperty</seealso>
		public string? ExportFormat {
			get => (string?)this.GetValue(ExportFormatProperty);
			set => this.SetValue(ExportFormatProperty, value);
		}

		/// <summary>
		/// Gets the format to use when parsing and converting text.
		/// </summary>
		/// <value>The format to use when parsing and converting text.</value>
		public string? Format {
			get => (string?)this.GetValue(FormatProperty);
			set => this.SetValue(FormatProperty, value);
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The <see cref="SlottedItemCollection"/> that creates the default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			defaultItems.AddRange(DateTimeHelper.GetTemplatedParts(this, this.Format));
		}
	}
}
