using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.ColorSelection;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

  /// <summary>
  /// Represents the editor for the color and alpha components of a <see cref="Brush" />.
  /// </summary>
  public class BrushEditor : UserControl, IComponentConnector {

    private bool isUpdating;
    /// <summary>
    /// Identifies the AreEditModeButtonsVisible dependency property.
    /// </summary>
    public static readonly DependencyProperty AreEditModeButtonsVisibleProperty = DependencyProperty.Register(Module.ConvertText("", 18), typeof(bool), typeof(BrushEditor), new FrameworkPropertyMetadata(true));
    /// <summary>
    /// Identifies the Brush dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushProperty = DependencyProperty.Register(Module.ConvertText("", 18), typeof(Brush), typeof(BrushEditor), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, BrushChanged));
    /// <summary>
    /// Identifies the EditMode dependency property.
    /// </summary>
    public static readonly DependencyProperty EditModeProperty = DependencyProperty.Register(Module.ConvertText("", 18), typeof(BrushEditMode), typeof(BrushEditor), new FrameworkPropertyMetadata(BrushEditMode.NoBrush, EditModeChanged));
    /// <summary>
    /// Identifies the IsAlphaComponentEditable dependency property.
    /// </summary>
    public static readonly DependencyProperty IsAlphaComponentEditableProperty = BrushEditBox.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushEditor));
    /// <summary>
    /// Identifies the IsAlphaComponentVisible dependency property.
    /// </summary>
    public static readonly DependencyProperty IsAlphaComponentVisibleProperty = BrushEditBox.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushEditor));
    /// <summary>
    /// Identifies the IsCloseButtonVisible dependency property.
    /// </summary>
    public static readonly DependencyProperty IsCloseButtonVisibleProperty = ColorEditor.IsCloseButtonVisibleProperty.AddOwner(typeof(BrushEditor));
    /// <summary>
    /// Identifies the SolidColor dependency property.
    /// </summary>
    public static readonly DependencyProperty SolidColorProperty = DependencyProperty.Register(Module.ConvertText("", 18), typeof(Color), typeof(BrushEditor), new FrameworkPropertyMetadata(Colors.White, SolidColorChanged));
    internal BrushEditor RootBrushEditor;
    internal RadioButton NoBrushButton;
    internal RadioButton SolidColorBrushButton;
    internal Grid ContentGrid;
    internal SpectrumColorPicker ColorPicker;
    private bool contentLoaded;

    #region Constructor

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    public BrushEditor()
			: base() {
      this.InitializeComponent();

      // Add binding for the solid color
      Binding binding = new Binding(Module.ConvertText("", 5)) {
        Source = this, 
        Mode = BindingMode.TwoWay,
        Converter = new DelegateConverter {
          ConvertCallback = delegate(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            Color color;
            return (BrushHelper.TryGetBrushColor(value as Brush, out color) ? color : Binding.DoNothing);
          },
          ConvertBackCallback = delegate(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (!(value is Color)) return null;
            Color? color = ColorHelper.CombineColors((!IsAlphaComponentEditable ? ColorEditableParts.AllButAlpha : ColorEditableParts.All), new Color?(SolidColor), new Color?((Color)value));
            return (object)color == null ? null : BrushHelper.CreateFrozenBrush((Color)color);
          },
        }
      };
      this.SetBinding(SolidColorProperty, binding);
      this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.OnIsVisibleChanged);

      this.FinishEditModeChanged();
    }

		#endregion

		#region Event Handlers

    private static void BrushChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      if (d is BrushEditor) ((BrushEditor)d).OnBrushChanged(e.OldValue as Brush, e.NewValue as Brush);
    }

    private static void EditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      if (d is BrushEditor) ((BrushEditor)d).OnEditModeChanged((BrushEditMode)e.OldValue, (BrushEditMode)e.NewValue);
    }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{ 
      this.UpdateInitialColor(); 
    }

		private void OnNoBrushButtonChecked(object sender, RoutedEventArgs e)
		{ 
      EditMode = BrushEditMode.NoBrush; 
    }

		private void OnSolidColorBrushButtonChecked(object sender, RoutedEventArgs e)
		{ 
      EditMode = BrushEditMode.SolidColorBrush; 
    }

    private static void SolidColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      if (d is BrushEditor) ((BrushEditor)d).OnSolidColorChanged((Color)e.OldValue, (Color)e.NewValue);
    }

		#endregion

		#region Private Methods

    private void FinishEditModeChanged() {
      switch (this.EditMode) {
        case BrushEditMode.NoBrush:
          // Disable the color editor
          this.ContentGrid.IsEnabled = false;

          // Clear the selected color binding
          BindingOperations.ClearBinding(this.ColorPicker, SpectrumColorPicker.SelectedColorProperty);

          // Make sure the No Brush radio button is checked
          bool? isNoBrushChecked = this.NoBrushButton.IsChecked;
          if (isNoBrushChecked != true) this.NoBrushButton.IsChecked = true;
          break;

        case BrushEditMode.SolidColorBrush:
          // Enable the color editor
          this.ContentGrid.IsEnabled = true;

          // Add binding for the selected color on the SpectrumColorPicker
          this.ColorPicker.SetBinding(SpectrumColorPicker.SelectedColorProperty, new Binding(Module.ConvertText("", 16)) {
            Source = this,
            Mode = BindingMode.TwoWay
          });

          // Make sure the Solid Color Brush radio button is checked
          bool? isSolidColorBrushChecked = this.SolidColorBrushButton.IsChecked;
          if (isSolidColorBrushChecked != true) this.SolidColorBrushButton.IsChecked = true;
          break;
      }
    }

    private void UpdateInitialColor() {
      if (this.ColorPicker == null) return;
      if (this.IsLoaded && this.IsVisible) return;

      if (this.EditMode == BrushEditMode.SolidColorBrush) this.ColorPicker.InitialColor = this.SolidColor;
		}
		#endregion

		#region Public Properties

    /// <summary>
    /// Gets or sets whether the edit mode buttons are visible.
    /// </summary>
    /// <value>Whether the edit mode buttons are visible.</value>
    /// <remarks>Use the <see cref="P:BrushEditor.EditMode" /> property to change the editing mode of the brush editor.</remarks>
    public bool AreEditModeButtonsVisible {
      get { return (bool)this.GetValue(AreEditModeButtonsVisibleProperty); }
      set { this.SetValue(AreEditModeButtonsVisibleProperty, value); }
    }

    /// <summary>
    /// Gets or sets the brush being edited.
    /// </summary>
    /// <value>
    /// A <see cref="Brush" /> value.  The default value is <b>null</b>.
    /// </value>
    public Brush Brush {
      get { return (Brush)this.GetValue(BrushProperty); }
      set { this.SetValue(BrushProperty, value); }
    }

    /// <summary>
    /// Gets or sets the current editing mode.
    /// </summary>
    /// <value>A <see cref="BrushEditMode" /> value.</value>
    public BrushEditMode EditMode {
      get { return (BrushEditMode)this.GetValue(EditModeProperty); }
      set { this.SetValue(EditModeProperty, value); }
    }

    /// <summary>
    /// Gets or sets whether the alpha component of the current color can be edited.
    /// </summary>
    /// <value>
    /// <b>true</b> if the alpha component of the current color can be edited; otherwise, <b>false</b> to leave the alpha component unchanged.
    /// </value>
    public bool IsAlphaComponentEditable {
      get { return (bool)this.GetValue(IsAlphaComponentEditableProperty); }
      set { this.SetValue(IsAlphaComponentEditableProperty, value); }
    }

    /// <summary>
    /// Gets or sets whether the color editor's alpha component is visible.
    /// </summary>
    /// <value>
    /// <b>true</b> if the color editor's alpha component is visible; otherwise, <b>false</b> if it is not.
    /// </value>
    public bool IsAlphaComponentVisible {
      get { return (bool)this.GetValue(IsAlphaComponentVisibleProperty); }
      set { this.SetValue(IsAlphaComponentVisibleProperty, value); }
    }

    /// <summary>
    /// Gets or sets whether a close button should be displayed in the editor.
    /// </summary>
    /// <value>
    /// <b>true</b> if the the close button is displayed; otherwise, <b>false</b>.
    /// </value>
    public bool IsCloseButtonVisible {
      get { return (bool)this.GetValue(IsCloseButtonVisibleProperty); }
      set { this.SetValue(IsCloseButtonVisibleProperty, value); }
    }

    /// <summary>
    /// Gets or sets the solid color being edited.
    /// </summary>
    /// <value>A <see cref="Color" /> value.  The default value is <see cref="Colors.White" />.</value>
    public Color SolidColor {
      get { return (Color)this.GetValue(SolidColorProperty); }
      set { this.SetValue(SolidColorProperty, value); }
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Called when the current brush has changed.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value which may have been modified by a derived class.</param>
    protected virtual void OnBrushChanged(Brush oldValue, Brush newValue) {
      if (!this.isUpdating) {
        try {
          this.isUpdating = true;
          if (newValue == null) this.EditMode = BrushEditMode.NoBrush;
          else if (newValue is SolidColorBrush) this.EditMode = BrushEditMode.SolidColorBrush;
        }
        finally {
          this.isUpdating = false;
        }
      }
    }

    /// <summary>
    /// Called when the edit mode has changed.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value which may have been modified by a derived class.</param>
    protected virtual void OnEditModeChanged(BrushEditMode oldValue, BrushEditMode newValue) {
      if (!this.isUpdating) {
        try {
          this.isUpdating = true;
          switch (newValue) {
            case BrushEditMode.NoBrush:
              this.Brush = null;
              break;
            case BrushEditMode.SolidColorBrush:
              this.Brush = BrushHelper.CreateFrozenBrush(this.SolidColor);
              break;
          }
        }
        finally {
          this.isUpdating = false;
        }
      }
      this.FinishEditModeChanged();
    }

    /// <summary>
    /// Called when the solid color has changed.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value which may have been modified by a derived class.</param>
    protected virtual void OnSolidColorChanged(Color oldValue, Color newValue) { 
      this.UpdateInitialColor(); 
    }
    #endregion
    
    #region InitializeComponent

	  [System.Diagnostics.DebuggerNonUserCode]
    public void InitializeComponent() {
			Uri resourceLocator;
			if (this.contentLoaded) return;

			this.contentLoaded = true;
			resourceLocator = new Uri(Module.ConvertText("", 3), UriKind.Relative);
      Application.LoadComponent((object)this, resourceLocator);
		}

		[System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal System.Delegate CreateEventDelegate(Type delegateType, string handler) {
			return Delegate.CreateDelegate(delegateType, this, handler);
	    }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.DebuggerNonUserCode]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
		  switch (connectionId) {
		    case 1: this.RootBrushEditor = ((BrushEditor)(target)); return;
					case 2: this.NoBrushButton = ((System.Windows.Controls.RadioButton)(target)); 
        this.NoBrushButton.Checked += new System.Windows.RoutedEventHandler(this.OnNoBrushButtonChecked);
      return;
					case 3: this.SolidColorBrushButton = ((System.Windows.Controls.RadioButton)(target)); 
        this.SolidColorBrushButton.Checked += new System.Windows.RoutedEventHandler(this.OnSolidColorBrushButtonChecked);
      return;
					case 4: this.ContentGrid = ((System.Windows.Controls.Grid)(target)); return;
					case 5: this.ColorPicker = ((QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker)(target)); return;
			}
			this.contentLoaded = true;
    }
	
		#endregion
	}

}
