/*
 * Wraps a WPF TextBox as a multi-line text area, with desktop-style methods for text, editability,
 * wrapping, fonts, colours, scroll bars, and key, text and focus listeners. Most methods set
 * TextBox properties directly, while setEditable and isEditable go through ViewerContext.InvokeUI.
 */
global using zcCZ = oz.viewer.ui.item.TextAreaItem;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using oz.viewer.ui.item;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// Acts as a bridge between WPF and Java .
    /// </summary>

    internal class TextAreaItem : UIComponent
    {
        private System.Windows.Controls.TextBox textBox;
        /// <summary>
        /// AcceptsReturn makes Enter insert a new line instead of going to a default button.
        /// </summary>
        public TextAreaItem()
        {
            textBox = new System.Windows.Controls.TextBox();
            textBox.AcceptsReturn = true;
        }

        /// <summary>
        /// Wraps an existing element, which must be a TextBox; AcceptsReturn stays as the element
        /// already has it.
        /// </summary>
        public TextAreaItem(System.Windows.UIElement ui)
        {
            textBox = (System.Windows.Controls.TextBox)ui;
        }

        public string getText()
        {
            return textBox.Text;
        }

        /// <summary>The text, as the engine's dialogs read it.</summary>
        public string XFLbq()
        {
            return getText();
        }

        public void setText(string str)
        {
            textBox.Text = str;
        }

        public void setEditable(bool edit)
        {
            ViewerContext.InvokeUI(delegate {
                textBox.IsReadOnly = !edit;
            });
        }

        /// <summary>
        /// The read happens inside the UI-thread delegate, and the local captured there is
        /// returned. The result starts false and holds the read value once InvokeUI has run the
        /// delegate.
        /// </summary>
        internal bool isEditable()
        {
            bool bEditable = false;
            ViewerContext.InvokeUI(delegate {
                bEditable = !textBox.IsReadOnly;
            });
            return bEditable;
        }

        public void setWrapStyleWord(bool wordwrap)
        {
        }

        /// <summary>
        /// true wraps at the box width; WPF's Wrap breaks at word boundaries where it can.
        /// </summary>
        public void setLineWrap(bool lineWrap)
        {
            if (lineWrap)
            {
                textBox.TextWrapping = TextWrapping.Wrap;
            }
            else
            {
                textBox.TextWrapping = TextWrapping.NoWrap;
            }
        }

        internal void setForeground(OZColor c)
        {
            textBox.Foreground = c.XBtcq();
        }

        internal void setBackground(OZColor c)
        {
            textBox.Background = c.XBtcq();
        }

        internal void setBackground(Brush c)
        {
            textBox.Background = c;
        }

        /// <summary>
        /// Copies each part of the CanvasFont onto the matching TextBox font property. getFont
        /// builds a fresh CanvasFont from the same five properties, so a set followed by a get
        /// round-trips.
        /// </summary>
        internal void setFont(CanvasFont font)
        {
            textBox.FontFamily = font.x3vdQ;
            textBox.FontSize = font.xUjbQ;
            textBox.FontStretch = font.stretch;
            textBox.FontWeight = font.x5vdQ;
            textBox.FontStyle = font.xTjbQ;
        }

        internal CanvasFont getFont()
        {
            return new CanvasFont(textBox.FontFamily, textBox.FontSize, textBox.FontStretch, textBox.FontWeight, textBox.FontStyle);
        }
        
        public void addKeyListener(KeyEventHandler handler)
        {
            textBox.KeyDown += handler;
        }

        public void addTextChangListener(System.Windows.Controls.TextChangedEventHandler handler)
        {
            textBox.TextChanged += handler;
        }

        void this_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// In WPF, MaxLength 0 means no limit. A positive value stops typing past that count but
        /// does not cut text set by code.
        /// </summary>
        internal void setMaxCharacter(int p)
        {
            textBox.MaxLength = p;
        }

        /// <summary>
        /// p is not read: both bars are set to Auto whatever value is given.
        /// </summary>
        internal void setAutoscrolls(bool p)
        {
            textBox.HorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
            textBox.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
        }

        public override System.Windows.FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return textBox;
        }

        public override void setEnabled(bool enabled)
        {
            textBox.IsEnabled = enabled;
        }

        public override bool isEnabled()
        {
            return textBox.IsEnabled;
        }

        internal void setHorizontalScrollBarPolicy(System.Windows.Controls.ScrollBarVisibility scrollBarVisibility)
        {
            textBox.HorizontalScrollBarVisibility = scrollBarVisibility;
        }

        internal void setVerticalScrollBarPolicy(System.Windows.Controls.ScrollBarVisibility scrollBarVisibility)
        {
            textBox.VerticalScrollBarVisibility = scrollBarVisibility;
        }

        public void setAlignStyle(System.Windows.HorizontalAlignment styleType)
        {
            textBox.HorizontalContentAlignment = styleType;
        }

        /// <summary>
        /// Either handler may be null, and is then skipped.
        /// </summary>
        internal void addFocusListener(RoutedEventHandler gain, RoutedEventHandler lost)
        {
            if (gain != null)
            {
                textBox.GotFocus += gain;
            }
            if (lost != null)
            {
                textBox.LostFocus += lost;
            }
        }

        internal void selectAll()
        {
            textBox.SelectAll();
        }
    }

}
