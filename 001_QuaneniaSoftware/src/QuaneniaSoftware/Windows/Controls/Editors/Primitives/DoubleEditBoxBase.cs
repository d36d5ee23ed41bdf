using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents an edit box whose value is made of numbers, such as a point or a vector. <see cref="Format"/> is the
	/// number format of its text; <see cref="ExportFormat"/>, when set, replaces it for copying and pasting.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class DoubleEditBoxBase<T> : RangeTypeSpecificEditBoxBase<T> {
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(DoubleEditBoxBase<T>), new FrameworkPropertyMetadata(null));

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(DoubleEditBoxBase<T>), new FrameworkPropertyMetadata("0.00"));

		/// <summary>Initializes a new instance of the <see cref="DoubleEditBoxBase{T}"/> class.</summary>
		protected DoubleEditBoxBase() {
		}

		/// <summary>Gets or sets the number format used for copying and pasting, or <c>null</c> to use <see cref="Format"/>.</summary>
		public string ExportFormat {
			get { return (string)this.GetValue(ExportFormatProperty); }
			set { this.SetValue(ExportFormatProperty, value); }
		}

		/// <summary>Gets or sets the number format of the text.</summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>Gets the number format used for copying and pasting.</summary>
		protected string ExportFormatResolved {
			get {
				string exportFormat = this.ExportFormat;
				return string.IsNullOrEmpty(exportFormat) ? this.Format : exportFormat;
			}
		}
	}
}
