using System;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a layer used to render the current selection of an <see cref="ITextView"/> object.
	/// </summary>
	public class SelectionLayer : FrameworkElement {

		// Dependency properties
		/// <summary>
		/// Identifies the <see cref="SelectionBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionBrushProperty = DependencyProperty.RegisterAttached(
			"SelectionBrush",
			typeof(Brush),
			typeof(SelectionLayer),
			new FrameworkPropertyMetadata(
				SystemColors.HighlightBrush,
				FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="SelectionLength"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionLengthProperty = DependencyProperty.Register(
			"SelectionLength",
			typeof(Int32),
			typeof(SelectionLayer),
			new FrameworkPropertyMetadata(
				0,
				FrameworkPropertyMetadataOptions.AffectsRender),
			QuaneniaSoftware.Windows.Data.ValidationHelper.ValidateInt32IsPositive);

		/// <summary>
		/// Identifies the <see cref="SelectionFirstIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionFirstIndexProperty = DependencyProperty.Register(
			"SelectionFirstIndex",
			typeof(Int32),
			typeof(SelectionLayer),
			new FrameworkPropertyMetadata(
				0,
				FrameworkPropertyMetadataOptions.AffectsRender),
			QuaneniaSoftware.Windows.Data.ValidationHelper.ValidateInt32IsPositive);

		/// <summary>
		/// Identifies the <see cref="TextView"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextViewProperty = TextViewLayer.TextViewProperty.AddOwner(
			typeof(SelectionLayer),
			new FrameworkPropertyMetadata(
				null,
				FrameworkPropertyMetadataOptions.AffectsRender));

		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static SelectionLayer() {
			FocusableProperty.OverrideMetadata(typeof(SelectionLayer), new FrameworkPropertyMetadata(false));
			IsHitTestVisibleProperty.OverrideMetadata(typeof(SelectionLayer), new FrameworkPropertyMetadata(false));
			OpacityProperty.OverrideMetadata(typeof(SelectionLayer), new FrameworkPropertyMetadata(0.4d));
		}

		/// <summary>
		/// Gets/sets the brush used to render a selection.
		/// </summary>
		/// <value>A <see cref="Brush"/> object indicating the brush used to render a selection.</value>
		public Brush SelectionBrush {
			get { return (Brush)GetValue(SelectionBrushProperty); }
			set { SetValue(SelectionBrushProperty, value); }
		}

		/// <summary>
		/// Gets/sets the first character index in the selection.
		/// </summary>
		/// <value>An <see cref="Int32"/> value indicating the first character index in the selection.</value>
		public int SelectionFirstIndex {
			get { return (int)GetValue(SelectionFirstIndexProperty); }
			set { SetValue(SelectionFirstIndexProperty, value); }
		}

		/// <summary>
		/// Gets/sets the length of the selection in characters.
		/// </summary>
		/// <value>An <see cref="Int32"/> value indicating the length of the selection in characters.</value>
		public int SelectionLength {
			get { return (int)GetValue(SelectionLengthProperty); }
			set { SetValue(SelectionLengthProperty, value); }
		}

		/// <summary>
		/// Renders the selection.
		/// </summary>
		/// <param name="drawingContext">The <see cref="DrawingContext"/> to use for rendering.</param>
		protected override void OnRender(DrawingContext drawingContext) {
			ITextView textView = this.TextView;
			
			Brush brush = this.SelectionBrush;
			if (textView != null) {
				if ((SelectionLength != 0) && (brush != null)) {
					double left = Math.Round(textView.GetOffsetFromCharacterIndex(new Point(), this.SelectionFirstIndex));
					double right = Math.Round(textView.GetOffsetFromCharacterIndex(new Point(), this.SelectionFirstIndex + this.SelectionLength));

					drawingContext.DrawRectangle(brush, null, new Rect(left - 1, 0, right - left + 2, Math.Ceiling(textView.Height)));
				}
			}
			else drawingContext.DrawRectangle(brush, null, new Rect(0, 0, this.ActualWidth, this.ActualHeight));
		}

		/// <summary>
		/// Gets/sets the <see cref="ITextView"/> used by the layer.
		/// </summary>
		/// <value>An <see cref="ITextView"/> indicating the <see cref="TextView"/> used by the layer.</value>
		public ITextView TextView {
			get { return(ITextView)GetValue(TextViewProperty); }
			set { SetValue(TextViewProperty, value); }
		}
	}
}
