namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Interop;
    using QuaneniaSoftware.Windows.Data;


    /// <summary>
    /// Provides a layer in which a caret is drawn.
    /// </summary>
    /// <remarks>
    /// This element is meant to be bound to a <see cref="TextViewLayer"/> and may have undefined behavior when bound to other implementations of the <see cref="ITextView"/> interface.
    /// </remarks>
    public class CaretLayer : FrameworkElement
    {
        /// <summary>Identifies the CaretBrush dependency property.</summary>
        public static readonly DependencyProperty CaretBrushProperty = DependencyProperty.RegisterAttached("CaretBrush", typeof(Brush), typeof(CaretLayer), new FrameworkPropertyMetadata(SystemColors.WindowTextBrush, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits));
        /// <summary>Identifies the CaretIndex dependency property.</summary>
        public static readonly DependencyProperty CaretIndexProperty = DependencyProperty.Register("CaretIndex", typeof(Int32), typeof(CaretLayer), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(CaretLayer.OnCaretIndexOrTextViewPropertyChanged)), ValidationHelper.ValidateInt32IsPositive);
        /// <summary>Identifies the CaretOpacity dependency property.</summary>
        public static readonly DependencyProperty CaretOpacityProperty = DependencyProperty.Register("CaretOpacity", typeof(Double), typeof(CaretLayer), new FrameworkPropertyMetadata(0.5D, FrameworkPropertyMetadataOptions.AffectsRender), new ValidateValueCallback(CaretLayer.IsValidOpacity));
        /// <summary>Identifies the IsBlinkingEnabled dependency property.</summary>
        public static readonly DependencyProperty IsBlinkingEnabledProperty = DependencyProperty.Register("IsBlinkingEnabled", typeof(Boolean), typeof(CaretLayer), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(CaretLayer.OnIsBlinkingEnabledChanged)));
        /// <summary>Identifies the TextView dependency property.</summary>
        public static readonly DependencyProperty TextViewProperty = TextViewLayer.TextViewProperty.AddOwner(typeof(CaretLayer), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        private AnimationClock animationClock;

        /// <summary>
        /// Represents the static constructor for the <see cref="CaretLayer"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static CaretLayer() {
            UIElement.FocusableProperty.OverrideMetadata(typeof(CaretLayer), new FrameworkPropertyMetadata(false));
            UIElement.IsHitTestVisibleProperty.OverrideMetadata(typeof(CaretLayer), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CaretLayer"/> class.
        /// </summary>
        public CaretLayer() {
            this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.OnIsVisibleChanged);
            this.Loaded += new RoutedEventHandler(this.OnLoaded);
            this.Unloaded += new RoutedEventHandler(this.OnUnloaded);
        }
        
        /// <summary>
        /// Gets or sets the brush to use for the caret.
        /// </summary>
        public Brush CaretBrush {
            get {
                return (Brush)this.GetValue(CaretBrushProperty);
            }
            set {
                this.SetValue(CaretBrushProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the index of the caret.
        /// </summary>
        public Int32 CaretIndex {
            get {
                return (Int32)this.GetValue(CaretIndexProperty);
            }
            set {
                this.SetValue(CaretIndexProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the caret opacity.
        /// </summary>
        /// <remarks>
        /// A value between inclusively 0.0 and 1.0.
        /// </remarks>
        public Double CaretOpacity {
            get {
                return (Double)this.GetValue(CaretOpacityProperty);
            }
            set {
                this.SetValue(CaretOpacityProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the caret blinks at the system defined <see cref="NativeMethods.GetCaretBlinkTime"/>.
        /// </summary>
        public Boolean IsBlinkingEnabled {
            get {
                return (Boolean)this.GetValue(IsBlinkingEnabledProperty);
            }
            set {
                this.SetValue(IsBlinkingEnabledProperty, value);
            }
        }
        
        /// <summary>
        /// Called when the visual tree is rendered.
        /// </summary>
        /// <param name="drawingContext">The reference <see cref="DrawingContext"/>.</param>
        protected override void OnRender(DrawingContext drawingContext) {
            ITextView textView = this.TextView;
            Brush caretBrush = this.CaretBrush;
            if ((textView != null) && (caretBrush != null)) {
                drawingContext.PushOpacity(this.CaretOpacity);
                try {
                    Boolean popped = false;
                    if (FlowDirection.RightToLeft == this.FlowDirection) {
                        popped = true;
                        drawingContext.PushTransform(new MatrixTransform(-1.0, 0.0, 0.0, 1.0, textView.WidthIncludingTrailingWhitespace, 0.0));
                    }
                    try {
                        drawingContext.DrawRectangle(caretBrush, null, this.GetCaretRectangle(textView));
                    }
                    finally {
                        if (popped) {
                            drawingContext.Pop();
                        }
                    }
                }
                finally {
                    drawingContext.Pop();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="ITextView"/> the visual layer should use.
        /// </summary>
        public ITextView TextView {
            get {
                return (ITextView)this.GetValue(TextViewProperty);
            }
            set {
                this.SetValue(TextViewProperty, value);
            }
        }
        
        /// <summary>
        /// Gets the caret blink time in milliseconds.
        /// </summary>
        /// <returns>
        /// An <see cref="int"/> describing the current caret blink time in milliseconds. If the caret should not blink, this value will be set to <c>0</c>.
        /// </returns>
        private Int32 GetCaretBlinkTime() {
            return (this.IsBlinkingEnabled ? NativeMethods.GetCaretBlinkTime() : 0);
        }
        
        /// <summary>
        /// Gets the caret rectangle.
        /// </summary>
        /// <param name="textView">The current <see cref="ITextView"/> instance.</param>
        /// <returns>A <see cref="Rect"/> representing the caret rectangle.</returns>
        private Rect GetCaretRectangle(ITextView textView) {
            Double x = Math.Round(textView.GetOffsetFromCharacterIndex(new Point(0.0, 0.0), this.CaretIndex));
            return new Rect(
                Math.Min(Math.Max(x, 0), ActualWidth - 1.0),
                0,
                1.0,
                Math.Round(textView.Height));
        }

        /// <summary>
        /// Called when the caret index or <see cref="TextView"/> changes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that describes the event arguments.</param>
        private static void OnCaretIndexOrTextViewPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            CaretLayer caretLayer = sender as CaretLayer;
            if (caretLayer != null) {
                // Resume animation
                caretLayer.StartBlinkAnimation(true);
                
                // Ensure the caret is in view
                ITextView textView = caretLayer.TextView;
                if (textView != null)
                    caretLayer.BringIntoView(caretLayer.GetCaretRectangle(textView));
            }
        }
        
        /// <summary>
        /// Called when the <see cref="IsBlinkingEnabled"/> property value changes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that describes the event arguments.</param>
        private static void OnIsBlinkingEnabledChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            CaretLayer caretLayer = sender as CaretLayer;
            if (caretLayer != null)
                caretLayer.StartBlinkAnimation(false);
        }

        /// <summary>
        /// Called when the <see cref="UIElement.IsVisible"/> property value changes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that describes the event arguments.</param>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "Base class method is private")]
        private void OnIsVisibleChanged(Object sender, DependencyPropertyChangedEventArgs e) {
            this.StartBlinkAnimation(false);
        }
        
        /// <summary>
        /// Called when the element is loaded.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">A <see cref="RoutedEventArgs"/> that describes the event arguments.</param>
        private void OnLoaded(Object sender, RoutedEventArgs e) {
            this.StartBlinkAnimation(false);
        }

        /// <summary>
        /// Called when the element is unloaded.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">A <see cref="RoutedEventArgs"/> that describes the event arguments.</param>
        private void OnUnloaded(Object sender, RoutedEventArgs e) {
            this.StopBlinkAnimation();
        }

        /// <summary>
        /// Starts the caret blink animation.
        /// </summary>
        /// <param name="forceFullOpacity">If <c>true</c>, starts the animation starting at full opacity.</param>
        private void StartBlinkAnimation(Boolean forceFullOpacity) {
            Int32 caretBlinkTime = 530;
            if (!BrowserInteropHelper.IsBrowserHosted)
                caretBlinkTime = this.GetCaretBlinkTime();

            if (caretBlinkTime > 0) {
                Duration duration = new Duration(TimeSpan.FromMilliseconds(caretBlinkTime * 2));
                if ((this.animationClock == null) || (this.animationClock.Timeline.Duration != duration)) {
                    DoubleAnimationUsingKeyFrames animation = new DoubleAnimationUsingKeyFrames();
                    animation.BeginTime = null;
                    animation.RepeatBehavior = RepeatBehavior.Forever;
                    animation.KeyFrames.Add(new DiscreteDoubleKeyFrame(1, KeyTime.FromPercent(0)));
                    animation.KeyFrames.Add(new DiscreteDoubleKeyFrame(0, KeyTime.FromPercent(0.5)));
                    animation.Duration = duration;
                    this.animationClock = animation.CreateClock();
                    this.animationClock.Controller.Begin();
                    this.ApplyAnimationClock(UIElement.OpacityProperty, this.animationClock);
                }
            }
            else if (this.animationClock != null)
                this.StopBlinkAnimation();

            if (this.animationClock == null)
                return;

            if (!this.IsVisible)
                this.animationClock.Controller.Stop();
            else if ((forceFullOpacity) || (this.animationClock.CurrentState != ClockState.Active))
                this.animationClock.Controller.Begin();
        }

        /// <summary>
        /// Stops the caret blink animation.
        /// </summary>
        private void StopBlinkAnimation() {
            this.ApplyAnimationClock(UIElement.OpacityProperty, null);
            this.animationClock = null;
        }

		// Opacity validation callback
		private static Boolean IsValidOpacity(Object value) {
			return ValidationHelper.ValidateDoubleIsBetweenInclusive(value, 0, 1);
		}
    }
}
