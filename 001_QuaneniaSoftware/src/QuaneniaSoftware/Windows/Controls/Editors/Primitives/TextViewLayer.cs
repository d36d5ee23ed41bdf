using System;
using System.Windows;
using System.Windows.Media;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents an individual layer that draws to its visual surface.
	/// </summary>
	public class TextViewLayer : Control {

		private Size? measureSizeCache = null;

		/// <summary>
		/// Identifies the <see cref="TextView"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextViewProperty = DependencyProperty.Register(nameof(TextView), typeof(ITextView), typeof(TextViewLayer),
			new FrameworkPropertyMetadata(
				null,
				FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
				new PropertyChangedCallback(OnTextViewPropertyChanged)
			)
		);

		/// <summary>
		/// Initializes the <see cref="TextViewLayer"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TextViewLayer() {
			FocusableProperty.OverrideMetadata(typeof(TextViewLayer), new FrameworkPropertyMetadata(false));
			IsHitTestVisibleProperty.OverrideMetadata(typeof(TextViewLayer), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Occurs when the value of the <see cref="TextView"/> property changes.
		/// </summary>
		/// <param name="o">The object whose property value is changing.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that enables specifying a property value change.</param>
		private static void OnTextViewPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			var item = o as TextViewLayer;
			if (item != null) item.measureSizeCache = null;
		}

		/// <summary>
		/// Measures the control.
		/// </summary>
		/// <param name="constraint">A size.</param>
		/// <returns>The control's desired size.</returns>
		protected override Size MeasureOverride(Size constraint) {
			// Fix to minimize the number of MeasureOverride calls that query for text view data
			if (measureSizeCache == null) {
				var textView = this.TextView;
				if (textView == null)
					measureSizeCache = new Size();
				else
					measureSizeCache = new Size(textView.WidthIncludingTrailingWhitespace, textView.Height);
			}
			var desiredSize = measureSizeCache.Value;
			if ((desiredSize.Width > constraint.Width) || (desiredSize.Height > constraint.Height)) {
				return new Size(Math.Min(measureSizeCache.Value.Width, constraint.Width), Math.Min(measureSizeCache.Value.Height, constraint.Height));
			}
			return measureSizeCache.Value;
		}

		/// <summary>
		/// Draws the content of a <see cref="T:System.Windows.Media.DrawingContext"/> object during the render pass of a <see cref="T:System.Windows.Controls.Panel"/> element.
		/// </summary>
		/// <param name="drawingContext">The <see cref="T:System.Windows.Media.DrawingContext"/> object to draw.</param>
		protected override void OnRender(DrawingContext drawingContext) {
			var textView = this.TextView;
			if (textView == null)
				return;
			var pushedTransform = false;
			try {
				if (FlowDirection.RightToLeft == this.FlowDirection) {
					pushedTransform = true;
					drawingContext.PushTransform(new System.Windows.Media.MatrixTransform(-1,0,0,1, textView.WidthIncludingTrailingWhitespace, 0));
				}
				textView.Draw(drawingContext, new Point(0, 0));
			}
			finally {
				if (pushedTransform) {
					drawingContext.Pop();
				}
			}

		}

		/// <summary>
		/// Gets or sets the <see cref="TextView"/> attached to this visual surface.
		/// </summary>
		/// <value>The <see cref="TextView"/> attached to this visual surface.</value>
		public ITextView TextView {
			get { return (ITextView)this.GetValue(TextViewProperty); }
			set { this.SetValue(TextViewProperty, value); }
		}

	}

}
