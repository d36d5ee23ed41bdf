namespace QuaneniaSoftware.Windows.Controls.Editors {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Represents a field within a <see cref="MaskedTextBox"/> control.
    /// </summary>
	[TemplatePart(Name = Part.MaskedTextBoxPartName, Type = typeof(MaskedTextBox))]
    public class Part : ContentControl {
        
        /// <summary>
        /// The <see cref="DependencyProperty"/> for the <see cref="Part.BackgroundEditable"/> property.
        /// </summary>
        public static readonly DependencyProperty BackgroundEditableProperty = 
			DependencyProperty.Register("BackgroundEditable", typeof(Brush), typeof(Part),
			new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// The <see cref="DependencyProperty"/> for the <see cref="Part.BackgroundNonEditable"/> property.
		/// </summary>
		public static readonly DependencyProperty BackgroundNonEditableProperty =
			DependencyProperty.Register("BackgroundNonEditable", typeof(Brush), typeof(Part),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// The <see cref="DependencyProperty"/> for the <see cref="Part.ForegroundEditable"/> property.
		/// </summary>
		public static readonly DependencyProperty ForegroundEditableProperty =
			DependencyProperty.Register("ForegroundEditable", typeof(Brush), typeof(Part),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// The <see cref="DependencyProperty"/> for the <see cref="Part.ForegroundNonEditable"/> property.
		/// </summary>
		public static readonly DependencyProperty ForegroundNonEditableProperty =
			DependencyProperty.Register("ForegroundNonEditable", typeof(Brush), typeof(Part),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// The <see cref="DependencyProperty"/> for the <see cref="Part.IsEditable"/> property.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = 
			DependencyProperty.Register("IsEditable", typeof(bool), typeof(Part),
			new FrameworkPropertyMetadata(true));

		/// <summary>
		/// The <see cref="DependencyProperty"/> for the <see cref="Part.IsFocusMovedOnTerminalMatches"/> property.
		/// </summary>
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty =
			DependencyProperty.Register("IsFocusMovedOnTerminalMatches", typeof(bool), typeof(Part),
				new FrameworkPropertyMetadata(false));

		/// <summary>
		/// The <see cref="DependencyProperty"/> for the <see cref="Part.MoveFocusCharacters"/> property.
		/// </summary>
		public static readonly DependencyProperty MoveFocusCharactersProperty =
			DependencyProperty.Register("MoveFocusCharacters", typeof(string), typeof(Part),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// The <see cref="DependencyProperty"/> for the <see cref="Part.SpinBehavior"/> property.
		/// </summary>
		public static readonly DependencyProperty SpinBehaviorProperty =
			DependencyProperty.Register("SpinBehavior", typeof(SpinBehavior), typeof(Part),
				new FrameworkPropertyMetadata(SpinBehavior.NoWrap));

		private const string MaskedTextBoxPartName = "PART_MaskedTextBox";

		private MaskedTextBox maskedTextBox;

		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Part() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(typeof(Part)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(false));	// Value = false by design
			Control.IsTabStopProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(false));		// Value = false by design
		}

		/// <summary>
		/// Gets or sets the background <see cref="Brush"/> for the <see cref="Part"/> when it is in edit mode.
		/// </summary>
		/// <value>The <see cref="Brush"/> to use.</value>
		public Brush BackgroundEditable {
			get { return (Brush)GetValue(BackgroundEditableProperty); }
			set { SetValue(BackgroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the background <see cref="Brush"/> for the <see cref="Part"/> when it is not in edit mode.
		/// </summary>
		/// <value>The <see cref="Brush"/> to use.</value>
		public Brush BackgroundNonEditable {
			get { return (Brush)GetValue(BackgroundNonEditableProperty); }
			set { SetValue(BackgroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the foreground <see cref="Brush"/> for the <see cref="Part"/> when it is in edit mode.
		/// </summary>
		/// <value>The <see cref="Brush"/> to use.</value>
		public Brush ForegroundEditable {
			get { return (Brush)GetValue(ForegroundEditableProperty); }
			set { SetValue(ForegroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the foreground <see cref="Brush"/> for the <see cref="Part"/> when it is not in edit mode.
		/// </summary>
		/// <value>The <see cref="Brush"/> to use.</value>
		public Brush ForegroundNonEditable {
			get { return (Brush)GetValue(ForegroundNonEditableProperty); }
			set { SetValue(ForegroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the <see cref="Part"/> is in edit mode.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the <see cref="Part"/> is in edit mode (typically indicated through input mask);
		/// otherwise, <see langword="false"/>.
		/// </value>
		/// <remarks>The default value is <see langword="true"/>.</remarks>
		public bool IsEditable {
			get { return (bool)GetValue(IsEditableProperty); }
			set { SetValue(IsEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether focus is automatically moved once the text matches the mask terminally.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if focus is automatically moved once the text matches the mask terminally;
		/// otherwise, <see langword="false"/>.
		/// </value>
		/// <remarks>The default value is <see langword="false"/>.</remarks>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool)GetValue(IsFocusMovedOnTerminalMatchesProperty); }
			set { SetValue(IsFocusMovedOnTerminalMatchesProperty, value); }
		}
        
        /// <summary>
        /// Determines whether the given text is valid for the field.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>
        /// <see langword="true"/> if the text is valid for the field; otherwise, <see langword="false"/>.
        /// </returns>
		protected virtual bool IsValidText(string text) {
			return true;
		}

		/// <summary>
		/// Gets the <see cref="MaskedTextBox"/> associated with the field.
		/// </summary>
		/// <value>The <see cref="MaskedTextBox"/> control.</value>
		protected MaskedTextBox MaskedTextBox {
			get { return this.maskedTextBox; }
			private set { this.maskedTextBox = value; }
		}

		/// <summary>
		/// Gets or sets an optional string of characters which, when typed, move the focus to the next <see cref="Part"/>.
		/// </summary>
		/// <value>The string of move focus characters.</value>
		/// <remarks>For example, this is useful to build a time-only control that can move between hours, minutes, seconds, and AM/PM fields.</remarks>
		public string MoveFocusCharacters {
			get { return (string)GetValue(MoveFocusCharactersProperty); }
			set { SetValue(MoveFocusCharactersProperty, value); }
		}
		
        /// <summary>
        /// Builds the visual tree for the <see cref="Part"/> when a new template is applied.
        /// </summary>
		public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            MaskedTextBox = GetTemplateChild(MaskedTextBoxPartName) as MaskedTextBox;
            if (MaskedTextBox != null) {
                MaskedTextBox.IsMatchedTerminallyChanged += OnMaskedTextBoxIsMatchedTerminallyChanged;
                MaskedTextBox.TextChanging += OnMaskedTextBoxTextChanging;
                MaskedTextBox.TextChanged += OnMaskedTextBoxTextChanged;
            }
		}

		/// <summary>
		/// Occurs when the <see cref="MaskedTextBox"/> indicates whether its text matches the mask terminally changed.
		/// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="BooleanPropertyChangedRoutedEventArgs"/> providing event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		private void OnMaskedTextBoxIsMatchedTerminallyChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
            MaskedTextBox maskedTextBox = sender as MaskedTextBox;
            if ((maskedTextBox != null) && maskedTextBox.IsMatchedTerminally && IsKeyboardFocusWithin && IsFocusMovedOnTerminalMatches)
				maskedTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
		}

		/// <summary>
		/// Occurs when the text has changed within the underlying <see cref="MaskedTextBox"/>.
		/// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="StringPropertyChangedRoutedEventArgs"/> providing event data.</param>
        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnMaskedTextBoxTextChanged(object sender, StringPropertyChangedRoutedEventArgs e) {}

		/// <summary>
		/// Occurs when the text is in the process of changing within the underlying <see cref="MaskedTextBox"/>.
		/// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="StringPropertyChangingRoutedEventArgs"/> providing event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnMaskedTextBoxTextChanging(object sender, StringPropertyChangingRoutedEventArgs e) {
            if (!IsValidText(e.NewValue)) {
                e.Cancel = true;
                e.Handled = true;
            }
		}

		/// <summary>
		/// Occurs when the <see cref="Part"/> template changes.
		/// </summary>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
            base.OnTemplateChanged(oldTemplate, newTemplate);

			if (this.MaskedTextBox != null) {
				this.MaskedTextBox.IsMatchedTerminallyChanged -= OnMaskedTextBoxIsMatchedTerminallyChanged;
				this.MaskedTextBox.TextChanging -= OnMaskedTextBoxTextChanging;
				this.MaskedTextBox.TextChanged -= OnMaskedTextBoxTextChanged;
				this.MaskedTextBox = null;
			}
		}

		/// <summary>
		/// Called when the current keyboard focus receives a text input event.
		/// </summary>
		/// <param name="e">A <see cref="TextCompositionEventArgs"/> providing event data.</param>
		protected override void OnTextInput(TextCompositionEventArgs e) {
			base.OnTextInput(e);
			if (!e.Handled) {
				e.Handled = true;

				// Move focus
				string text = e.Text ?? String.Empty;
				if ((text.Length == 1) && !String.IsNullOrEmpty(MoveFocusCharacters)) {
					if (MoveFocusCharacters.IndexOf(text[0]) != -1) {
						((UIElement)e.OriginalSource).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
						return;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the behavior used when spinning the <see cref="Part"/> with up/down arrows.
		/// </summary>
		/// <value>A value indicating the <see cref="SpinBehavior"/> when spinning.</value>
		/// <remarks>The default value is <see cref="SpinBehavior.NoWrap"/>.</remarks>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)GetValue(SpinBehaviorProperty); }
			set { SetValue(SpinBehaviorProperty, value); }
		}
    }
}
