/*
 * Edits a nullable time span through parts that TimeSpanHelper builds from Format. It converts the
 * whole span to and from text in ExportFormat, falling back to Format when ExportFormat is null or
 * empty. Changing Format rebuilds the parts. Changing ExportFormat only invalidates the automation
 * peer, because it affects text conversion but not the parts. A StringValueConverter that accepts
 * the input is used before the helpers, and non-critical exceptions give null.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents the parts of a <see cref="TimeSpan"/>, built from its <see cref="Format"/>.
	/// </summary>
	public class TimeSpanPartGroup : RangeTypeSpecificPartGroupBase<TimeSpan?> {
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(TimeSpanEditableParts), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(TimeSpanEditableParts.All));
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(null, ExportFormatPropertyChanged));
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(null, FormatPropertyChanged));

		static TimeSpanPartGroup() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(typeof(TimeSpanPartGroup)));
		}

		/// <summary>
		/// An empty ExportFormat counts as unset, so "" also falls back to Format.
		/// </summary>
		private string ExportFormatResolved {
			get {
				var exportFormat = this.ExportFormat;
				if (String.IsNullOrEmpty(exportFormat)) return this.Format;
				return exportFormat;
			}
		}

		private static void ExportFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var group = d as TimeSpanPartGroup;
			if (group == null)
				return;
			// FromElement returns only an existing peer, so nothing happens when none has been
			// created.
			var peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(group);
			if (peer != null)
				peer.InvalidatePeer();
		}

		private static void FormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is TimeSpanPartGroup group) group.UpdateDefaultItems();
		}

		protected internal override TimeSpan? ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				// The resolved export format is tried first, then the standard "c" and "g" forms,
				// then hours:minutes:seconds and hours:minutes. Text written by ConvertToString
				// therefore parses back in its own format.
				var timeSpan = TimeSpanHelper.ParseTimeSpan(text, new string[] { this.ExportFormatResolved, "c", "g", "hh':'mm':'ss", "hh':'mm" });
				// The parsed span is merged with EffectiveValue according to EditableParts,
				// instead of replacing the current value outright.
				return TimeSpanHelper.CombineEditedParts(this.EditableParts, this.EffectiveValue, timeSpan);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(TimeSpan? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				// Writes in the export format, which can differ from the layout the parts show.
				return TimeSpanHelper.FormatNullableTimeSpan(value, this.ExportFormatResolved);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		public TimeSpanEditableParts EditableParts {
			get => (TimeSpanEditableParts)this.GetValue(EditablePartsProperty);
			set => this.SetValue(EditablePartsProperty, value);
		}

		public string ExportFormat {
			get => (string)this.GetValue(ExportFormatProperty);
			set => this.SetValue(ExportFormatProperty, value);
		}

		public string Format {
			get => (string)this.GetValue(FormatProperty);
			set => this.SetValue(FormatProperty, value);
		}

		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			// The base runs first, so the parts built from Format follow any items the base adds.
			defaultItems.AddRange(TimeSpanHelper.BuildSlottedParts(this, this.Format));
		}
	}
}
