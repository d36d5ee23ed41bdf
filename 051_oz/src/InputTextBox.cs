/*
 * Wraps one editable text field of an OZTextBoxComponent in a panel placed on the report view. The
 * panel hosts a single inner editor in x51bQ: a zYBZ when XG9q() is true and a zcCZ otherwise. The
 * constructor copies colors, caption, bounds, line mode, alignment, length limit and frame from
 * the component, then attaches change, focus, key, Tab and mouse handlers. Edits go to OnChanged,
 * which normalizes line breaks, applies the component's input filter and length limit, and reports
 * the result through component.OnChange without leaving the caption changed. Focus changes call
 * OnFocus and OnKillFocus and can switch the IME mode. In single-line mode, Return can move focus
 * or press a following button.
 */
using oz.viewer.view;
using oz.cframework.cp.io;
using oz.util.ui;
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;

class InputTextBox : UIPanel, IInputControl
{
    private OZTextBoxComponent component;
    private OZCViewerReportView reportView;
    /// <summary>
    /// The inner editor. XOobq can replace it, so code checks its current type each time it is
    /// used.
    /// </summary>
    public UIComponent x51bQ;

    public InputTextBox(OZTextBoxComponent aComp, OZCViewerReportView pWnd, IntRect rect)
    {
        component = aComp;
        reportView = pWnd;

        this.setLayout(new zsBZ());

        // XG9q() chooses the editor type. The zYBZ branch gets a password character and reports
        // edits through PasswordChangedHandler, and the zcCZ branch reports them through
        // OnTextChanged.
        if (this.component.XG9q())
        {
            this.x51bQ = new zYBZ();
            ((zYBZ)this.x51bQ).addTextChangListener(new RoutedEventHandler(PasswordChangedHandler));
            ((zYBZ)this.x51bQ).addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
            ((zYBZ)this.x51bQ).setBackground(new OZColor(component.getFillColor()));
            ((zYBZ)this.x51bQ).setForeground(new OZColor(component.getTextColor()));
            ((zYBZ)this.x51bQ).addKeyListener(new KeyEventHandler(keyPressed));
            // Taken from the document's option chain, not from the component.
            char password = this.reportView.GetDocument().GetOptAll().GetOptEForm().GetTextBox_PasswordChar();
            ((zYBZ)this.x51bQ).setPasswordChar(password);

        }
        else
        {
            this.x51bQ = new zcCZ();
            ((zcCZ)this.x51bQ).addTextChangListener(new System.Windows.Controls.TextChangedEventHandler(OnTextChanged));
            ((zcCZ)this.x51bQ).addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
            ((zcCZ)this.x51bQ).setBackground(new OZColor(component.getFillColor()));
            ((zcCZ)this.x51bQ).setForeground(new OZColor(component.getTextColor()));
            ((zcCZ)this.x51bQ).addKeyListener(new KeyEventHandler(keyPressed));
            ((zcCZ)this.x51bQ).setAutoscrolls(true);
        }

        // Plain Tab and Shift+Tab go to the report view's tab order, with the panel, not the inner
        // editor, passed as the current control. TabNvigation's result decides whether WPF's
        // default focus move is cancelled, and Ctrl+Tab is left alone.
        this.x51bQ.getOriginal().PreviewKeyDown += (object _, KeyEventArgs e) =>
        {
            if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
            {
                e.Handled = reportView.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
            }
        };

        // The adapter's handlers are attached to the inner editor (see addMouseListener), not to
        // the panel.
        this.addMouseListener(new InputControlMouseAdapter(pWnd, this, aComp));
        // SetWindowText adapts newlines in the caption to the line mode chosen below.
        this.SetWindowText(component.getCaption());

        this.setBounds(new OZRect2D((double)rect.xCibQ, (double)rect.xEibQ, (double)rect.XaEq(), (double)rect.XWDq()));
        this.x51bQ.setVisible(true);

        // Single-line mode applies unless XG8q() is true and XG9q() false: no wrap, no scroll
        // bars, and Return inserts no line break, so only OnKeyDown acts on it. Multi-line mode
        // wraps and shows a vertical scroll bar only when needed.
        if (!component.XG8q() || component.XG9q())
        {
            if (this.x51bQ is zcCZ)
            {
                ((zcCZ)x51bQ).setLineWrap(false);
                ((zcCZ)x51bQ).setHorizontalScrollBarPolicy(ScrollBarVisibility.Disabled);
                ((zcCZ)x51bQ).setVerticalScrollBarPolicy(ScrollBarVisibility.Disabled);
                ((TextBox)((zcCZ)this.x51bQ).getOriginal()).AcceptsReturn = false;
            }
        }
        else
        {
            ((zcCZ)x51bQ).setLineWrap(true);
            ((zcCZ)x51bQ).setHorizontalScrollBarPolicy(ScrollBarVisibility.Disabled);
            ((zcCZ)x51bQ).setVerticalScrollBarPolicy(ScrollBarVisibility.Auto);
        }

        if (this.x51bQ is zcCZ)
        {
            ((zcCZ)this.x51bQ).setAlignStyle(this.GetHorizontalAlignment());
        }
        else
        {
            ((zYBZ)this.x51bQ).setAlignStyle(this.GetHorizontalAlignment());
        }

        // Bit 1 of xyWbQ gates vertical alignment, and when it is clear the editor keeps its
        // default. Multi-line editors are pinned to Top. Others pass getVertAlign() through
        // setVerticalAlignment, which also needs bit 64: xyWbQ = 1 gives Center and xyWbQ = 65
        // gives the mapped value.
        if ((component.xmjbQ.xyWbQ & 1) != 0)
        {
            if (component.XG8q() && !component.XG9q())
            {
                ((System.Windows.Controls.Control)this.x51bQ.getOriginal()).VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
            }
            else
            {
                this.setVerticalAlignment(GetVerticalAlignment());
            }
                
        }
        // A disabled editor also makes OnSetFocus skip IME setup.
        if (!this.component.xmjbQ.Xtlbq())
        {
            if (this.x51bQ is zcCZ)
            {
                ((zcCZ)x51bQ).setEnabled(false);
            }
            else
            {
                ((zYBZ)x51bQ).setEnabled(false);
            }
        }

        // Here the Environment.s_beForm check sits at the call site, because this class's
        // setTransparent has none.
        if (oz.cframework.cp.io.Environment.s_beForm)
        {
            if (this.component.isTransparent() || this.component.xmjbQ.Xulbq())
            {
                this.setTransparent(true);
            }
        }

        if (this.component.isNoFrame() || this.component.XVbbq() != null || this.component.xmjbQ.Xulbq())
        {
            ((System.Windows.Controls.Control)this.x51bQ.getOriginal()).BorderThickness = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);
        }

        // This is the same limit OnChanged enforces after filtering, where a value of 0 or less
        // means no truncation.
        if (this.x51bQ is zcCZ)
        {
            ((zcCZ)x51bQ).setMaxCharacter(component.XF8q());
        }
        else
        {
            ((zYBZ)x51bQ).setMaxCharacter(component.XF8q());
        }


        // The editor joins the panel before the hover handlers and before the panel joins the
        // report view.
        add(this.x51bQ);
        if (component.xmjbQ.Xulbq())
        {
            this.getOriginal().MouseEnter += (object sender, MouseEventArgs e) =>
            {
                reportView.thisPanel.repaint();
                UpdateOpacity();
            };
            this.getOriginal().MouseLeave += (object sender, MouseEventArgs e) =>
            {
                reportView.thisPanel.repaint();
                UpdateOpacity();
            };
            UpdateOpacity();
        }

        reportView.thisPanel.add(this);
    }

    /// <summary>
    /// Bit 64 of xyWbQ decides between the requested alignment and a forced Center, as in the combo
    /// box.
    /// </summary>
    internal void setVerticalAlignment(System.Windows.VerticalAlignment verticalAlignment)
    {
        if ((component.xmjbQ.xyWbQ & 64) != 0)
        {
            ((System.Windows.Controls.Control)this.x51bQ.getOriginal()).VerticalContentAlignment = verticalAlignment;
        }
        else
        {
            ((System.Windows.Controls.Control)this.x51bQ.getOriginal()).VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
        }
    }

    /// <summary>
    /// Opacity is set on the panel, while IsControlShow also counts focus inside the inner editor.
    /// </summary>
    private void UpdateOpacity()
    {
        if (IsControlShow())
            getOriginal().Opacity = 1;
        else
            getOriginal().Opacity = 0;
    }

    /// <summary>
    /// Swaps the inner editor when XG9q() no longer matches its type. It removes the old editor,
    /// creates the other type, copies font family, size, stretch, style and weight, rewires Tab,
    /// change and focus handlers, and adds the new one to the panel. Nothing happens when the type
    /// already matches.
    /// </summary>
    public void XOobq()
    {
        if (this.component.XG9q() && (!(this.x51bQ is zYBZ)))
        {
            var preTC = this.x51bQ.getOriginal() as System.Windows.Controls.Control;
            this.remove(this.x51bQ);
            this.x51bQ = null;
            this.x51bQ = new zYBZ();
            var newOne = this.x51bQ.getOriginal() as System.Windows.Controls.Control;
            if (newOne != null)
            {
                // preTC still refers to the removed editor, so its font can be copied after x51bQ
                // has been replaced.
                newOne.FontFamily = preTC.FontFamily;
                newOne.FontSize = preTC.FontSize;
                newOne.FontStretch = preTC.FontStretch;
                newOne.FontStyle = preTC.FontStyle;
                newOne.FontWeight = preTC.FontWeight;
            }

            this.x51bQ.getOriginal().PreviewKeyDown += (object _, KeyEventArgs e) =>
            {
                if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                {
                    e.Handled = reportView.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
                }
            };
            (this.x51bQ as zYBZ).addTextChangListener(new RoutedEventHandler(PasswordChangedHandler));
            (this.x51bQ as zYBZ).addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
            add(this.x51bQ);
        }
        else if (!this.component.XG9q() && (!(this.x51bQ is zcCZ)))
        {
            var preTC = this.x51bQ.getOriginal() as System.Windows.Controls.Control;
            this.remove(this.x51bQ);
            this.x51bQ = null;
            this.x51bQ = new zcCZ();
            var newOne = this.x51bQ.getOriginal() as System.Windows.Controls.Control;
            if (newOne != null)
            {
                newOne.FontFamily = preTC.FontFamily;
                newOne.FontSize = preTC.FontSize;
                newOne.FontStretch = preTC.FontStretch;
                newOne.FontStyle = preTC.FontStyle;
                newOne.FontWeight = preTC.FontWeight;
            }

            this.x51bQ.getOriginal().PreviewKeyDown += (object _, KeyEventArgs e) =>
            {
                if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                {
                    e.Handled = reportView.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
                }
            };
            (this.x51bQ as zcCZ).addTextChangListener(new System.Windows.Controls.TextChangedEventHandler(OnTextChanged));
            (this.x51bQ as zcCZ).addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
            (this.x51bQ as zcCZ).setAutoscrolls(true);
            add(this.x51bQ);
        }
    }

    /// <summary>
    /// True gives a white brush with alpha 0, which is see-through but still receives mouse hits.
    /// False restores the component's fill color on whichever editor type is present.
    /// </summary>
    public void setTransparent(bool b)
    {
        if (b == true)
        {
            Color c = new Color();
            c.A = 0; c.R = c.G = c.B = 255;
            ((System.Windows.Controls.Control)(this.x51bQ.getOriginal())).Background = new System.Windows.Media.SolidColorBrush(c);
        }
        else
        {
            if (this.x51bQ is zcCZ)
            {
                ((zcCZ)x51bQ).setBackground(new OZColor(component.getFillColor()));
            }
            else
            {
                ((zYBZ)x51bQ).setBackground(new OZColor(component.getFillColor()));
            }
        }
    }

    /// <summary>
    /// Returns the current editor's text, read through the accessor that matches its type.
    /// </summary>
    public string Xtyq()
    {
        if (this.x51bQ is zcCZ)
        {
            return ((zcCZ)x51bQ).getText();
        }
        return ((zYBZ)x51bQ).XFLbq();
    }

    /// <summary>
    /// In multi-line mode each \n becomes \r\n, and otherwise newlines are removed. For example,
    /// "a\nb" becomes "a\r\nb" or "ab".
    /// </summary>
    public void SetWindowText(string lpszString)
    {
        string stText = lpszString;
        if (component.XG8q() && !component.XG9q())
        {
            stText = stText.Replace("\n", "\r\n");
        }
        else
        {
            stText = stText.Replace("\n", "");
        }
        
        if (this.x51bQ is zcCZ)
        {
            ((zcCZ)this.x51bQ).setText(stText);
        }
        else
        {
            ((zYBZ)this.x51bQ).setText(stText);
        }
    }

    /// <summary>
    /// Right-button down uses the tunnelling preview event, so the adapter sees it before the inner
    /// editor's own handling. The other three buttons use bubbling events.
    /// </summary>
    void addMouseListener(InputControlMouseAdapter adapter)
    {
        ((System.Windows.UIElement)(this.x51bQ.getOriginal())).MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseRReleased);
        ((System.Windows.UIElement)(this.x51bQ.getOriginal())).PreviewMouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseRPressed);
        ((System.Windows.UIElement)(this.x51bQ.getOriginal())).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseLPressed);
        ((System.Windows.UIElement)(this.x51bQ.getOriginal())).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(adapter.mouseLReleased);
    }

    /// <summary>
    /// Passes the caret position so that a filter can keep the caret in place.
    /// </summary>
    public void OnTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs keyevent)
    {
        System.Windows.Controls.TextBox tc = (System.Windows.Controls.TextBox)this.x51bQ.getOriginal();
        OnChanged(tc.Text, tc.CaretIndex);
    }

    public void PasswordChangedHandler(object sender, System.Windows.RoutedEventArgs args)
    {
         string pw = ((zYBZ)this.x51bQ).XFLbq();
         // A caret of -1 makes OnChanged skip caret placement.
         OnChanged(pw, -1);
    }

    /// <summary>
    /// Reports an edit to the component at most once and only when the text differs from the
    /// caption. It normalizes \r\n to \n to match the caption, runs the input filter, and truncates
    /// to XF8q() when that is positive. If the filter changed the text, it writes the filtered text
    /// back to the editor. The caption is temporarily set to the filtered text, so a change event
    /// raised by that write re-enters here and returns at the equality check. The caption is then
    /// restored before OnChange is called.
    /// </summary>
    void OnChanged(string text, int caret)
    {
        text = text.Replace("\r\n", "\n");

        // 表示用と区別するためにコールバック呼び出し時にはキャプションを変化させない
        string prevCaption = component.getCaption();

        if (JavaStringMethods.equals(prevCaption, text))
        {
            return;
        }

        InputFilterShape iFilter = component.XD9q();
        if (iFilter != null)
        {
            int toff = caret;
            String sOrg = text;
            String sFiltered = iFilter.applyFilter(text, ref toff);
            // With XF8q() = 3, a filtered "abcd" becomes "abc".
            if (component.XF8q() > 0 && JavaStringMethods.length(sFiltered) > component.XF8q())
            {
                sFiltered = JavaStringMethods.substring(sFiltered, 0, component.XF8q());
            }
            if (!JavaStringMethods.equals(sOrg, sFiltered))
            {
                this.component.setCaption(sFiltered);
                this.SetWindowText(sFiltered);
                // The offset is clamped to the new length. For example, toff 5 on a two-character
                // result gives 2. Only the zcCZ editor gets its caret moved.
                if (toff >= 0)
                {
                    if (this.x51bQ is zcCZ)
                    {
                        System.Windows.Controls.TextBox tb = ((System.Windows.Controls.TextBox)this.x51bQ.getOriginal());
                        if (toff > tb.Text.Length) toff = tb.Text.Length;
                        tb.Select(toff, 0);
                    }
                }
                text = sFiltered;
                // The caption goes back to its old value, so the check below still compares
                // against the text from before this edit.
                this.component.setCaption(prevCaption);
            }
        }
        if (!JavaStringMethods.equals(prevCaption, text))
        {
            this.component.OnChange(text, this.component.xmjbQ.Xwlbq());
        }
    }



    /// <summary>
    /// Reports focus, and for an enabled, editable zcCZ editor it sets the IME from XE8q(). Codes
    /// 1, 4 and 6 give alphanumeric, 11 gives full-shape alphanumeric, 10 gives native, 12 gives
    /// full-shape native katakana, and 13 gives native katakana. Each of these also turns the IME
    /// on.
    /// </summary>
    public void OnSetFocus(object sender, System.Windows.RoutedEventArgs e)
    {
        component.OnFocus(component.xmjbQ.Xwlbq());

        if (this.x51bQ != null && this.x51bQ.isEnabled() && !this.component.XG9q() && (this.x51bQ as zcCZ).isEditable())
        {
            switch (component.XE8q())
            {
                case 1:
                case 4:
                case 6:
                    InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
                    InputMethod.Current.ImeState = InputMethodState.On;
                    break;
                case 11:
                    InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric |
                                                            ImeConversionModeValues.FullShape;
                    InputMethod.Current.ImeState = InputMethodState.On;
                    break;
                case 10:
                    InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Native;
                    InputMethod.Current.ImeState = InputMethodState.On;
                    break;
                case 12:
                    InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Native |
                                                            ImeConversionModeValues.Katakana |
                                                            ImeConversionModeValues.FullShape;
                    InputMethod.Current.ImeState = InputMethodState.On;
                    break;
                case 13:
                    InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Native |
                                                            ImeConversionModeValues.Katakana;
                    InputMethod.Current.ImeState = InputMethodState.On;
                    break;
                default: // ON 系属性値以外の場合は何もしない
                    break;
            }
        }

        if (component.xmjbQ.Xulbq())
        {
            reportView.thisPanel.repaint();
            UpdateOpacity();
        }
    }

    /// <summary>
    /// Reports loss of focus and, in the Xulbq() mode, repaints and recomputes opacity.
    /// </summary>
    private void OnKillFocus(object sender, System.Windows.RoutedEventArgs e)
    {
        component.OnKillFocus(component.xmjbQ.Xwlbq());

        if (component.xmjbQ.Xulbq())
        {
            reportView.thisPanel.repaint();
            UpdateOpacity();
        }
    }

    /// <summary>
    /// Codes 1 and 2 give Top and Bottom, and any other code gives Center.
    /// </summary>
    private System.Windows.VerticalAlignment GetVerticalAlignment()
    {
        int a = this.component.getVertAlign();
        if (a == 0)
        {
            return System.Windows.VerticalAlignment.Center;
        }
        else if (a == 1)
        {
            return System.Windows.VerticalAlignment.Top;
        }
        else if (a == 2)
        {
            return System.Windows.VerticalAlignment.Bottom;
        }
        else if (a == 3)
        {
            return System.Windows.VerticalAlignment.Center;
        }
        else
        {
            return System.Windows.VerticalAlignment.Center;
        }
    }

    /// <summary>
    /// Codes 1 and 4 give Left, 2 gives Right, and any other code gives Center.
    /// </summary>
    private System.Windows.HorizontalAlignment GetHorizontalAlignment()
    {
        int a = this.component.getHorzAlign();
        if (a == 0)
        {
            return System.Windows.HorizontalAlignment.Center;
        }
        else if (a == 1)
        {
            return System.Windows.HorizontalAlignment.Left;
        }
        else if (a == 2)
        {
            return System.Windows.HorizontalAlignment.Right;
        }
        else if (a == 3)
        {
            return System.Windows.HorizontalAlignment.Center;
        }
        else if (a == 4)
        {
            return System.Windows.HorizontalAlignment.Left;
        }
        else
        {
            return System.Windows.HorizontalAlignment.Center;
        }
    }

    /// <summary>
    /// The font and focus requests are forwarded to the inner editor, because the panel itself
    /// shows no text.
    /// </summary>
    internal override void setFont(CanvasFont m_pFont)
    {
        this.x51bQ.setFont(m_pFont);
    }

    internal override void requestFocusInWindow()
    {
        this.x51bQ.requestFocusInWindow();
    }

    public bool IsControlShow()
    {
        return getOriginal().IsKeyboardFocusWithin || getOriginal().IsMouseOver;
    }

    /// <summary>
    /// Every key is forwarded with a repeat count of 1 and the current modifiers.
    /// </summary>
    public void keyPressed(object sender, KeyEventArgs e)
    {
        OnKeyDown(e.Key, 1, Keyboard.Modifiers);
    }
    /// <summary>
    /// Acts only in single-line mode and only on Return. component.OnKeyReturn must return true and
    /// XF9q() must be 1 before anything moves. XC9q() 4 moves to the next component. Codes 2, 3, 5
    /// and 6 take the next button from GetNextButton and, when its type is 51, click it and submit
    /// an InputFieldEvent built from its values. Any other code does nothing.
    /// </summary>
    private void OnKeyDown(System.Windows.Input.Key nChar, int nRepCnt, System.Windows.Input.ModifierKeys nFlags)
    {
        if (!component.XG8q() || component.XG9q())
        {
            if (nChar == Key.Return)
            {
                bool cm = component.OnKeyReturn(component.xmjbQ.Xwlbq());
                if (cm && component.XF9q() == 1)
                {
                    switch (component.XC9q())
                    {
                        case 4:
                            reportView.MoveToPrevNextComp(component, true, true);
                            break;
                        case 2:
                        case 3:
                        case 5:
                        case 6:
                            {
                                OZCBaseComponent nComp = reportView.GetNextButton(component.xmjbQ.Xwlbq(), component);
                                if (nComp != null && nComp.getType() == 51) // Enterと一致したらボタン動作
                                {
                                    ((ButtonComponent)nComp).Xa6q();
                                    ((zUmZ)nComp).OnClicked(nComp.xmjbQ.Xwlbq());
                                    InputFieldEvent icA = new InputFieldEvent(((ButtonComponent)nComp), nComp.xmjbQ, ((ButtonComponent)nComp).Xb6q(), ((ButtonComponent)nComp).Xe6q(), ((ButtonComponent)nComp).Xs3q());
                                    nComp.xmjbQ.Xwkbq().GetReportView().OnICSubmit(icA, 0);
                                }
                            }
                            break;
                    }
                }
            }
        }
    }
}
