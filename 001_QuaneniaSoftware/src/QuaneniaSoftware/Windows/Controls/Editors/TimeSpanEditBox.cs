using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents an editing control for <see cref="Nullable{TimeSpan}"/> values.
	/// </summary>
    public class TimeSpanEditBox : RangeTypeSpecificEditBoxBase<Nullable<TimeSpan>> {

		// Dependency Properties
		/// <summary>Identifies the <see cref="EditableParts"/> dependency property.</summary>
		public static readonly DependencyProperty EditablePartsProperty;
		/// <summary>Identifies the <see cref="ExportFormat"/> dependency property.</summary>
		public static readonly DependencyProperty ExportFormatProperty;
		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		public static readonly DependencyProperty FormatProperty;

		#region Static Constructor
		/// <summary>
		/// Called to initialize the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TimeSpanEditBox() {

			// Register dependency properties
			EditablePartsProperty = TimeSpanPartGroup.EditablePartsProperty.AddOwner(typeof(TimeSpanEditBox));
			ExportFormatProperty = TimeSpanPartGroup.ExportFormatProperty.AddOwner(
				typeof(TimeSpanEditBox),
				new FrameworkPropertyMetadata((string)null, new PropertyChangedCallback(OnExportFormatPropertyChanged))
			);
			FormatProperty = TimeSpanPartGroup.FormatProperty.AddOwner(typeof(TimeSpanEditBox));

			// Override metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(typeof(TimeSpanEditBox)));
			PartEditBox.SpinBehaviorProperty.OverrideMetadata(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(SpinBehavior.Wrap, PartEditBox.SpinBehaviorProperty.DefaultMetadata.PropertyChangedCallback, PartEditBox.SpinBehaviorProperty.DefaultMetadata.CoerceValueCallback));

		}
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanEditBox"/> class.
		/// </summary>
		public TimeSpanEditBox() : base() {
        }
		#endregion
		
		#region Private Members
		
		private string ExportFormatResolved {
			get {
				string exportFormat = this.ExportFormat;
				return (string.IsNullOrEmpty(exportFormat) ? this.Format : exportFormat);
			}
		}
		
		private static void OnExportFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TimeSpanEditBox target = d as TimeSpanEditBox;
			if (target != null) {
				AutomationPeer peer = UIElementAutomationPeer.FromElement(target);
				if (peer != null) peer.InvalidatePeer();
			}
		}
		#endregion

		#region Protected Members
		
		/// <param name="text">The text to evaluate.</param>
		/// <returns>The <see cref="Nullable{TimeSpan}"/> value.</returns>
		protected internal override Nullable<TimeSpan> ConvertFromString(string text) {
			
			// Validate the value using the IValueConverter
			try {
				IStringValueConverter<Nullable<TimeSpan>> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);

				Nullable<TimeSpan> result = TimeSpanHelper.ParseTimeSpan(text, new string[] { this.ExportFormatResolved, "c", "g", "hh':'mm':'ss", "hh':'mm" });
				return TimeSpanHelper.CombineEditedParts(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception ex) {
				if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.ExceptionHelper.IsCriticalException(ex)) throw;
			}
			
			return null;
		}
		
		/// <param name="value">The value to evaluate.</param>
		/// <returns>The <c>TimeSpan</c> string representation.</returns>
		protected internal override string ConvertToString(Nullable<TimeSpan> value) {
			// Validate the value using the IValueConverter
			try {
				IStringValueConverter<Nullable<TimeSpan>> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);

				return TimeSpanHelper.FormatNullableTimeSpan(value, this.ExportFormatResolved);
			}
			catch (Exception ex) {
				if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.ExceptionHelper.IsCriticalException(ex)) throw;
			}
			
			return null;
		}
		
		/// <summary>
		/// Generates the default editing content.
		/// </summary>
		/// <param name="defaultItems">The collection of default item controls to add to.</param>
		protected override void GenerateDefaultItems(QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			
			// Part group
			TimeSpanPartGroup partGroup = new TimeSpanPartGroup();
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Nullable<TimeSpan>>.InitialValueProperty, partGroup, TimeSpanPartGroup.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Nullable<TimeSpan>>.ValueProperty, partGroup, TimeSpanPartGroup.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(partGroup);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the <see cref="TimeSpanEditableParts"/> that are editable.
		/// </summary>
		public TimeSpanEditableParts EditableParts {
			get { return (TimeSpanEditableParts)this.GetValue(TimeSpanEditBox.EditablePartsProperty); }
			set { this.SetValue(TimeSpanEditBox.EditablePartsProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the format string to use when exporting to the <c>Value</c> property.
		/// </summary>
		/// <value>Defaults to a null reference to indicate the same format string defined by the <see cref="Format"/> property.</value>
		public string ExportFormat {
			get { return (string)this.GetValue(TimeSpanEditBox.ExportFormatProperty); }
			set { this.SetValue(TimeSpanEditBox.ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format string to use when importing from the <c>Value</c> property and for general display purposes when no edit part has focus.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(TimeSpanEditBox.FormatProperty); }
			set { this.SetValue(TimeSpanEditBox.FormatProperty, value); }
		}
		#endregion

	}
}
