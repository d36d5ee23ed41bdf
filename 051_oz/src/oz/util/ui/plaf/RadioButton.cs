/*
 * Wraps a WPF RadioButton behind Swing-style calls such as setText, setSelected, setMnemonic and
 * setBorderPainted, so dialog code can drive it the same way it drives the other AbstractButton
 * wrappers. The default constructor creates and configures its own control. It also saves the
 * control's starting Style and FocusVisualStyle, which setBorderPainted and setFocusPainted later
 * restore. The UIElement constructor adopts an existing control and saves neither value.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using Utility = ViewerContext;

namespace oz.util.ui.plaf
{
    class RadioButton : AbstractButton                            
    {
        /// <summary>
        /// The wrapped control that every member reads and writes; with the UIElement constructor
        /// it is null when the element is not a WPF RadioButton, since `as` yields null.
        /// </summary>
        protected System.Windows.Controls.RadioButton radio;
        /// <summary>
        /// Default focus visual captured by the default constructor and put back by
        /// setFocusPainted(true); stays null after the UIElement constructor.
        /// </summary>
        private Style focusVisualStyle;
        /// <summary>
        /// Default style captured by the default constructor and put back by
        /// setBorderPainted(true); stays null after the UIElement constructor.
        /// </summary>
        private Style orgStyle;
        /// <summary>
        /// Once true, later setMnemonic calls still store the value but leave Content alone, so an
        /// underscore is inserted at most once.
        /// </summary>
        private bool set_mnemonic = false;
        private string mnemonic = "";

        public RadioButton()
        {
            radio = new System.Windows.Controls.RadioButton();            
            this.focusVisualStyle = radio.FocusVisualStyle;
            this.orgStyle = radio.Style;
            radio.Margin = new Thickness(0);            
            radio.HorizontalContentAlignment = HorizontalAlignment.Left;
            radio.VerticalContentAlignment = VerticalAlignment.Top;
            
        }

        public RadioButton(UIElement ui)
        {
            radio = ui as System.Windows.Controls.RadioButton;            
        }

        public virtual void setText(string str)
        {
            this.radio.Content = str;
        }

        public bool GetSelected()
        {
            // IsChecked is a nullable bool, and the cast assumes it holds a value.
            return (bool)this.radio.IsChecked;
        }
        public void setSelected(bool selected)
        {
            // Unlike the other setters, this one routes the change through Utility.InvokeUI
            // instead of touching the control directly.
            Utility.InvokeUI(() =>
            {
                this.radio.IsChecked = selected;
            }
            );
        }

        public void setMnemonic(string m)
        {
            this.mnemonic = m;
            // Only string Content can be marked; content set to another element is left as it is.
            if (this.mnemonic != null && this.mnemonic.Length > 0 && !this.set_mnemonic
                && this.radio.Content is string)
            {
                String str = this.radio.Content as string;
                int index = 0;
                // A match must lie past the first character, since index 0 fails the test.
                // Example: Content "Save" and mnemonic "a" give index 1, so Content becomes "S" +
                // "_a" + "ve" = "S_ave".
                if ((index = str.IndexOf(this.mnemonic)) > 0)
                {
                    this.radio.Content = str.Substring(0, index) + "_" + this.mnemonic + str.Substring(index + 1);
                    this.set_mnemonic = true;
                }
            }
        }
        
        internal void setVerticalAlignment(VerticalAlignment v)
        {
            this.radio.VerticalContentAlignment = v;
        }

        internal void setHorizontalAlignment(HorizontalAlignment h)
        {
            this.radio.HorizontalContentAlignment = h;
        }

        public void setForeground(OZColor c)
        {            
            this.radio.Foreground = c.getBrush();
        }

        public void setBackground(OZColor c)
        {
            this.radio.Background = c.getBrush();
        }

        public override FrameworkElement getOriginal()
        {
            // The inherited xywdQ, when non-null, is returned in place of the radio control.
            if (this.xywdQ != null)
                return this.xywdQ;
            else
                return this.radio;
        }

        public override void setEnabled(bool enabled)
        {
            this.radio.IsEnabled = enabled;
        }

        public override bool isEnabled()
        {
            return this.radio.IsEnabled;
        }

        public void setOpaque(bool o)
        {
            Brush b = this.radio.Background;

            // Cloning gives a modifiable copy, so a brush shared with other elements or frozen is
            // not changed in place; Background is reassigned only when the opacity actually
            // changes.
            b = b.Clone();
            if (o)
            {
                if (b.Opacity == 1)
                    return;
                b.Opacity = 1;
            }
            else
            {
                if (b.Opacity == 0)
                    return;
                b.Opacity = 0;
            }
            this.radio.Background = b;                  
        }

        public void setBorderPainted(bool p)
        {
            if (!p)
            {
                // An unpainted border uses the ToolBar radio-button style with zero thickness; a
                // painted one restores the saved style with a 1-unit border.
                Style style = (Style)radio.FindResource(ToolBar.RadioButtonStyleKey);                
                radio.Style = style;
                radio.BorderThickness = new Thickness(0, 0, 0, 0);
                return;
            }
            this.radio.Style = orgStyle;
            this.radio.BorderThickness = new Thickness(1, 1, 1, 1);
        }

        public void setFocusPainted(bool p)
        {
            if (!p)
            {
                // A null FocusVisualStyle removes the focus rectangle; passing true puts the saved
                // one back.
                this.radio.FocusVisualStyle = null;
                return;
            }
            this.radio.FocusVisualStyle = focusVisualStyle;
        }

        public void addFocusListener(RoutedEventHandler getFocus, RoutedEventHandler lostFocus)
        {
            // Handlers are only added here and never removed; a null argument is skipped.
            if(getFocus != null)
                this.radio.GotFocus += getFocus;
            if(lostFocus != null)
                this.radio.LostFocus += lostFocus;
        }
    }
}
