namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    using QuaneniaSoftware.Windows.Controls.ColorSelection;
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using QuaneniaSoftware.Windows.Controls;


    /// <summary>
    /// Represents a color editor that may be shown as a drop-down from a parent control.
    /// </summary>
    public partial class ColorEditor : UserControl
    {
        /// <summary>
        /// Identifies the <see cref="ColorEditor.Color"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color?), typeof(ColorEditor), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// Identifies the <see cref="ColorEditor.EditableParts"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EditablePartsProperty = ColorEditBox.EditablePartsProperty.AddOwner(typeof(ColorEditor));
        /// <summary>
        /// Identifies the <see cref="ColorEditor.IsAlphaComponentVisible"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsAlphaComponentVisibleProperty = ColorEditBox.IsAlphaComponentVisibleProperty.AddOwner(typeof(ColorEditor));
        /// <summary>
        /// Identifies the <see cref="ColorEditor.IsCloseButtonVisible"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCloseButtonVisibleProperty = DependencyProperty.Register("IsCloseButtonVisible", typeof(Boolean), typeof(ColorEditor), new FrameworkPropertyMetadata(false));


        /// <summary>
        /// Initializes a new instance of the <see cref="ColorEditor"/> class.
        /// </summary>
        public ColorEditor() {
            this.InitializeComponent();

            this.SpectrumPicker.SetBinding(SpectrumColorPicker.SelectedColorProperty, new Binding("Color") {
                Source = this,
                Mode = BindingMode.TwoWay,
                Converter = new DelegateConverter {
                    ConvertCallback = delegate(object value, Type targetType, Object parameter, CultureInfo culture) {
                        Color? color = value as Color?;
                        return (color != null ? color.Value : Colors.White);
                    },
                    ConvertBackCallback = delegate(object value, Type targetType, Object parameter, CultureInfo culture) {
                        if (value is Color) {
                            return ColorHelper.CombineColors(this.EditableParts, this.Color, (Color)value);
                        }
                        return null;
                    },
                },
            });

            this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(OnIsVisibleChanged);
        }
        
        /// <summary>
        /// Called when the <see cref="UIElement.IsVisible"/> property value changes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that describes the event arguments.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
        private void OnIsVisibleChanged(Object sender, DependencyPropertyChangedEventArgs e) {
            // Only update once the editor is hidden
            if ((this.IsVisible) || (this.SpectrumPicker == null))
                return;
            
            // Update the initial color
            Color? color = this.Color;
            if (color != null)
                this.SpectrumPicker.InitialColor = color.Value;
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the alpha channel is visible.
        /// </summary>
        public Boolean IsAlphaComponentVisible {
            get {
                return (Boolean)this.GetValue(IsAlphaComponentVisibleProperty);
            }
            set {
                this.SetValue(IsAlphaComponentVisibleProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the current color.
        /// </summary>
        public Color? Color {
            get {
                return (Color?)this.GetValue(ColorProperty);
            }
            set {
                this.SetValue(ColorProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the editable parts of the color editor.
        /// </summary>
        public ColorEditableParts EditableParts {
            get {
                return (ColorEditableParts)this.GetValue(EditablePartsProperty);
            }
            set {
                this.SetValue(EditablePartsProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the close button is visible.
        /// </summary>
        public Boolean IsCloseButtonVisible {
            get {
                return (Boolean)this.GetValue(IsCloseButtonVisibleProperty);
            }
            set {
                this.SetValue(IsCloseButtonVisibleProperty, value);
            }
        }
    }
}
