/*
 * Wraps a WPF Button behind setter methods named like those of a desktop button API, so callers
 * can set text, icons, mnemonics, focus and border looks without touching WPF directly. The Button
 * either comes from the constructor that takes an existing element or is built on the UI thread by
 * CheckInit on first use. setText, setIcon and getOriginal call CheckInit, while setMnemonic,
 * setFocusPainted, setOpaque and the border setters use the button as it stands, so one of the
 * former must run first. The default Style and FocusVisualStyle captured at creation are what the
 * border and focus setters restore.
 */
global using zFBZ = oz.viewer.ui.item.ButtonItem;
global using JButton = oz.viewer.ui.item.ButtonItem;

using System;
using System.Windows;
using oz.viewer.ui.item;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// WPF部分功能函数间接调用
    /// button
    /// </summary>

    internal class ButtonItem : ButtonBaseWrapper
    {
        /// <summary>
        /// Alignment constants that CheckInit uses to center the button's content.
        /// </summary>
        public const HorizontalAlignment ALIGNMENT_CENTER = System.Windows.HorizontalAlignment.Center;
        public const VerticalAlignment VALIGNMENT_CENTER = VerticalAlignment.Center;

        /// <summary>
        /// The wrapped control; null until CheckInit builds it or the element constructor supplies
        /// it.
        /// </summary>
        public System.Windows.Controls.Button button = null;
        /// <summary>
        /// Captured by CheckInit before any change, so setFocusPainted(true) can put the stock
        /// focus rectangle back.
        /// </summary>
        System.Windows.Style defaultFocusVisualStyle;
        /// <summary>
        /// Captured alongside the focus style; setBorderPainted(true) and setBorderPainted2(true)
        /// reassign it.
        /// </summary>
        System.Windows.Style defaultStyle;
        String mnemonic = "";
        /// <summary>
        /// Set once the underscore has been inserted, so later setMnemonic calls leave the content
        /// alone.
        /// </summary>
        bool mnemonicApplied;
        /// <summary>
        /// Content shown while the button is enabled; _toggleButton_IsEnabledChanged swaps it with
        /// disabledIconBorder.
        /// </summary>
        System.Windows.Controls.Border enabledIconBorder;
        System.Windows.Controls.Border disabledIconBorder;

        /// <summary>
        /// Wraps an existing element, which must be a Button or the cast throws
        /// InvalidCastException; CheckInit then skips creation.
        /// </summary>
        public ButtonItem(System.Windows.UIElement o)
        {
            button = (System.Windows.Controls.Button)o;
        }

        public ButtonItem()
        {
        }

        internal void setForeground(OZColor c)
        {
            button.Foreground = c.XBtcq();
        }

        public bool Focusable
        {
            get
            {
                return button.Focusable;
            }
            set
            {
                button.Focusable = value;
            }
        }

        /// <summary>
        /// Builds the button once, inside ViewerContext.InvokeUI so the WPF object is made on the
        /// UI thread; later calls see a non-null button and do nothing.
        /// </summary>
        protected virtual void CheckInit()
        {
            if (button == null)
            {
                ViewerContext.InvokeUI(delegate {
                    button = new System.Windows.Controls.Button();
                    // Read before any property is set, so these are the control's own defaults.
                    defaultFocusVisualStyle = button.FocusVisualStyle;
                    defaultStyle = button.Style;
                    button.Margin = new Thickness(0);
                    // Negative vertical padding of one pixel on each side gives the content two
                    // pixels more height than the button's inner area.
                    button.Padding = new Thickness(0, -1, 0, -1);
                    // Left rather than Stretch, so the button keeps its own width instead of
                    // filling its container's cell.
                    button.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    button.VerticalAlignment = VALIGNMENT_CENTER;
                    button.HorizontalContentAlignment = ALIGNMENT_CENTER;
                    button.VerticalContentAlignment = VALIGNMENT_CENTER;
                });
            }
        }

        public override void setText(string str)
        {
            CheckInit();
            button.Content = str;
        }

        /// <summary>
        /// WPF marks an access key with an underscore before the character, and the first
        /// occurrence of m in the current string content gets one. For content "Save" and m "a", i
        /// is 1 and the content becomes "S" + "_a" + "ve" = "S_ave". Nothing happens when m is null
        /// or empty, when the content is not a string (an icon, or no text yet), or when m does not
        /// occur; after one success, further calls only store m.
        /// </summary>
        public void setMnemonic(string m)
        {
            mnemonic = m;
            if ((mnemonic != null) && (mnemonic.Length > 0))
            {
                if (!mnemonicApplied)
                {
                    if (button.Content is string)
                    {
                        String str = button.Content as string;
                        int i;
                        if ((i = str.IndexOf(mnemonic)) >= 0)
                        {
                            button.Content = (str.Substring(0, i) + "_" + mnemonic) + str.Substring(i + 1);
                            mnemonicApplied = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When xywdQ is set it takes the place of the button; otherwise the button is created if
        /// needed and returned.
        /// </summary>
        public override System.Windows.FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            CheckInit();
            return button;
        }

        /// <summary>
        /// false removes the focus rectangle by nulling FocusVisualStyle; true restores the style
        /// saved by CheckInit.
        /// </summary>
        public override void setFocusPainted(bool p)
        {
            if (!p)
            {
                button.FocusVisualStyle = null;
            }
            else
            {
                button.FocusVisualStyle = defaultFocusVisualStyle;
            }
        }

        /// <summary>
        /// Works on a clone because the current Background brush may be shared or frozen, and
        /// changing it in place would alter other users of it or throw. Opacity 1 shows the
        /// background and 0 makes it fully transparent; when the opacity already matches, it
        /// returns without replacing the brush.
        /// </summary>
        public void setOpaque(bool o)
        {
            System.Windows.Media.Brush bg = button.Background;
            bg = bg.Clone();
            if (o)
            {
                if (bg.Opacity == 1)
                {
                    return;
                }
                bg.Opacity = 1;
            }
            else
            {
                if (bg.Opacity == 0)
                {
                    return;
                }
                bg.Opacity = 0;
            }            
            button.Background = bg;
        }

        /// <summary>
        /// Replaces the content, on the UI thread, with the image from icon.Xygq(), shown at its
        /// natural size with Stretch.None.
        /// </summary>
        public override void setIcon(ImageIcon icon)
        {
            CheckInit();            
            ViewerContext.InvokeUI(delegate {
                System.Windows.Controls.Image img = (icon.Xygq()) as System.Windows.Controls.Image;
                img.Stretch = System.Windows.Media.Stretch.None;
                button.Content = img;
            });
        }
        
        /// <summary>
        /// Each image sits in a borderless Border and is scaled with UniformToFill. The enabled
        /// border becomes the content at once, and the IsEnabledChanged handler then swaps to the
        /// disabled border while the button is disabled. A null argument leaves that border field
        /// as it was.
        /// </summary>
        public override void setIcon(ImageIcon icon, ImageIcon dis)
        {
            CheckInit();            
            if (icon != null)
            {
                enabledIconBorder = new System.Windows.Controls.Border();                
                enabledIconBorder.BorderThickness = new Thickness(0, 0, 0, 0);
                System.Windows.Controls.Image img = (icon.Xygq() as System.Windows.Controls.Image);
                img.Stretch = System.Windows.Media.Stretch.UniformToFill;
                enabledIconBorder.Child = (img);
            }
            if (dis != null)
            {
                disabledIconBorder = new System.Windows.Controls.Border();
                disabledIconBorder.BorderThickness = new Thickness(0, 0, 0, 0);
                System.Windows.Controls.Image img = (dis.Xygq() as System.Windows.Controls.Image);
                img.Stretch = System.Windows.Media.Stretch.UniformToFill;
                disabledIconBorder.Child = (img);
            }
            button.Content = (enabledIconBorder);
            button.IsEnabledChanged += new DependencyPropertyChangedEventHandler(_toggleButton_IsEnabledChanged);
        }

        /// <summary>
        /// Swaps the content to match the enabled state; when the matching border is null, the
        /// current content stays.
        /// </summary>
        void _toggleButton_IsEnabledChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if (button.IsEnabled)
            {
                if (enabledIconBorder != null)
                {
                    button.Content = enabledIconBorder;
                }
            }
            else
            {
                if (disabledIconBorder != null)
                {
                    button.Content = disabledIconBorder;
                }
            }
        }

        /// <summary>
        /// false applies the ToolBar button style, giving the flat toolbar look; true restores the
        /// default style.
        /// </summary>
        public void setBorderPainted2(bool p)
        {
            if (!p)
            {
                System.Windows.Style style =(System.Windows.Style ) button.FindResource(System.Windows.Controls.ToolBar.ButtonStyleKey);
                button.Style = (style);
            }
            else
            {
                button.Style = (defaultStyle);
            }
        }

        /// <summary>
        /// Same as setBorderPainted2, but also sets BorderThickness explicitly: 0 with the toolbar
        /// style, and 1 on every side with the default style.
        /// </summary>
        public override void setBorderPainted(bool p)
        {
            if (!p)
            {
                System.Windows.Style style = (System.Windows.Style)button.FindResource(System.Windows.Controls.ToolBar.ButtonStyleKey);
                button.Style = (style);
                button.BorderThickness = new Thickness(0, 0, 0, 0);
            }
            else
            {
                button.Style = (defaultStyle);
                button.BorderThickness = new Thickness(1, 1, 1, 1);
            }
        }

        /// <summary>
        /// Keyboard actions are not wired; the call only passes a label to zyuZ.NOT_YET.
        /// </summary>
        public override void registerKeyboardAction(EventHandler handler, System.Windows.Input.Key key)
        {
            zyuZ.NOT_YET("JButton ----> registerKeyboardAction");
        }
    }
}
